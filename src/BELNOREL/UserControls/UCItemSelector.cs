/*
 * Lists (ID, title) pairs and turns button clicks, or a double click on a row, into OnCommand
 * events. The list is changed locally first: a renamed title replaces its entry, and a deleted
 * entry is removed after confirmation. The event then reports the command with the item ID so the
 * host can persist it. Nothing is raised while no item is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarForms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// لیست موارد ذخیره شده (مانند الگوهای جستجو) با دستورهای انتخاب، تغییر نام و حذف
    /// </summary>
    public class UCItemSelector : UserControl
    {
        public enum CommandListEnum
        {
            Select = 0,
            Delete = 1,
            Rename = 2,
            /// <summary>
            /// Edit is another name for Rename (2), so the two compare equal and handlers cannot
            /// tell them apart.
            /// </summary>
            Edit = Rename
        }

        /// <summary>
        /// newName is set only for Rename and is null for Select and Delete.
        /// </summary>
        public delegate void CommandDelegate(CommandListEnum commandName, int ID, string newName = null);

        public event CommandDelegate OnCommand;

        readonly ListBox lstItems = new ListBox();
        readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        public UCItemSelector()
        {
            RightToLeft = RightToLeft.Yes;
            lstItems.Dock = DockStyle.Fill;
            // Shows Item2, the title, of each tuple.
            lstItems.DisplayMember = "Item2";
            lstItems.DoubleClick += (s, e) => RunCommand(CommandListEnum.Select);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 34;
            AddButton("انتخاب", CommandListEnum.Select);
            AddButton("تغییر نام", CommandListEnum.Rename);
            AddButton("حذف", CommandListEnum.Delete);
            Controls.Add(lstItems);
            Controls.Add(pnlButtons);
        }

        void AddButton(string text, CommandListEnum command)
        {
            var btn = new Button { Text = text, AutoSize = true };
            btn.Click += (s, e) => RunCommand(command);
            pnlButtons.Controls.Add(btn);
        }

        /// <summary>
        /// موارد به صورت (شناسه، عنوان)
        /// </summary>
        public void Open(List<Tuple<int, string>> items)
        {
            lstItems.Items.Clear();
            // Entries must be Tuple<int, string>; RunCommand ignores a selected item of any other
            // type.
            lstItems.Items.AddRange(items.Cast<object>().ToArray());
        }

        void RunCommand(CommandListEnum command)
        {
            var item = lstItems.SelectedItem as Tuple<int, string>;
            if (item == null) return;
            string newName = null;
            if (command == CommandListEnum.Rename)
            {
                using (var frm = new frmInputText("عنوان جدید را وارد کنید"))
                {
                    // Cancelling, or entering an empty title, ends the command with no change and
                    // no event.
                    if (frm.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(frm.Result)) return;
                    newName = frm.Result;
                }
                // A tuple is immutable, so a new one with the same ID replaces the entry.
                lstItems.Items[lstItems.SelectedIndex] = new Tuple<int, string>(item.Item1, newName);
            }
            else if (command == CommandListEnum.Delete)
            {
                // Deletion needs a Yes answer; the entry is removed before the host is told.
                if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف «" + item.Item2 + "» هستید؟") != DialogResult.Yes) return;
                lstItems.Items.Remove(item);
            }
            // item is the entry as it was selected, so Item1 is still the ID after a rename.
            OnCommand?.Invoke(command, item.Item1, newName);
        }
    }
}
