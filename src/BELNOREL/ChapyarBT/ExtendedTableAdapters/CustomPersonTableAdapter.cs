namespace BELNOREL.ChapyarBT.ExtendedTableAdapters
{
    /// <summary>
    /// The person adapter as the forms' designers place it, with the hidden person a list must
    /// still show.
    /// </summary>
    public class CustomPersonTableAdapter : orderDataSetTableAdapters.personTableAdapter
    {
        /// <summary>
        /// Reads one person by id, hidden or deleted alike, and adds the row to the table.
        /// </summary>
        public void AddInvisiblePerson(int personID, orderDataSet.personDataTable table)
        {
            orderDataSet.personDataTable single = new orderDataSet.personDataTable();
            FillByPersonID(single, personID);
            foreach (orderDataSet.personRow row in single.Rows)
                table.ImportRow(row);
        }
    }
}
