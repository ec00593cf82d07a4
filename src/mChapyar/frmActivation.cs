using System;
using System.Windows.Forms;
using toolsSpace;

namespace mChapyar
{
    /// <summary>
    /// بررسی اشتراک نرم افزار با اطلاعات قفل سخت افزاری؛ کد محصول ابتدای بخش داده قفل (تا اولین %) باید با کد محصول برنامه یکی باشد
    /// </summary>
    public partial class frmActivation : Telerik.WinControls.UI.RadForm
    {
        public Form parent;
        public string datapart = "";
        public bool ok = false;

        public frmActivation()
        {
            InitializeComponent();
        }

        private void frmActivation_Load(object sender, EventArgs e)
        {
            string productKey = (datapart ?? "").Split('%')[0];
            ok = productKey != "" && productKey == Properties.Settings.Default.productCode;
            if (!ok)
            {
                if (parent != null)
                    parent.Hide();
                tools.showMessageBox("خطا", "اشتراک نرم افزار روی این قفل فعال نیست، با پشتیبانی تماس بگیرید", false);
            }
            this.Close();
        }
    }
}
