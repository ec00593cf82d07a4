using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.UtilLib;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// The person picker of the payment form: the person combo bound to a form's person table,
    /// searched by what is typed, its columns shown as the user's access group allows.
    /// </summary>
    public class UCPersonSelector : PersonSelectorComboBox
    {
        /// <summary>
        /// Shows the persons of the binding source (the person table: id, name, searchColumn).
        /// </summary>
        public void Bind(BindingSource personBindingSource)
        {
            DataSource = personBindingSource;
            PersonSelectorComboConfigurator.Configure(this, new PersonSelectorComboOptions { DisplayMember = "name", ValueMember = "id" });
        }

        /// <summary>
        /// Hides the drop-down's columns that the access group of the logged-in user may not see
        /// on the given form.
        /// </summary>
        public void ApplyAccessGroupColumns(string formName)
        {
            accessGroupUtils.setColumnVisible(-1, formName, EditorControl, mainDataBase.GlobalUserID);
        }
    }
}
