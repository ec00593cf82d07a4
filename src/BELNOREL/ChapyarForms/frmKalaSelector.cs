/*
 * A product picker form. On load it refreshes the configuration, passes the requested stuff type
 * to the embedded selector control, loads the control's data and then applies the show-all
 * setting. Submit copies the control's selected raste, group and stuff IDs into public properties
 * and sets Submitted before closing. Cancel clears Submitted. Callers should read the IDs only
 * when Submitted is true.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public class frmKalaSelector : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.UserControls.ucSelectKala ucSelectKala1;
        private BELNOREL.ChapyarForms.FormHelper.ucFormOperations ucFormOperations1;
        private configurationClass config = new configurationClass();
        /// <summary>
        /// -1 means nothing chosen. It matches the selector control's initial selection set in
        /// InitializeComponent.
        /// </summary>
        public int KalaID { get; set; } = -1;
        public int Raste { get; set; } = -1;
        public int GroupID { get; set; } = -1;
        public bool Submitted { get; set; } = false;
        /// <summary>
        /// Casting -1 gives a value outside the enum's named members, the same as the control's
        /// initial SelectedStuffType. The constructor always overwrites it.
        /// </summary>
        public StuffTypeEnum PriceGroupRefType { get; set; } = (StuffTypeEnum)(-1);
        private IContainer components = null;

        public frmKalaSelector(StuffTypeEnum priceGroupRefType) : base()
        {
            InitializeComponent();
            PriceGroupRefType = priceGroupRefType;
        }

        private void InitForm()
        {
            try
            {
                ucSelectKala1.ShowAll = config.SHOW_ALL_KALA;
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.FRM_KALA_SELECTOR,
                    BELNOREL.ExceptionHandling.subErrors.FRM_KALA_SELECTOR_INIT_FORM, ex, false,
                    "", false, "", null, null);
                // The exception is rethrown after logging so that frmKalaSelector_Load catches it
                // and closes the form.
                throw ex;
            }
        }

        private void LoadDataSet()
        {
            try
            {
                config.select(false,true);
                // The stuff type is assigned before ucSelectKala1.LoadDataSet runs, so the control
                // already has it when loading.
                ucSelectKala1.SelectedStuffType = PriceGroupRefType;
                ucSelectKala1.LoadDataSet(config);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.FRM_KALA_SELECTOR,
                    BELNOREL.ExceptionHandling.subErrors.FRM_KALA_SELECTOR_LOAD_DATASET, ex, false,
                    "", false, "", null, null);
                throw ex;
            }
        }

        private void ucFormOperations1_BtnCancel_Clicked(object sender, EventArgs e)
        {
            Submitted = false;
            this.Close();
        }

        private void ucFormOperations1_BtnSubmit_Clicked(object sender, EventArgs e)
        {
            Raste = ucSelectKala1.SelectedRasteID;
            GroupID = ucSelectKala1.SelectedGroupID;
            KalaID = ucSelectKala1.SelectedStuffID;
            Submitted = true;
            this.Close();
        }

        private void frmKalaSelector_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadDataSet must run first so config.select has refreshed the configuration
                // before InitForm reads SHOW_ALL_KALA.
                LoadDataSet();
                InitForm();
            }
            catch (Exception exc)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.FRM_KALA_SELECTOR,
                    BELNOREL.ExceptionHandling.subErrors.FRM_KALA_SELECTOR_LOAD, exc, true,
                "", false, "", null, null);
                // The close is posted with BeginInvoke instead of being called inside the Load
                // event. The form closes once the message loop reaches it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucSelectKala1 = new BELNOREL.UserControls.ucSelectKala();
            this.ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucSelectKala1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(404, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // ucSelectKala1
            // 
            this.ucSelectKala1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectKala1.CaptionWidth = 50;
            this.ucSelectKala1.CMX_StuffType_ListType = BELNOREL.UserControls.ItemListType.SMALL_HRULE;
            this.ucSelectKala1.DefaultStuffType = BELNOREL.ChapyarBT.BUS.StuffTypeEnum.PROTO;
            this.ucSelectKala1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSelectKala1.Location = new System.Drawing.Point(12, 21);
            this.ucSelectKala1.Name = "ucSelectKala1";
            this.ucSelectKala1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectKala1.SelectedGroupID = -1;
            this.ucSelectKala1.SelectedRasteID = -1;
            this.ucSelectKala1.SelectedStuffID = -1;
            this.ucSelectKala1.SelectedStuffType = (BELNOREL.ChapyarBT.BUS.StuffTypeEnum)(-1);
            this.ucSelectKala1.ShowAll = false;
            this.ucSelectKala1.ShowSearchGroupButton = false;
            this.ucSelectKala1.ShowSearchKalaButton = true;
            this.ucSelectKala1.ShowSearchRasteButton = false;
            this.ucSelectKala1.ShowStuffType = false;
            this.ucSelectKala1.Size = new System.Drawing.Size(380, 50);
            this.ucSelectKala1.TabIndex = 0;
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucFormOperations1.Location = new System.Drawing.Point(0, 82);
            this.ucFormOperations1.Name = "ucFormOperations1";
            this.ucFormOperations1.ShowBtnAdd = false;
            this.ucFormOperations1.ShowBtnCancel = true;
            this.ucFormOperations1.ShowBtnDelete = false;
            this.ucFormOperations1.ShowBtnEdit = false;
            this.ucFormOperations1.ShowBtnHelp = true;
            this.ucFormOperations1.ShowBtnSubmit = true;
            this.ucFormOperations1.Size = new System.Drawing.Size(404, 30);
            this.ucFormOperations1.TabIndex = 1;
            this.ucFormOperations1.BtnSubmit_Clicked += new System.EventHandler(this.ucFormOperations1_BtnSubmit_Clicked);
            this.ucFormOperations1.BtnCancel_Clicked += new System.EventHandler(this.ucFormOperations1_BtnCancel_Clicked);
            // 
            // frmKalaSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 112);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucFormOperations1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(412, 142);
            this.Name = "frmKalaSelector";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب کالا";
            this.Load += new System.EventHandler(this.frmKalaSelector_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
