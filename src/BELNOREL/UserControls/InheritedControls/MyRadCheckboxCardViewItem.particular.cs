/*
 * Shows a card field as a checkbox whose caption is the field's header text and whose tick follows
 * the bound row's value. CreateChildElements keeps the base card item's 10-pixel border,
 * CreateEditorItem supplies the checkbox editor, and Synchronize fills that editor from the owning
 * visual item's data.
 */
using System;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard CheckBoxCardViewItem
    /// </summary>
    public class CheckBoxCardViewItem : MyCardViewItem
    {
        /// <summary>
        /// override the necessary method
        /// </summary>
        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            TextSizeMode = LayoutItemTextSizeMode.Proportional;
            // A proportional size of zero gives the layout caption no width, so the header appears
            // only as the checkbox's own text.
            TextProportionalSize = 0.0f;
        }

        /// <summary>
        /// create editorItem
        /// </summary>
        /// <returns></returns>
        protected override CardViewEditorItem CreateEditorItem()
        {
            return new CheckBoxEditorItem();
        }

        /// <summary>
        /// override the necessary method
        /// </summary>
        public override void Synchronize()
        {
            CardListViewVisualItem owner = FindAncestor<CardListViewVisualItem>();
            // Until the card field, the owning visual item and its data row all exist, there is
            // nothing to display.
            if (CardField == null || owner == null || owner.Data == null)
            {
                return;
            }
            RadCheckBoxElement checkbox = ((CheckBoxEditorItem)EditorItem).Checkbox;
            checkbox.Text = CardField.HeaderText;
            // The field's value must be a boxed bool; null or any other type makes this cast
            // throw.
            checkbox.Checked = (bool)owner.Data[FieldName];
        }

        private bool ContainsFeature(ListViewDataItem item, string feature)
        {
            return item[feature] != null && Convert.ToInt32(item[feature]) != 0;
        }
    }
}
