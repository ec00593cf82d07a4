using System.Data;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// A report kept as a wrapup: its row, its saved filter and the table it fills.
    /// </summary>
    public interface IWrapup
    {
        WrapupClass WrapupClass { get; set; }
        IXMLCondition XMLCondition { get; set; }
        DataTable WrapupDataTable { get; set; }
        IXMLCondition ProcessXMLCondition(string _xmlCondition);
        void FillDataTable(string _connectionString);
    }
}
