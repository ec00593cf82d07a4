/*
 * A Telerik form that takes a FastReport report and, on load, fills print templates for
 * factor-order reports, or disables the factor type box for other report types, before running
 * initForm and initFormVisibility. Callers can set its public fields before showing it, and the
 * load handler reads reportType.
 */
using ReportColumnsClass = BELNOREL.ChapyarBT.BUS.ReportColumnsClass;
using BELNOREL.ChapyarBT;
using BELNOREL.UserControls.InheritedControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace mChapyar
{
    public partial class frmPrintingConfiguration : Telerik.WinControls.UI.RadForm
    {
        private Panel VisiblePanel = new Panel();
        /// <summary>
        /// With this default, the load handler fills print templates unless a caller sets another
        /// type first.
        /// </summary>
        public BELNOREL.ChapyarBT.BUS.reportFilesEnum reportType = BELNOREL.ChapyarBT.BUS.reportFilesEnum.factorOrder;
        public database_classes.ConfigOrTempReportConfigClass newConfig = new database_classes.ConfigOrTempReportConfigClass();
        public database_classes.orderClass _order = new database_classes.orderClass();
        public bool submitted = false;
        public List<ReportColumnsClass> tempRCCList = new List<ReportColumnsClass>();
        private List<Panel> Panels = new List<Panel>();
        private bool Initiating = false;
        public bool SaveAsDefault = false;
        public FastReport.Report rpt = null;

        public frmPrintingConfiguration(FastReport.Report _rpt)
        {
            InitializeComponent();
            rpt = _rpt;
        }

        private void frmPrintingConfiguration_Load(object sender, EventArgs e)
        {
            // Initiating stays true only while initForm and initFormVisibility run; if either
            // throws, it is never reset to false.
            Initiating = true;
            var productCode = Properties.Settings.Default.productCode;
            // Only the two factor-order types load templates, filtered by the saved product code
            // and print type 0.
            if (reportType == BELNOREL.ChapyarBT.BUS.reportFilesEnum.factorOrder || reportType == BELNOREL.ChapyarBT.BUS.reportFilesEnum.factorOrder_new)
            {
                printTemplatesTableAdapter.FillByProductCodePrintType(chapYarDataSet.printTemplates, productCode, 0);
            }
            else
            {
                cmxFactorTypeID.Enabled = false;
            }
            initForm();
            initFormVisibility();
            Initiating = false;
        }
    }
}
