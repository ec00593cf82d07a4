using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.Controls
{
    /// <summary>
    /// Drop-down list for choosing several items: its items are CustomListDataItem, choosing an
    /// item in the list checks or unchecks it, and the text shows the checked items.
    /// </summary>
    public class CustomDropDownList : RadDropDownList
    {
        private bool toggling;

        public CustomDropDownList()
        {
            SelectedIndexChanged += CustomDropDownList_SelectedIndexChanged;
        }

        protected override RadDropDownListElement CreateDropDownListElement()
        {
            return new CustomDropDownListElement();
        }

        public CustomDropDownListElement EditorElement => (CustomDropDownListElement)DropDownListElement;

        /// <summary>
        /// The checked items, in list order.
        /// </summary>
        public List<RadListDataItem> MySelectedItems
        {
            get { return EditorElement.Items.OfType<CustomListDataItem>().Where(x => x.Checked).Cast<RadListDataItem>().ToList(); }
        }

        /// <summary>
        /// With ShowInvertSelectionButton set, a right click offers to invert the checked items.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || !EditorElement.ShowInvertSelectionButton)
                return;
            var menu = new ContextMenuStrip { RightToLeft = RightToLeft.Yes };
            menu.Items.Add("معکوس کردن انتخاب", null, (s, a) => EditorElement.InvertSelection());
            menu.Closed += (s, a) => BeginInvoke(new MethodInvoker(menu.Dispose));
            menu.Show(this, e.Location);
        }

        private void CustomDropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (toggling || !(SelectedItem is CustomListDataItem item))
                return;
            toggling = true;
            try
            {
                item.Checked = !item.Checked;
                // The choice only toggles; no single item stays selected.
                SelectedIndex = -1;
                EditorElement.SynchronizeText();
            }
            finally
            {
                toggling = false;
            }
        }
    }

    /// <summary>
    /// The element of CustomDropDownList: it binds rows as CustomListDataItem and writes the
    /// checked items into the text.
    /// </summary>
    public class CustomDropDownListElement : RadDropDownListElement
    {
        public CustomDropDownListElement()
        {
            ItemDataBinding += (sender, args) => args.NewItem = new CustomListDataItem();
        }

        public bool ShowInvertSelectionButton { get; set; }

        /// <summary>
        /// Checks the unchecked items and unchecks the checked ones.
        /// </summary>
        public void InvertSelection()
        {
            foreach (var item in Items.OfType<CustomListDataItem>())
                item.Checked = !item.Checked;
            SynchronizeText();
        }

        /// <summary>
        /// Shows the checked items' texts, joined by "، ".
        /// </summary>
        public void SynchronizeText()
        {
            Text = string.Join("، ", Items.OfType<CustomListDataItem>().Where(x => x.Checked).Select(x => x.Text));
        }

        /// <summary>
        /// Checks or unchecks the items whose value equals the given value.
        /// </summary>
        public void SetCheckedByValue(object value, bool isChecked)
        {
            foreach (var item in Items.OfType<CustomListDataItem>().Where(x => Equals(x.Value, value)
                         || (x.Value != null && value != null && x.Value.ToString() == value.ToString())))
                item.Checked = isChecked;
        }
    }
}
