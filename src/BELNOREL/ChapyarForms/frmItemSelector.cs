using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.UserControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// پنجره انتخاب از میان موارد ذخیره شده؛ دستورهای لیست به OnCommand فرستاده می‌شوند
    /// </summary>
    public class frmItemSelector : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        readonly UCItemSelector ucItemSelector = new UCItemSelector();

        public event UCItemSelector.CommandDelegate OnCommand;

        /// <summary>
        /// با انتخاب یک مورد، پنجره با نتیجه OK بسته شود
        /// </summary>
        public bool CloseFormOnSelectItem { get; set; }

        /// <summary>
        /// شناسه مورد انتخاب شده
        /// </summary>
        public object SelectedItem { get; private set; }

        public frmItemSelector()
        {
            Text = "انتخاب الگو";
            Name = nameof(frmItemSelector);
            StartPosition = FormStartPosition.CenterParent;
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(360, 420);
            ucItemSelector.Dock = DockStyle.Fill;
            ucItemSelector.OnCommand += UcItemSelector_OnCommand;
            Controls.Add(ucItemSelector);
        }

        public void Open(List<Tuple<int, string>> items)
        {
            ucItemSelector.Open(items);
        }

        void UcItemSelector_OnCommand(UCItemSelector.CommandListEnum commandName, int ID, string newName = null)
        {
            if (commandName == UCItemSelector.CommandListEnum.Select)
                SelectedItem = ID;
            OnCommand?.Invoke(commandName, ID, newName);
            if (commandName == UCItemSelector.CommandListEnum.Select && CloseFormOnSelectItem)
                DialogResult = DialogResult.OK;
        }
    }
}
