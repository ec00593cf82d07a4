/*
 * Shows the search templates of one BelongsTo group as radio buttons and raises SelectionChanged
 * with the template a button carries once that button becomes checked. LoadData stores the group
 * and the display limit, then rebuilds the buttons, so it can be called again to reload.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;
using System;
using System.Linq;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls
{
    public partial class ucSearchTemplateSelector : UserControl
    {
        private int countToShow;

        public ucSearchTemplateSelector()
        {
            InitializeComponent();
        }

        public BelongsToEnum BelongsTo { get; set; }

        public event EventHandler<TemplateSelectionChangedEventArgs> SelectionChanged;

        searchTemplateClass search = new searchTemplateClass();

        public void LoadData( int _countToShow , BelongsToEnum belongsTo)
        {
            BelongsTo = belongsTo;
            countToShow = _countToShow;
            GenerateUiControls();
        }

        private void GenerateUiControls()
        {

            if (flowLayoutPanel1.Controls.Count > 0)
            {
                // Iterates backwards because disposing a control removes it from its parent's
                // collection, which would shift the indexes of a forward loop. The handler is
                // detached before disposal.
                for (int i = flowLayoutPanel1.Controls.Count - 1; i >= 0; i--)
                {
                    var item = flowLayoutPanel1.Controls[i] as RadRadioButton;
                    if (item != null)
                    {
                        RadRadioButton itemTemp = item;
                        itemTemp.CheckStateChanged -= Radio_CheckStateChanged;
                        itemTemp.Dispose();
                    }
                }

                // Also removes any child that is not a radio button.
                flowLayoutPanel1.Controls.Clear();
            }

            // Each row is copied into a searchClass, which the button keeps in Tag for the change
            // handler.
            var templates = search.getList(search.selectByBelongsTo((int) BelongsTo))
                .Select(x => new searchClass() {Id = x.ID, Name = x.NAME, BelongsTo = x.BelongsTo, Extra = x.Extra}).ToList();

            // At most countToShow buttons are created; if there are fewer templates, all are
            // shown, and a zero or negative count shows none.
            foreach (var item in templates.Take(countToShow))
            {
                var radioButton = new RadRadioButton() {Text = item.Name, Tag = item};
                radioButton.CheckStateChanged += Radio_CheckStateChanged;
                flowLayoutPanel1.Controls.Add(radioButton);
            }
        }

        private void Radio_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                RadRadioButton rb = (RadRadioButton)sender;
                // Switching buttons fires this for both the one being unchecked and the one being
                // checked, so only the checked one raises SelectionChanged.
                if (!rb.IsChecked) return;
                var template = rb.Tag as searchClass;
                if (template != null)
                {
                    SelectionChanged?.Invoke(sender,new TemplateSelectionChangedEventArgs(){SelectedItem = template});
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including any thrown by SelectionChanged subscribers, are logged
                // here and do not reach the caller.
                ErrorManager.writeError(ex);
            }
        }
    }

    public class TemplateSelectionChangedEventArgs : EventArgs
    {
        public searchClass SelectedItem { get; set; }
    }
}
