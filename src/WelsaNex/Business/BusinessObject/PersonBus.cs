/*
 * Business-layer access to person records. GetEntity, Insert, Update, Delete and GetSamePersons
 * hand off to one static PersonDA shared by all instances, and the explicit IBusinessObject
 * members cast IValueObject with as before calling them. The two name-list methods skip the DA.
 * Each opens its own connection from MainDBEmptyClass, runs a fixed Dapper query over people whose
 * isDelete is 0, newest id first, and can put a placeholder row with Id -1 at the top.
 */
using static BELNOREL.ChapyarBT.mainDataBase;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL;
using Dapper;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.BusinessObject
{
    public class PersonBus : IPersonBus
    {
        private static readonly PersonDA dal = new PersonDA();

        #region Methods

        /// <summary>
        /// The caller supplies both the SQL text and its parameter object, which go to GetPersonsDA
        /// unchanged; the rows come back as a list.
        /// </summary>
        public List<PersonVO> GetSamePersons(string query, object sqlParameters)
        {
            List<PersonVO> vos = new List<PersonVO>();
            vos = dal.GetPersonsDA(query, sqlParameters).ToList();
            return vos;
        }

        public PersonVO GetEntity(int id)
        {
            return dal.GetEntity(id);
        }

        public int Insert(PersonVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(PersonVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(PersonVO vo)
        {
            return dal.Delete(vo);
        }
        #region IBusinessObject Methods

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as PersonVO);
        }

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("PersonBus disposing.");
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }
        int IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return this.Insert(vo as PersonVO);
        }
        bool IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return this.Update(vo as PersonVO);
        }
        #endregion

        public List<PersonVO> GetPeopleName(bool addInitialRow)
        {
            List<PersonVO> Result = new List<PersonVO>();
            // The using block disposes the connection once the query finishes, so each call gets
            // and releases its own connection.
            using (SqlConnection connection = MainDBEmptyClass.DisposableConnection)
            {
                // The name column is rebuilt as name, a dash and the id; for example, a person
                // named N with id 12 comes back as "N - 12".
                Result.AddRange(connection.Query<PersonVO>("SELECT id, CONCAT(name, ' - ', id) AS [name] FROM person WHERE isDelete = 0 ORDER BY id DESC"));
                // Inserting at index 0 keeps the placeholder ahead of the rows sorted by
                // descending id.
                if (addInitialRow)
                    Result.Insert(0, new PersonVO() { Id = -1, Name = "[نامعین]" });
            }
            return Result;
        }

        /// <summary>
        /// Unlike GetPeopleName, the placeholder row is added by default here.
        /// </summary>
        public List<PersonVO> GetPeopleNameWithCompany(bool addInitRow = true)
        {
            List<PersonVO> result = new List<PersonVO>();
            using (SqlConnection connection = MainDBEmptyClass.DisposableConnection)
            {
                // The LEFT JOIN keeps people without a company. SQL Server's CONCAT treats a NULL
                // company name as empty, so such a person shows as "name ()".
                result.AddRange(connection.Query<PersonVO>("SELECT p.id, CONCAT(p.name, ' (', c.name, ')') AS [name], c.name AS companyName FROM person p LEFT JOIN company c ON p.companyId = c.id WHERE p.isDelete = 0 ORDER BY p.id DESC"));
                if (addInitRow)
                    result.Insert(0, new PersonVO() { Id = -1, Name = "[نامعین]" });
            }
            return result;
        }
        #endregion
    }
}
