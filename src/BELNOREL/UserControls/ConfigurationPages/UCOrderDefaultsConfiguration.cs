/*
 * Settings page for the values a new order starts with. LoadConfiguration first fills the person
 * table and the two item lists, and only then selects the stored customer, seller, accept type and
 * delivery type, because a selection needs its row to be loaded. InitAutoComplete is a separate
 * step for the person combos and belongs after those rows are in place. SaveConfiguration reads
 * the controls through the properties, where an empty person choice becomes -1, and writes each
 * value that differs through SaveIfChanged.
 */
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// What a new order starts with: its customer and seller, its accept and delivery types, and
    /// whether the caption and the store must always be filled.
    /// </summary>
    public class UCOrderDefaultsConfiguration : UserControl, IConfigurationPage
    {
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private orderDataSet orderDataSet;
        /// <summary>
        /// The customer and seller combos use two binding sources over the same person table, so
        /// each combo keeps its own current position and choosing one does not move the other.
        /// </summary>
        private BindingSource customerBindingSource;
        private BindingSource sellerBindingSource;
        private PersonSelectorComboBox cmxDefaultCustomer;
        private PersonSelectorComboBox cmxDefaultSeller;
        private ucSelectItem cmxAcceptType;
        private ucSelectItem cmxDeliveryType;
        private Telerik.WinControls.UI.RadCheckBox chxAlwaysFillOrderCaption;
        private Telerik.WinControls.UI.RadCheckBox chxAlwaysFillStore;

        public UCOrderDefaultsConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SelectedValue is unboxed to int?, so no selection gives -1; a value of any other type
        /// would throw on the cast.
        /// </summary>
        public int DefaultCustomerID => (int?)cmxDefaultCustomer.SelectedValue ?? -1;
        public int DefaultSellerID => (int?)cmxDefaultSeller.SelectedValue ?? -1;
        public int DefaultAcceptType => cmxAcceptType.SelectedInt;
        public int DefaultDeliveryType => cmxDeliveryType.SelectedInt;
        public bool AlwaysFillOrderCaption => chxAlwaysFillOrderCaption.Checked;
        public bool AlwaysFillStore => chxAlwaysFillStore.Checked;

        #region interface implementation

        /// <summary>
        /// The persons are read with the stored customer and seller kept in the list even when
        /// they are hidden, so that the saved choice shows.
        /// </summary>
        public void LoadConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            PersonSelectorDataProvider.Fill(orderDataSet.person, -1, -1, config.DEFAULT_CUSTOMER_ID);
            PersonSelectorDataProvider.EnsureVisible(orderDataSet.person, config.DEFAULT_SELLER_ID);
            cmxAcceptType.LoadDataSet(0, null);
            cmxDeliveryType.LoadDataSet(1, null);

            cmxDefaultCustomer.SelectedValue = config.DEFAULT_CUSTOMER_ID;
            cmxDefaultSeller.SelectedValue = config.DEFAULT_SELLER_ID;
            cmxAcceptType.SelectedInt = config.DEFAULT_ACCEPT_TYPE;
            cmxDeliveryType.SelectedInt = config.DEFAULT_DELIVERY_TYPE;
            chxAlwaysFillOrderCaption.Checked = config.ALWAYS_FILL_ORDER_CAPTION;
            chxAlwaysFillStore.Checked = config.ALWAYS_FILL_STORE;
        }

        /// <summary>
        /// Person combos search by what is typed once their rows are in place.
        /// </summary>
        public void InitAutoComplete()
        {
            PersonSelectorComboConfigurator.Configure(cmxDefaultCustomer, new PersonSelectorComboOptions { DisplayMember = "name" });
            PersonSelectorComboConfigurator.Configure(cmxDefaultSeller, new PersonSelectorComboOptions { DisplayMember = "name" });
        }

        public void SaveConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            // A cleared customer is saved as -1: if 5 is stored and the combo is empty,
            // DefaultCustomerID is -1, the two differ, and -1 is written.
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_CUSTOMER_ID, DefaultCustomerID, v => config.DEFAULT_CUSTOMER_ID = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_SELLER_ID, DefaultSellerID, v => config.DEFAULT_SELLER_ID = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_ACCEPT_TYPE, DefaultAcceptType, v => config.DEFAULT_ACCEPT_TYPE = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_DELIVERY_TYPE, DefaultDeliveryType, v => config.DEFAULT_DELIVERY_TYPE = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.ALWAYS_FILL_ORDER_CAPTION, AlwaysFillOrderCaption, v => config.ALWAYS_FILL_ORDER_CAPTION = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.ALWAYS_FILL_STORE, AlwaysFillStore, v => config.ALWAYS_FILL_STORE = v);
        }

        /// <summary>
        /// Always true; the page saves whatever is selected, -1 included.
        /// </summary>
        public bool ValidateConfiguration()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Rows 0 to 3 pair a caption with an input. The two check boxes sit in column 1 of rows 4
        /// and 5 with no caption, lined up under the inputs.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.orderDataSet = new orderDataSet();
            this.customerBindingSource = new BindingSource();
            this.sellerBindingSource = new BindingSource();
            this.cmxDefaultCustomer = new PersonSelectorComboBox();
            this.cmxDefaultSeller = new PersonSelectorComboBox();
            this.cmxAcceptType = new ucSelectItem();
            this.cmxDeliveryType = new ucSelectItem();
            this.chxAlwaysFillOrderCaption = new Telerik.WinControls.UI.RadCheckBox();
            this.chxAlwaysFillStore = new Telerik.WinControls.UI.RadCheckBox();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // customerBindingSource, sellerBindingSource
            // 
            this.customerBindingSource.DataMember = "person";
            this.customerBindingSource.DataSource = this.orderDataSet;
            this.sellerBindingSource.DataMember = "person";
            this.sellerBindingSource.DataSource = this.orderDataSet;
            // 
            // cmxDefaultCustomer
            // 
            this.cmxDefaultCustomer.DataSource = this.customerBindingSource;
            this.cmxDefaultCustomer.DisplayMember = "name";
            this.cmxDefaultCustomer.ValueMember = "id";
            this.cmxDefaultCustomer.Name = "cmxDefaultCustomer";
            // 
            // cmxDefaultSeller
            // 
            this.cmxDefaultSeller.DataSource = this.sellerBindingSource;
            this.cmxDefaultSeller.DisplayMember = "name";
            this.cmxDefaultSeller.ValueMember = "id";
            this.cmxDefaultSeller.Name = "cmxDefaultSeller";
            // 
            // cmxAcceptType
            // 
            this.cmxAcceptType.ListType = ItemListType.IDNameTable;
            this.cmxAcceptType.Name = "cmxAcceptType";
            // 
            // cmxDeliveryType
            // 
            this.cmxDeliveryType.ListType = ItemListType.IDNameTable;
            this.cmxDeliveryType.Name = "cmxDeliveryType";
            // 
            // chxAlwaysFillOrderCaption
            // 
            this.chxAlwaysFillOrderCaption.Name = "chxAlwaysFillOrderCaption";
            this.chxAlwaysFillOrderCaption.Text = "عنوان سفارش همیشه پر شود";
            // 
            // chxAlwaysFillStore
            // 
            this.chxAlwaysFillStore.Name = "chxAlwaysFillStore";
            this.chxAlwaysFillStore.Text = "انبار همیشه پر شود";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            for (int i = 0; i < 6; i++)
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Controls.Add(new Label { Text = "مشتری پیش\u200Cفرض:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxDefaultCustomer, 1, 0);
            this.tableLayoutPanel1.Controls.Add(new Label { Text = "فروشنده پیش\u200Cفرض:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmxDefaultSeller, 1, 1);
            this.tableLayoutPanel1.Controls.Add(new Label { Text = "نحوه پذیرش:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmxAcceptType, 1, 2);
            this.tableLayoutPanel1.Controls.Add(new Label { Text = "نحوه تحویل:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmxDeliveryType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chxAlwaysFillOrderCaption, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.chxAlwaysFillStore, 1, 5);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "سفارشات";
            // 
            // UCOrderDefaultsConfiguration
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCOrderDefaultsConfiguration";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(741, 509);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
