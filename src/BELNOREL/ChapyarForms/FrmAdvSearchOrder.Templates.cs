/*
 * Saves, loads and deletes named search templates for the advanced order search form. Saving first
 * copies the on-screen filters into the bound model and stores them under a title typed into a
 * dialog. Loading fills the model from the selected template and switches the buttons into edit
 * mode. ChangePageTemplateToggle moves between that edit mode and the plain save mode.
 */
using System;
using System.Windows.Forms;
using BELNOREL.UserControls;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.Controls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using WelsaNex.ValueObject.OrderItems;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmAdvSearchOrder : MyRadForm
    {
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            using (var f = new frmInputText("عنوان الگوی مدنظر را وارد کنید", controlTypeEnum.TextBox))
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Both writes must run before SaveTemplate, which reads the filters from
                    // bindingWrapper.Data.
                    this.WriteValueToModel();
                    WriteMultiSelectValuesToModel();
                    bindingWrapper.Data.SaveTemplate(f.Result);
                    ChangePageTemplateToggle(false);
                }
        }

        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                Stc.delete((searchTemplateBindingSource.Current as BELNOREL.ChapyarBT.BUS.searchTemplateClass).ID);
                // The row is removed from the list only after the stored delete succeeds, so a
                // failed delete leaves the list as it was.
                searchTemplateBindingSource.RemoveCurrent();
                ChangePageTemplateToggle(false);
            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(classEnum.BT, subErrors.btOrder, ex, true, "");
            }
        }

        private void ChangePageTemplateToggle(bool b)
        {
            // True shows the delete and cancel buttons and relabels save as edit. False hides them
            // and restores the save label.
            btnDeleteTemplate.Visible = b;
            btnCancelTemplate.Visible = b;
            btnSaveTemplate.Text = b ? "ویرایش این الگو" : "ذخیره به عنوان الگو";
            btnSaveTemplate.Image = ( b ? Properties.Resources.edit4 : Properties.Resources.save1);
        }

        private void btnCancelTemplate_Click(object sender, EventArgs e)
        {
            ChangePageTemplateToggle(false);
        }

        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            if (searchTemplateBindingSource.Current != null)
            {
                // The template's stored values go into the same model that saving reads from.
                bindingWrapper.Data.LoadFromTemplate<AdvancedOrderItemFilters>(searchTemplateBindingSource.Current as BELNOREL.ChapyarBT.BUS.searchTemplateClass);
                ChangePageTemplateToggle(true);
            }
        }

    }
}
