using System;
using System.Data;
using System.Data.SqlClient;

namespace mChapyar
{
    /// <summary>
    /// The SMS data the send window lists: the stored message templates (defaultSMSBody).
    /// </summary>
    public class smsDataset : DataSet
    {
        public smsDataset()
        {
            this.DataSetName = "smsDataset";
            this.Tables.Add(new defaultSMSBodyDataTable());
        }

        public defaultSMSBodyDataTable defaultSMSBody
        {
            get { return (defaultSMSBodyDataTable)this.Tables["defaultSMSBody"]; }
        }

        public class defaultSMSBodyDataTable : DataTable
        {
            public defaultSMSBodyDataTable() : base("defaultSMSBody")
            {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("title", typeof(string));
                this.Columns.Add("body", typeof(string));
                this.Columns.Add("entryDate", typeof(DateTime));
                this.Columns.Add("modifyDate", typeof(DateTime));
                this.PrimaryKey = new[] { this.Columns["id"] };
            }
        }
    }
}

namespace mChapyar.smsDatasetTableAdapters
{
    public class defaultSMSBodyTableAdapter : System.ComponentModel.Component
    {
        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(smsDataset.defaultSMSBodyDataTable dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM defaultSMSBody", mChapyar.database_classes.dataBaseInfo.ConnectionString))
                return adapter.Fill(dataTable);
        }
    }
}
