/*
 * Wraps TaskDA so callers can work with TaskVO objects instead of loose column values. Write
 * methods spread a TaskVO's fields into positional TaskDA arguments, and read methods turn each
 * DataTable row into a TaskVO through TaskVO.Initialize. No state lives in TaskBus, so its methods
 * can be called in any order. Only the typed methods do work: the explicit IBusinessObject members
 * all throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using System.Data;
using WelsaNex.Business.ValueObject;
using System.Data.SqlClient;
using Dapper;
using BELNOREL;
using BELNOREL.ChapyarBT;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.BusinessObject
{
	/// <summary>
	/// Each method creates its own TaskDA; only InsertTask disposes it.
	/// </summary>
	public class TaskBus : IDisposable,IBusinessObject
	{
		public void InsertTask(TaskVO task)
		{
			using (TaskDA taskDA = new TaskDA())
			{
				// Arguments are positional, so their order must match TaskDA.Insert's parameter
				// list; EndDate comes after CronTab, not next to StartDate.
				taskDA.Insert(task.Title,
					task.Desc,
					task.StartDate,
					task.AssignedToUserID,
					task.IsRepeatable,
					task.CronTab,
					task.EndDate,
					task.NextRunDate
					);
			}
		}

		/// <summary>
		/// Turns every row of the task table into a TaskVO through TaskVO.Initialize.
		/// </summary>
		public List<TaskVO> SelectAllTask()
		{
			List<TaskVO> taskList = new List<TaskVO>();
			DataTable dt = new DataTable();
			TaskDA db = new TaskDA();
			dt = db.SelectAllTask();
			// Select() with no filter returns every row, so an empty table yields an empty list
			// rather than null.
			DataRow[] rows = dt.Select();
			foreach (DataRow row in rows)
			{
				TaskVO task = new TaskVO();
				task.Initialize(row);
				taskList.Add(task);
			}
			return taskList;
		}

		/// <summary>
		/// Which tasks count as runnable is decided by TaskDA.SelectRunnableTasks.
		/// </summary>
		public List<TaskVO> SelectRunnableTasks()
		{
			List<TaskVO> taskList = new List<TaskVO>();
			DataTable dt = new DataTable();
			TaskDA db = new TaskDA();
			dt = db.SelectRunnableTasks();
			// Rows are mapped exactly as in SelectAllTask; only the query behind them differs.
			DataRow[] rows = dt.Select();
			foreach (DataRow row in rows)
			{
				TaskVO task = new TaskVO();
				task.Initialize(row);
				taskList.Add(task);
			}
			return taskList;
		}

		public void DeleteByID(int tskID)
		{
			TaskDA db = new TaskDA();
			db.DeleteByID(tskID);
		}

		public void UpdateTask(TaskVO taskNote)
		{
			TaskDA db = new TaskDA();
			// The ID goes first, then the same field order as InsertTask; UpdateTaskAndLog below
			// must keep this order too.
			db.UpdateTask(
				taskNote.ID,
				taskNote.Title,
				taskNote.Desc,
				taskNote.StartDate,
				taskNote.AssignedToUserID,
				taskNote.IsRepeatable,
				taskNote.CronTab,
				taskNote.EndDate,
				taskNote.NextRunDate);
		}
		/// <summary>
		/// Takes the same fields as UpdateTask, but calls the data layer's combined update-and-log
		/// routine.
		/// </summary>
		public void UpdateTaskAndLog(TaskVO taskNote)
		{
			TaskDA db = new TaskDA();
			db.UpdateTaskAndLog(
				taskNote.ID,
				taskNote.Title,
				taskNote.Desc,
				taskNote.StartDate,
				taskNote.AssignedToUserID,
				taskNote.IsRepeatable,
				taskNote.CronTab,
				taskNote.EndDate,
				taskNote.NextRunDate);
		}

		#region IDisposable Members
		/// <summary>
		/// Nothing is released here, so a using block around TaskBus does not dispose the TaskDA
		/// instances its methods create.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion

		#region IBusinessObject Members

		/// <summary>
		/// Code that holds TaskBus only as an IBusinessObject gets NotSupportedException from all
		/// four calls and must use the typed methods above.
		/// </summary>
		WelsaNex.IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
		{
			throw new System.NotSupportedException();
		}
		int IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo)
		{
			throw new System.NotSupportedException();
		}
		bool IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
		{
			throw new System.NotSupportedException();
		}
		bool IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo)
		{
			throw new System.NotSupportedException();
		}

		#endregion
	}
}
