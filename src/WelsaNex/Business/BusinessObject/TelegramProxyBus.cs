/*
 * Manages stored Telegram proxy settings: adding, listing, deleting, updating and choosing which
 * proxies are active. Each method creates its own TelegramProxyDA and hands the work to it.
 * GetProxy is the exception: it queries the TelegramProxy table through Dapper on that object's
 * connection. DeactiveProxies is called first when a proxy is inserted as active or one is picked
 * at random. Through IBusinessObject only GetEntity works; the other members throw
 * NotSupportedException.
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
	public class TelegramProxyBus : IBusinessObject, IDisposable
	{
		private static TelegramProxyBus singletonInstance;

		public static TelegramProxyBus SingletonInstance
		{
			get
			{
				if (TelegramProxyBus.singletonInstance == null)
					TelegramProxyBus.singletonInstance = new TelegramProxyBus();
				return singletonInstance;
			}
		}

		public void DeactiveProxies()
		{
			TelegramProxyDA db = new TelegramProxyDA();
			db.DeactiveProxies();
		}
		public int InsertProxy(string hostname, int port, ProxyTypeEnum proxytype, string username, string password, string secretkey, bool status)
		{
			TelegramProxyDA db = new TelegramProxyDA();
			// When the new proxy is to be active, every stored proxy is deactivated first, and
			// then the new row is inserted with its status.
			if (status)
			{
				this.DeactiveProxies();
			}
			return db.Insert(hostname, port, proxytype, username, password, secretkey, status);
		}

		public TelegramProxyVO GetProxy(int id)
		{
			try
			{
				TelegramProxyDA db = new TelegramProxyDA();
				var q = db.con.Query<TelegramProxyVO>("select * from TelegramProxy where id=@id", new { id = id });
				// Returns null when no row has that id.
				return q.FirstOrDefault();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public List<TelegramProxyVO> GetAllTelegramProxy()
		{
			List<TelegramProxyVO> proxyVOList = new List<TelegramProxyVO>();
			DataTable dt = new DataTable();
			TelegramProxyDA db = new TelegramProxyDA();
			dt = db.SelectAllTelegramProxy();
			// Select with no filter returns every row, and Initialize turns each row into a value
			// object.
			DataRow[] rows = dt.Select();
			foreach (DataRow row in rows)
			{
				TelegramProxyVO proxyVO = new TelegramProxyVO();
				proxyVO.Initialize(row);
				proxyVOList.Add(proxyVO);
			}
			return proxyVOList;
		}

		/// <summary>
		/// Uses the same row-to-object mapping as GetAllTelegramProxy, applied to the rows the DA
		/// returns as active.
		/// </summary>
		public List<TelegramProxyVO> GetActiveProxy()
		{
			List<TelegramProxyVO> proxyVOList = new List<TelegramProxyVO>();
			DataTable dt = new DataTable();
			TelegramProxyDA db = new TelegramProxyDA();
			dt = db.GetActiveProxy();
			DataRow[] rows = dt.Select();
			foreach (DataRow row in rows)
			{
				TelegramProxyVO proxyVO = new TelegramProxyVO();
				proxyVO.Initialize(row);
				proxyVOList.Add(proxyVO);
			}
			return proxyVOList;
		}
		public void DeleteProxyByID(int ID)
		{
			TelegramProxyDA db = new TelegramProxyDA();
			db.DeleteProxyByID(ID);
		}
		public void DeleteProxy(string server, int port, string username, string password, string secretKey)
		{
			TelegramProxyDA db = new TelegramProxyDA();
			db.DeleteProxyByServerPort(server, port, username, password, secretKey);
		}
		/// <summary>
		/// Saves the proxy with the status the caller gives.
		/// </summary>
		public void UpdateTelegramProxy(int id, string hostname, int port, ProxyTypeEnum proxytype, string username, string password, string secretkey, bool status)
		{
			// Unlike InsertProxy, a true status here leaves the other proxies' status unchanged.
			TelegramProxyDA db = new TelegramProxyDA();
			db.UpdateTelegramProxy(
				id,
				hostname,
				port,
				proxytype,
				username,
				password,
				secretkey,
				status);
		}

		public void ActiveProxy(int id, bool activeStatus)
		{
			TelegramProxyDA db = new TelegramProxyDA();
			db.ActiveProxy(id, activeStatus);
		}

		public bool UpdateColumn(int proxyID, string _columnName, object _value)
		{
			TelegramProxyDA db = new TelegramProxyDA();
			return db.Update(proxyID, _columnName, _value);
		}
		/// <summary>
		/// Key-press filter for a Windows Forms input. Digits and control keys such as Backspace
		/// pass through; any other key is marked handled and so is not entered.
		/// </summary>
		public void JustNumeric(System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		#region IDisposable Members
		public void Dispose()
		{
			Console.WriteLine("TelegramProxyBus is disposing.");
		}

		/// <summary>
		/// Deactivates every proxy, then activates one stored proxy chosen at random. At least one
		/// proxy must be stored, because Next(0, 0) returns 0 and indexing an empty list throws.
		/// </summary>
		public TelegramProxyVO MakeActiveWithRandom()
		{
			this.DeactiveProxies();
			List<TelegramProxyVO> proxyVOList = this.GetAllTelegramProxy();

			Random rand = new Random();
			int index = rand.Next(0, proxyVOList.Count);

			var proxyVO = proxyVOList[index];
			this.ActiveProxy(proxyVO.ID, true);

			return proxyVO;
		}

		#endregion

		#region IBusinessObject Members

		WelsaNex.IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
		{
			return GetProxy(id);
		}
		/// <summary>
		/// Inserts, updates and deletes are only available through the typed methods above.
		/// </summary>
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
