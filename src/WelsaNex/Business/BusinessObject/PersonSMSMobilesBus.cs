/*
 * Reads and updates the PersonSMSMobiles table, where each row ties a mobile number to a person, a
 * Main flag and a chatIDs value. Plain CRUD goes to one shared PersonSMSMobilesDA. A person's
 * mobiles are queried through Dapper, and chat IDs are written as one batched update per phone.
 */
using WelsaNex.DataAccess;
using WelsaNex.ValueObject;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ChapyarHelper.IBussinessObject;

namespace WelsaNex.Business.BusinessObject
{
	/// <summary>
	/// interface with database's PersonSMSMobiles table
	/// </summary>
	public class PersonSMSMobilesBus : IPersonSMSMobilesBus
	{
        private static readonly BELNOREL.ChapyarBT.mainDataBase _database = new BELNOREL.ChapyarBT.mainDataBase();
        private static readonly PersonSMSMobilesDA dal = new PersonSMSMobilesDA();
		private static PersonSMSMobilesBus singletonInstance;

		public static PersonSMSMobilesBus SingletonInstance
		{
			get
			{
				if (PersonSMSMobilesBus.singletonInstance == null)
					PersonSMSMobilesBus.singletonInstance = new PersonSMSMobilesBus();
				return singletonInstance;
			}
		}
		public int UpdateChatIDByPhones(Tuple<string,string> phone_mobiles)
		{
			return this.UpdateChatIDByPhones(new List<Tuple<string, string>> { phone_mobiles });
		}
		public int UpdateChatIDByPhones(List<Tuple<string,string>> phone_mobiles)
		{
			var parameters = new List<SqlParameter>();
			string sql = string.Join("\r\n", phone_mobiles.Select((x, i) =>
			{
				parameters.Add(new SqlParameter("@chatIDs" + i, x.Item2 ?? string.Empty));
				// A leading 98 is replaced by 0, so 989121234567 is matched as 09121234567; any
				// other number is used unchanged.
				parameters.Add(new SqlParameter("@mobile" + i, x.Item1.StartsWith("98") ? ("0" + x.Item1.Remove(0, 2)) : x.Item1));
				return $"update PersonSMSMobiles set chatIDs = @chatIDs{i} where mobile = @mobile{i};";
			}));
			return BELNOREL.ChapyarBT.mainDataBase.MainDBEmptyClass.RunNonQuery(sql, parameters.ToArray());
		}
        #region IPersonSMSMobilesBus Members
        public PersonSMSMobilesVO GetEntity(int id)
        {
            return dal.GetEntity(id);
        }

        public int Insert(PersonSMSMobilesVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(PersonSMSMobilesVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(PersonSMSMobilesVO vo)
        {
            return dal.Delete(vo);
        }
        #endregion

        /// <summary>
        /// Gives the first allowed mobile, or null when there is none, along with whether any was
        /// found.
        /// </summary>
        public bool TryGetValidMobile(PersonVO person, out string result)
        {
            var ret = TryGetValidMobiles(person, out var allPhones);
            result = allPhones.FirstOrDefault();
            return ret;
        }
        public bool TryGetValidMobiles(PersonVO person,out IEnumerable<string> result)
        {
            result = new List<string>();
            // When SendSmsJustToMain is set, only rows marked Main pass; otherwise every row for
            // the person does.
            result = GetPersonSMSMobiles(person.Id)
                .Where(item => person.SendSmsJustToMain ? item.Main : true)
                .Select(s => s.Mobile);

            return result.Any();
        }
        private List<PersonSMSMobilesVO> GetPersonSMSMobiles(int personId)
        {
            var param = new DynamicParameters();
            param.Add("@personId", personId);
            using (SqlConnection conn = _database.DisposableConnection)
            {
                // ToList runs the query while the connection is still open inside the using block.
                return conn.Query<PersonSMSMobilesVO>("SELECT * FROM personSMSMobiles where personID = @personId", param).ToList();
            }
        }

        /// <summary>
        /// The as cast turns a value of another type into null before calling the typed method, and
        /// Insert and Update below do the same.
        /// </summary>
        bool IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return this.Delete(vo as PersonSMSMobilesVO);
        }

        void IDisposable.Dispose()
        {
            BELNOREL.GlobalLogHelper.AddLog($"PersonSMSMobilesBus disposing.");
        }
        #region IBusinessObject Members

        WelsaNex.IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }

        int IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return this.Insert(vo as PersonSMSMobilesVO);
        }

        bool IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return this.Update(vo as PersonSMSMobilesVO);
        }
        #endregion

    }
}
