  /*
   * Stores and looks up saved UI layout templates, one row per control name, template name and
   * user, using Dapper and DapperExtensions over a connection supplied by the base class. Every
   * method wraps its work in a using block on DisposableConnection. InsertUpdate chains a lookup
   * with either Insert or Update. The selection methods work together: SetAsSelected leaves
   * exactly one selected row per user and control, GetSelected reads that row back, and
   * GetSelectedOrDefault falls back to the newest other template when none is selected.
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
    public class UITemplateDA:mainDataBase, IDataAccess
    {
      public Int32 Insert(UITemplateVO vo)
      {
        using (DisposableConnection)
        {
          return DisposableConnection.Insert(vo);
        }
      }

      /// <summary>
      /// Upserts by the natural key (ControlName, TemplateName, UserID) rather than by Id. When a
      /// row exists, its Id is copied into vo before Update, so the caller's vo always carries the
      /// stored Id afterwards. Returns the new key on insert or the existing Id on update.
      /// </summary>
      public Int32 InsertUpdate(UITemplateVO vo)
      {
        using (DisposableConnection)
        {
          var item = DisposableConnection.Query<UITemplateVO>("Select * from UITemplate where ControlName = @ControlName and TemplateName=@TemplateName and UserID = @UserID", new
          {
            vo.ControlName,
            vo.TemplateName,
            vo.UserID
          }).FirstOrDefault();

          if (item == null)
            return Insert(vo);

          vo.Id = item.Id;
          Update(vo);

          return vo.Id;
        }
      }

      public UITemplateVO GetEntity(Int32 id)
      {
        using (DisposableConnection)
        {
          return DisposableConnection.Get<UITemplateVO>(@id);
        }
      }

      /// <summary>
      /// Returns the first row matching all three fields, or null when none match.
      /// </summary>
      public UITemplateVO GetEntity(string ControlName, string TemplateName, int userID)
      {
        using (DisposableConnection)
        {
          var predicate = Predicates.Group(GroupOperator.And,
            Predicates.Field<UITemplateVO>(f => f.ControlName, Operator.Eq, ControlName),
            Predicates.Field<UITemplateVO>(f => f.TemplateName, Operator.Eq, TemplateName),
            Predicates.Field<UITemplateVO>(f => f.UserID, Operator.Eq, userID)
            );

          return DisposableConnection.GetList<UITemplateVO>(predicate).FirstOrDefault();
        }
      }

      /// <summary>
      /// Reads the row SetAsSelected marked for this user and control, or null if no row has
      /// IsSelected true.
      /// </summary>
      public UITemplateVO GetSelected(string ControlName, int userID)
      {
        using (DisposableConnection)
        {
          var predicate = Predicates.Group(GroupOperator.And,
            Predicates.Field<UITemplateVO>(f => f.ControlName, Operator.Eq, ControlName),
            Predicates.Field<UITemplateVO>(f => f.IsSelected, Operator.Eq, true),
            Predicates.Field<UITemplateVO>(f => f.UserID, Operator.Eq, userID)
            );

          return DisposableConnection.GetList<UITemplateVO>(predicate).FirstOrDefault();
        }
      }

      public bool Update(UITemplateVO vo)
      {
        using (DisposableConnection)
        {
          return DisposableConnection.Update(vo);
        }
      }

      public void ResetLayout(int UserID, string ControlName)
      {
        using (DisposableConnection)
        {
          DisposableConnection.Execute("UITemplate_ResetLayout", new
          {
            UserID,
            ControlName
          }, commandType: CommandType.StoredProcedure);
        }
      }

      /// <summary>
      /// One UPDATE touches every row of this user and control: the row whose id equals vo.Id gets
      /// isSelected 1 and every sibling gets 0. Only vo.Id, vo.UserID and vo.ControlName are read.
      /// If vo.Id matches none of those rows, all of them end up unselected.
      /// </summary>
      public void SetAsSelected(UITemplateVO vo)
      {
        using (DisposableConnection)
        {
          DisposableConnection.Execute("Update UITemplate set isSelected = case when id = @id then 1 else 0 end " +
                                        " where userID = @userID and controlName = @ControlName ",
            new
            {
              vo.Id,
              vo.UserID,
              vo.ControlName
            });
        }
      }

      public bool Delete(UITemplateVO vo)
      {
        using (DisposableConnection)
        {
          return DisposableConnection.Delete(vo);
        }
      }

      /// <summary>
      /// Filters on the key, so the list holds at most one row, or none when the id is absent.
      /// </summary>
      public List<UITemplateVO> GetById(int Id)
      {
        using (DisposableConnection)
        {
          var predicate = Predicates.Field<UITemplateVO>(f => f.Id, Operator.Eq, Id);

          return DisposableConnection.GetList<UITemplateVO>(predicate).ToList();
        }
      }

      public List<UITemplateVO> GetByControlName(string ControlName, int userID)
      {
        using (DisposableConnection)
        {
          var predicate = Predicates.Group(GroupOperator.And,
            Predicates.Field<UITemplateVO>(f => f.ControlName, Operator.Eq, ControlName),
            Predicates.Field<UITemplateVO>(f => f.UserID, Operator.Eq, userID)
            );

          return DisposableConnection.GetList<UITemplateVO>(predicate).ToList();
        }
      }

      public UITemplateVO GetSelectedOrDefault(string ControlName, int userID, string exceptTemplate)
      {
        using (DisposableConnection)
        {
          return DisposableConnection.Query<UITemplateVO>(
            @"select top 1 * from UITemplate where controlName = @controlName and userID = @userID and templateName <> @excepttemplate   order by isnull(isSelected, 0) desc , ID desc ",
              new
              {
                ControlName,
                userID,
                exceptTemplate
              }).FirstOrDefault();
        }
      }

    }
  }
