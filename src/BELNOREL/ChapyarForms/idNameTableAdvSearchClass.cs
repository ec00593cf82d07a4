using System;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// The row number column that the search result grids start with.
    /// </summary>
    public abstract class idNameSearchTableAbstract
    {
        public int radif { get; set; }
    }

    /// <summary>
    /// A row of the advanced order search results, under the column names its grids format.
    /// </summary>
    public class idNameTableAdvSearchClass : idNameSearchTableAbstract
    {
        public DateTime factorDate { get; set; }
        public DateTime overallDeliveryDate { get; set; }
        public DateTime orderEntryDate { get; set; }
        public DateTime itemEntryDate { get; set; }
        public int orderItemRaste { get; set; }
        public int acceptType { get; set; }
    }
}
