using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;

using Dapper;
using DapperExtensions;

using WelsaNex.ValueObject;
using WelsaNex.ValueObject.Enums;

namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// Data access for the e-mail addresses of a person, using DapperExtensions.
    /// </summary>
    public class PersonEmailsDA : mainDataBase, IDataAccess
    {
      

        public int Insert(PersonEmailsVO vo)
        {
            using (DisposableConnection)
            {
                // Returns the new key as an int.
                var result = DapperExtensions.DapperExtensions.Insert<PersonEmailsVO>(DisposableConnection, vo) ;
                return result;
            }
        }

        public PersonEmailsVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                // Returns null when no row has this id.
                var result = DapperExtensions.DapperExtensions.Get<PersonEmailsVO>(DisposableConnection, id) ;
                return result;
            }
        }

        public bool Update(PersonEmailsVO vo)
        {
            using (DisposableConnection)
            {
                // Every mapped column is written, so vo must hold every field and not only the
                // changed ones.
                var result = DapperExtensions.DapperExtensions.Update<PersonEmailsVO>(DisposableConnection, vo);
                return result;
            }
        }

        public bool Delete(PersonEmailsVO vo)
        {
            using (DisposableConnection)
            {
                // The row is found by the key of vo.
                var result = DapperExtensions.DapperExtensions.Delete<PersonEmailsVO>(DisposableConnection, vo);
                return result;
            }
        }
    }
}
