/*
 * Loads key/text pairs from one table to fill drop-down lists. Each GetListForDropDown overload
 * joins the given column, table and ordering names into a SELECT and adds a WHERE clause in its
 * own way. It then reads every row into a new SelectItemHelper whose Key and Value come from the
 * two named columns. The class is both the item and the loader, so callers create an instance just
 * to call these methods. The command and connection come from the inherited mainDataBase members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ChapyarBT;

namespace BELNOREL.ChapyarBT.BUS
{
    public class SelectItemHelper : mainDataBase
    {
        #region fields

        private int _Key;

        private string _Value;

        #endregion fields

        #region Properties

        public int Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        #endregion Properties

        #region Methods

        public List<SelectItemHelper> GetListForDropDown(string TableName, string keyfieldname, string valueFieldName, string WhereFieldName = "", string WhereFieldValue = "", bool WhereFieldIsString = false, string orderBy = "")
        {
            List<SelectItemHelper> SelectItemHelpers = new List<SelectItemHelper>();


            String sql = "SELECT " + keyfieldname + "," + valueFieldName + "  FROM " + TableName + " ";

            if (!string.IsNullOrEmpty(WhereFieldName))
            {
                sql = sql + " where " + WhereFieldName + "=@WhereFieldValue";
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql = sql + " order by " + orderBy;
            }


            SqlCommand sqlCommand = GetSqlCommand(sql, CommandType.Text);
            // Uses the same test that added the where clause, so the SQL text and the parameter
            // list stay in step; a null value is sent as an empty string.
            if (!string.IsNullOrEmpty(WhereFieldName))
            {
                sqlCommand.Parameters.AddWithValue("@WhereFieldValue", WhereFieldValue ?? string.Empty);
            }
            // The reader is disposed after the loop, which also closes the connection once the list
            // is built.
            openConnection();
            using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection))
            while (sqlDataReader.Read())
            {
                SelectItemHelper SelectItemHelper = new SelectItemHelper();
                // The unboxing casts need the helper to return a boxed int and a string or null;
                // any other type throws InvalidCastException.
                SelectItemHelper.Key = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sqlDataReader, keyfieldname, -1);
                SelectItemHelper.Value = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sqlDataReader, valueFieldName, -1);

                SelectItemHelpers.Add(SelectItemHelper);
            }
            return SelectItemHelpers;
        }

        /// <summary>
        /// Appends whereCondition word for word after WHERE and adds no parameters, so any values
        /// must already be written into that text.
        /// </summary>
        public List<SelectItemHelper> GetListForDropDown(string TableName, string keyfieldname, string valueFieldName, string whereCondition, string orderBy)
        {
            List<SelectItemHelper> SelectItemHelpers = new List<SelectItemHelper>();


            String sql = "SELECT " + keyfieldname + "," + valueFieldName + "  FROM " + TableName + " ";

            if (!string.IsNullOrEmpty(whereCondition))
            {
                sql = sql + " where " + whereCondition;
            }

            if (!string.IsNullOrEmpty(orderBy))
            {
                sql = sql + " order by  " + orderBy;
            }


            SqlCommand sqlCommand = GetSqlCommand(sql, CommandType.Text);
            openConnection();
            using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection))
            while (sqlDataReader.Read())
            {
                SelectItemHelper SelectItemHelper = new SelectItemHelper();
                SelectItemHelper.Key = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sqlDataReader, keyfieldname, -1);
                SelectItemHelper.Value = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sqlDataReader, valueFieldName, -1);
                SelectItemHelpers.Add(SelectItemHelper);
            }
            return SelectItemHelpers;
        }

        public List<SelectItemHelper> GetListForDropDown(string TableName, string keyfieldname, string valueFieldName, System.Collections.Specialized.NameValueCollection conditionList, string orderBy)
        {
            List<SelectItemHelper> SelectItemHelpers = new List<SelectItemHelper>();

            // Enumerating a NameValueCollection yields each key once, so a key added twice still
            // gives a single condition.
            string[] conditionKeys = conditionList.Cast<string>().ToArray();
            var conditions = conditionKeys.Select((key, index) => key + " =@Condition" + index);
            string whereCondition = string.Join(" AND ", conditions);

            String sql = "SELECT " + keyfieldname + "," + valueFieldName + "  FROM " + TableName + " ";

            if (!string.IsNullOrEmpty(whereCondition))
            {
                sql = sql + " where " + whereCondition;
            }

            if (!string.IsNullOrEmpty(orderBy))
            {
                sql = sql + " order by  " + orderBy;
            }

            SqlCommand sqlCommand = GetSqlCommand(sql, CommandType.Text);
            for (int i = 0; i < conditionKeys.Length; i++)
            {
                // For a key with several values, the indexer joins them into one comma-separated
                // string; a null value is sent as DBNull.
                sqlCommand.Parameters.AddWithValue("@Condition" + i, (object)conditionList[conditionKeys[i]] ?? DBNull.Value);
            }
            openConnection();
            using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection))
            while (sqlDataReader.Read())
            {
                SelectItemHelper SelectItemHelper = new SelectItemHelper();
                SelectItemHelper.Key = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sqlDataReader, keyfieldname, -1);
                SelectItemHelper.Value = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sqlDataReader, valueFieldName, -1);
                SelectItemHelpers.Add(SelectItemHelper);
            }
            return SelectItemHelpers;


        }

        #region advanced methods
        /// <summary>
        /// Makes the item show its text wherever it is turned into a string; returns null when
        /// Value was never set.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
        #endregion advanced methods

        #endregion Methods
    }
}
