/*
 * Passes TaskLog table operations straight to one TaskLogDA instance shared by every TaskLogBus
 * object, adding no logic of its own. The explicit IBusinessObject members cast an untyped value
 * object with as, so a value of another type reaches the typed method as null. Dispose only writes
 * a log entry.
 */
using System;
using System.Collections.Generic;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using WelsaNex.Business.ValueObject;
using System.Data.SqlClient;
using Dapper;
using BELNOREL;
using BELNOREL.ChapyarBT;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using System.Data.Common;

namespace WelsaNex.Business.BusinessObject
{
	/// <summary>
	/// interface with database's TaskLog table
	/// </summary>
	public class TaskLogBus : ITaskLogBus
	{

		private static readonly TaskLogDA dal = new TaskLogDA();

		public TaskLogVO GetEntity(int id)
		{
			return dal.GetEntity(id);
		}
		/// <summary>
		/// Returns the log entries the DA finds for the given task id, unchanged.
		/// </summary>
		public IEnumerable<TaskLogVO> GetTaskLogs(int taskId)
		{
			var tasks = dal.GetTaskLogs(taskId);
			return tasks;
		}
		public int Insert(TaskLogVO vo)
		{
			return dal.Insert(vo);
		}
		public bool Update(TaskLogVO vo)
		{
			return dal.Update(vo);
		}
		public bool Delete(TaskLogVO vo)
		{
			return dal.Delete(vo);
		}
		public List<TaskLogVO> GetById(int Id)
		{
			return dal.GetById(Id);
		}

		#region IBusinessObject Members

		IValueObject IBusinessObject.GetEntity(int id)
		{
			return this.GetEntity(id);
		}

		int IBusinessObject.Insert(IValueObject vo)
		{
			return this.Insert(vo as TaskLogVO);
		}

		bool IBusinessObject.Update(IValueObject vo)
		{
			return this.Update(vo as TaskLogVO);
		}

		bool IBusinessObject.Delete(IValueObject vo)
		{
			return this.Delete(vo as TaskLogVO);
		}

		void IDisposable.Dispose()
		{
			GlobalLogHelper.AddLog("TaskLogBus disposing.");
		}

		#endregion
	}
}
