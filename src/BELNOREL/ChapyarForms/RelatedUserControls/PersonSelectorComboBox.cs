using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// The person picker of the order, cheque, report and conflict screens: a multi-column combo
    /// whose drop-down shows persons as the quick order does (code, subscription, name, mobiles).
    /// </summary>
    public class PersonSelectorComboBox : RadMultiColumnComboBox
    {
        static readonly string[] QuickOrderColumns = { "id", "subscriptionID", "personSMSMobiles" };

        /// <summary>
        /// Leaves visible only the quick-order columns and the given name column.
        /// </summary>
        public static void ApplyQuickOrderColumnVisibility(RadGridView grid, string nameColumn)
        {
            if (grid == null)
                return;
            foreach (GridViewColumn column in grid.Columns)
                column.IsVisible = QuickOrderColumns.Contains(column.FieldName) || column.FieldName == nameColumn;
        }

        /// <summary>
        /// The drop-down's grid as in the quick order: read only, right to left, no group panel,
        /// the columns fitted to their text.
        /// </summary>
        public void ApplyQuickOrderBaseVisualLayout()
        {
            EditorControl.ReadOnly = true;
            EditorControl.ShowGroupPanel = false;
            EditorControl.RightToLeft = RightToLeft.Yes;
            AutoSizeDropDownToBestFit = true;
        }
    }
}
