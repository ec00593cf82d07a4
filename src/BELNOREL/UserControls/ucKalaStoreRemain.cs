using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// مانده یک کالا در یک انبار؛ دکمه سند انبار، سند انبار سریع همان انبار را برای همان شخص باز می کند
    /// </summary>
    public class ucKalaStoreRemain : UserControl
    {
        /// <summary>
        /// Opens the quick stock document of a store (store id, person id); set by the forms library at start.
        /// </summary>
        public static Action<int, int> CallQuickSanadAnbar { get; set; }

        public int StoreID { get; set; } = -1;
        public int KalaID { get; set; } = -1;
        public int PersonID { get; set; } = -1;

        private readonly Label lblRemain = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public ucKalaStoreRemain()
        {
            RightToLeft = RightToLeft.Yes;
            Button btnSanadAnbar = new Button { Text = "سند انبار", Dock = DockStyle.Left };
            btnSanadAnbar.Click += (s, e) =>
            {
                CallQuickSanadAnbar?.Invoke(StoreID, PersonID);
                RefreshValue();
            };
            Controls.Add(lblRemain);
            Controls.Add(btnSanadAnbar);
        }

        /// <summary>
        /// مانده کالا در انبار را دوباره می خواند
        /// </summary>
        public void RefreshValue()
        {
            kalaLogClass klc = new kalaLogClass();
            klc.GetStoreKalaRemainQuantity(StoreID, KalaID);
            lblRemain.Text = "مانده: " + Math.Round(klc.SUM_VAHED_QTY, 2);
        }
    }
}
