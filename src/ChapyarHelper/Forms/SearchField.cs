using System;

namespace ChapyarHelper.Forms
{
    /// <summary>
    /// The filters of the change-history search, as a saved search template keeps them (JSON in
    /// searchTemplate.extra): the tables and users (empty for all), the changed text and the dates.
    /// </summary>
    public class SearchField
    {
        public string TableName { get; set; }
        public string UserIDs { get; set; }
        public string DataChanged { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool HasBeginDate { get; set; }
        public bool HasEndDate { get; set; }
        public bool HasText { get; set; }
        public bool HasUser { get; set; }
    }
}
