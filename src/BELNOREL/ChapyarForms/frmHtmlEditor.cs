/*
 * Edits an HTML fragment in a modal dialog. The caller sets HtmlContnet before showing it, Load
 * puts that into the editor's body, and accept copies the edited body back and returns OK.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public partial class frmHtmlEditor : MyRadForm
    {
        public string HtmlContnet { get; set; }

        public frmHtmlEditor()
        {
            InitializeComponent();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            HtmlContnet = myHtmlEditor1.BodyHtml;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmHtmlEditor_Load(object sender, EventArgs e)
        {
            // HtmlContnet has to be set before the form loads, or the editor starts from it unset.
            myHtmlEditor1.BodyHtml = HtmlContnet;
        }
    }
}
