using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// What MyRadGridView tells its observers when a row is chosen or unchosen in the choose
    /// column: the row's unique id, whether it was newly chosen, and for order lists the order.
    /// </summary>
    public class SelectionDetails
    {
        public SelectionDetails(bool isNewSelection, object uniqueId)
        {
            IsNewSelection = isNewSelection;
            UniqueId = uniqueId;
        }

        public bool IsNewSelection { get; set; }
        public object UniqueId { get; set; }
        public bool IsChecked { get; set; }
        public orderClass Order { get; set; }
    }
}
