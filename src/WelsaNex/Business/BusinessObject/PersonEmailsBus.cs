/*
 * Business-layer access to person email records. The typed CRUD calls go through one static
 * PersonEmailsDA shared by all instances. TryGetPersonEmails instead queries with Dapper over a
 * connection that each instance takes in its constructor and keeps until Dispose closes it, so
 * that method works only before disposal. The IBusinessObject members cast IValueObject with as
 * and call the typed methods.
 */
using static BELNOREL.ChapyarBT.mainDataBase;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL;
using WelsaNex.Business.ValueObject;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using Dapper;

namespace WelsaNex.Business.BusinessObject
{
    public class PersonEmailsBus : IPersonEmailsBus
    {
        /// <summary>
        /// A single connection is opened per instance in the constructor and used by every
        /// TryGetPersonEmails call; Dispose below closes it.
        /// </summary>
        private readonly SqlConnection _connection;
        private static readonly PersonEmailsDA dal = new PersonEmailsDA();

        public PersonEmailsBus()
        {
            _connection = MainDBEmptyClass.DisposableConnection;
        }

        #region Methods

        public PersonEmailsVO GetEntity(int id)
        {
            return dal.GetEntity(id);
        }

        public int Insert(PersonEmailsVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(PersonEmailsVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(PersonEmailsVO vo)
        {
            return dal.Delete(vo);
        }

        /// <summary>
        /// The out list is always assigned and is empty when no rows match. The bool only reports
        /// whether the list has entries, so false means no emails for that person rather than a
        /// failure.
        /// </summary>
        public bool TryGetPersonEmails(int personId, out List<PersonEmailsVO> personEmails)
        {
            DynamicParameters parameters = new DynamicParameters();
            // personId is sent as a Dapper parameter bound to @personId, not written into the SQL
            // text.
            parameters.Add("@personId", personId);
            personEmails =
                _connection.Query<PersonEmailsVO>("SELECT * FROM personEmails WHERE personID = @personId",
                    parameters).ToList();
            return personEmails.Any();
        }

        #region IBusinessObject Methods

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }
        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as PersonEmailsVO);
        }
        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as PersonEmailsVO);
        }
        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as PersonEmailsVO);
        }
        /// <summary>
        /// Dispose is an explicit interface member, so it runs through a using block or a cast to
        /// IDisposable; that is the only place the per-instance connection gets released.
        /// </summary>
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("PersonEmailsBus disposing.");
            _connection.Dispose();
        }
        #endregion

        #endregion
    }
}
