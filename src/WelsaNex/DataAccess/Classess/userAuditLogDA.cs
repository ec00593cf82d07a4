  /*
   * Keeps user audit log rows through DapperExtensions: key-based insert, get, update and delete
   * on userAuditLogVO, each inside a using block on DisposableConnection. Pruning of old entries
   * goes through the userAuditLog_DeleteOldItems stored procedure. Which rows count as old is
   * decided inside that procedure from the day count passed to it.
   */
  using BELNOREL.ChapyarBT.DataAccess;
  using BELNOREL.ChapyarBT;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using DapperExtensions;
  using Dapper;
  using System.Data.SqlClient;
  using System.Data;
  using WelsaNex.ValueObject;
  using ChapyarHelper.ChapyarSystem.Enums;

  namespace WelsaNex.DataAccess.Classess
  {
    public class userAuditLogDA:mainDataBase, IDataAccess
    {
      public Int32 Insert(userAuditLogVO vo)
      {
        using (DisposableConnection)
        {
          return DisposableConnection.Insert(vo);
        }
      }

      public userAuditLogVO GetEntity(Int32 id)
      {
        using (DisposableConnection)
        {
          return DisposableConnection.Get<userAuditLogVO>(@id);
        }
      }

      public bool Update(userAuditLogVO vo)
      {
        using (DisposableConnection)
        {
          return DisposableConnection.Update(vo);
        }
      }

      public bool Delete(userAuditLogVO vo)
      {
        using (DisposableConnection)
        {
          return DisposableConnection.Delete(vo);
        }
      }
      
      /// <summary>
      /// DayDistance is sent as the procedure's only parameter and defaults to 20. Nothing is
      /// returned, so the caller cannot tell how many rows were removed.
      /// </summary>
      public void DeleteOlderLog(int DayDistance = 20)
      {
        using (DisposableConnection)
        {
          DisposableConnection.Execute("userAuditLog_DeleteOldItems", 
            new {
              DayDistance
            }, commandType: CommandType.StoredProcedure);
        }
      }
      
      /// <summary>
      /// Filters on the key, so the list holds one row, or none when the id is absent.
      /// </summary>
      public List<userAuditLogVO> GetById(int Id)
      {
        using (DisposableConnection)
        {
          var predicate = Predicates.Field<userAuditLogVO>(f => f.Id, Operator.Eq, Id);

          return DisposableConnection.GetList<userAuditLogVO>(predicate).ToList();
        }
      }

  }
  }
