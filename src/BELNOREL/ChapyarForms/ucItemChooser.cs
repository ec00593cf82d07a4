/*
 * Checked list over any enumerable. Setting DataSource copies its items into the list.
 * DisplayMember passes straight to the list for the item text. ValueMember names the property that
 * is read from each item whenever checked values are read or set. The list does not follow later
 * changes to the source; assigning DataSource again rebuilds it with nothing checked.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// A checked list of the items of DataSource, each shown by DisplayMember; CheckedValues are the
    /// ValueMember values of the checked items.
    /// </summary>
    public class ucItemChooser : UserControl
    {
        private readonly CheckedListBox lstItems = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private object dataSource;

        public ucItemChooser()
        {
            Controls.Add(lstItems);
        }

        public string DataMember { get; set; } = "";

        public string ValueMember { get; set; } = "";

        public string DisplayMember
        {
            get => lstItems.DisplayMember;
            set => lstItems.DisplayMember = value;
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                // Clearing drops every check. A value that is not enumerable, null included,
                // leaves the list empty.
                lstItems.Items.Clear();
                if (value is IEnumerable items)
                    foreach (object item in items)
                        lstItems.Items.Add(item);
            }
        }

        public IEnumerable<object> CheckedValues
        {
            // Returns a new list of values in list order, so the result does not change when the
            // checks change later.
            get => lstItems.CheckedItems.Cast<object>().Select(ValueOf).ToList();
            set
            {
                // null unchecks all items. The set uses default equality, so a boxed int 5 matches
                // an item value of int 5 but not 5L or "5".
                var wanted = new HashSet<object>(value ?? Enumerable.Empty<object>());
                for (int i = 0; i < lstItems.Items.Count; i++)
                    lstItems.SetItemChecked(i, wanted.Contains(ValueOf(lstItems.Items[i])));
            }
        }

        private object ValueOf(object item)
        {
            // With no ValueMember the item itself is its value. A name that matches no property
            // gives null instead of throwing.
            return string.IsNullOrEmpty(ValueMember) ? item : TypeDescriptor.GetProperties(item)[ValueMember]?.GetValue(item);
        }
    }
}
