/*
 * Person data access. GetPersonsDA runs any named stored procedure with caller-supplied parameters
 * and maps the rows to PersonVO through Dapper. The remaining methods do single-record get,
 * insert, update and delete through DapperExtensions. Each call sits in a using block on
 * DisposableConnection.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;

using Dapper;
using System.Collections.Generic;
using System.Data;
using DapperExtensions;

using WelsaNex.ValueObject;
using WelsaNex.ValueObject.Enums;


namespace WelsaNex.DataAccess.Classess
{
    public class PersonDA : mainDataBase, IDataAccess
    {
        private static readonly PersonDA dal = new PersonDA();

        public IEnumerable<PersonVO> GetPersonsDA(string query,object sqlParameters)
        {
            using (DisposableConnection)
            {
                // query is used as a stored procedure name, not SQL text, because of
                // CommandType.StoredProcedure; Dapper's default buffered query reads all rows
                // before the using block disposes the connection.
                return DisposableConnection.Query<PersonVO>(query, sqlParameters, commandType: CommandType.StoredProcedure);

            }

        }



        public PersonVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Get<PersonVO>(DisposableConnection, id);
            }
        }

        public int Insert(PersonVO vo)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Insert<PersonVO>(DisposableConnection, vo);
            }
        }

        public bool Update(PersonVO vo)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Update<PersonVO>(DisposableConnection, vo);
            }
        }

        public bool Delete(PersonVO vo)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Delete<PersonVO>(DisposableConnection, vo);
            }
        }
    }
}
