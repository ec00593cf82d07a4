/*
 * Wires static hooks on user-control classes to concrete forms, so those controls can ask for a
 * password, choose grid columns, pick records or open management screens without creating the
 * forms themselves. InitializeDependencyOfUserControls assigns one lambda per hook. Each later
 * call to a hook runs that lambda, which mostly opens a modal form, reads its selected ID and
 * disposes the form when the using block ends. The method must run before any of these controls
 * invoke their hooks. Calling it again only reassigns the same lambdas, because each assignment
 * replaces the previous value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.CustomeExceptions;
using BELNOREL.Enums;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarForms;
using BELNOREL.TypeExtension;
using BELNOREL.UserControls;
using BELNOREL.ChapyarForms;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    public partial class MyRadForm
    {
        /// <summary>
        /// Every hook set here is a static member, so one call covers every instance of each
        /// control type.
        /// </summary>
        public static void InitializeDependencyOfUserControls()
        {
            // Returns true only when the login dialog reports submitted. Closing the dialog any
            // other way leaves the result false.
            AuthorizationHelper.functionToHanldeAskingPassword = () =>
            {
                bool output = false;
                using (var frmLogin = new frmLogin())
                {
                    frmLogin.pageType = 3;
                    var owner = Form.ActiveForm;
                    // The password dialog is owned by the active form only when it is visible and
                    // not disposed; otherwise it shows with no owner.
                    if (owner != null && !owner.IsDisposed && owner.Visible)
                        frmLogin.ShowDialog(owner);
                    else
                        frmLogin.ShowDialog();
                    // The submitted flag is read inside the using block, before the form is
                    // disposed.
                    if (frmLogin.submitted)
                        output = true;
                }
                return output;
            };
            // Opens the column chooser modelessly and keeps it on top, so the grid stays usable
            // while columns are chosen. The chooser is owned by the grid's form, so WinForms
            // minimises and closes it with that form. When FindForm returns null, it has no owner.
            MyRadGridView.OpenColumnChooser = (MyRadGridView dgv) =>
            {
                var frm_1 = new frmColumnChooser(dgv);
                frm_1.TopMost = true;
                frm_1.Owner = dgv.FindForm();
                frm_1.Show();
            };

            // Picks the management form from the ItemListType and returns the chosen ID. The
            // meaning of h1 depends on the branch: raste for Group, group ID for a restricted
            // Service search, table for IDName, and group type for Group2. For example, il = Group
            // with h1 = null opens frmManageGroups with Raste = -1 and type Kala.
            ucSelectItem.CallManageKala = (il, h1, h2,searchManageFormRestricted) =>
            {
                // -1 is returned when no branch matches and for pickers whose selection is not
                // read (paper size, store, vehicle).
                var id = -1;
                if (il == ItemListType.Kala || il == ItemListType.KalaForRemain)
                {
                    using (var frm = new ChapyarForms.FrmManageKala() { SelectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.SelectedID;
                    }
                }
                else if (il == ItemListType.Group)
                {
                    // A null h1 becomes Raste -1 through the ?? operator before the cast to int.
                    using (var frm = new frmManageGroups() { selectMode = true, Raste = (int)(h1 ?? -1), type = groupTypeEnum.Kala })
                    {
                        frm.ShowDialog();
                        id = frm.selectedID;
                    }
                }
                else if (il == ItemListType.GetRaste || il == ItemListType.Raste)
                {
                    using (var frm = new ChapyarForms.FrmManageRaste() { SelectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.SelectedID;
                    }

                }
                else if (il == ItemListType.GetObjectProperty)
                {
                    // This branch uses a constructor argument instead of a select-mode flag, and
                    // still reads SelectedID after the dialog closes.
                    using (var frm = new ChapyarForms.FrmManageObjectProperty(cmdShowPerson: true))
                    {
                        frm.ShowDialog();
                        id = frm.SelectedID;
                    }
                }
                else if (il == ItemListType.Device)
                {
                    using (var frm = new frmManageDevice() { selectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.selectedID;
                    }
                }
                else if (il == ItemListType.GetPaperSize)
                {
                    using (var frm = new frmDefaultPaperSize())
                    {
                        frm.ShowDialog();
                    }
                }
                else if (il == ItemListType.Service)
                {
                    // OneItemSelect mode is what lets SelectedID carry a single chosen service
                    // back.
                    using(FrmManageService frm=new FrmManageService(FrmManageService.ServiceFormMode.OneItemSelect))
                    {
                        if(searchManageFormRestricted)
                        {

                            // The restricted path casts h1 directly, so it throws if h1 is null;
                            // the group's RASTE then fixes and locks the raste filter.
                            frm.LoadGroupID = (int)h1;
                            frm.EnableGroups = false;
                            groupsClass grp=new groupsClass();
                            // LoadGroupID must be set before select, because the group row is
                            // loaded from it, and RASTE is only meaningful after that load.
                            grp.select(frm.LoadGroupID);
                            frm.LoadRasteID= grp.RASTE;
                            frm.EnableRaste = false;
                        }
                        frm.ShowDialog();
                        id=frm.SelectedID;
                    }
                }
                else if ( il == ItemListType.Store || il == ItemListType.DepartmentStore)
                {
                    using (var frm = new frmManageStore() { SelectMode = true})
                    {
                        frm.ShowDialog();
                    }
                }
                else if (il == ItemListType.IDName)
                {
                    // A null h1 becomes (tablesEnum)(-1), a value cast from -1 rather than a named
                    // member.
                    using (var frm = new frmIDNameTable() { selectMode = true, tableID = (tablesEnum)(h1 ?? -1)})
                    {
                        frm.ShowDialog();
                        id = frm.selectedID;
                    }
                }
                else if (il == ItemListType.Vehicle || il == ItemListType.ManageVehicle)
                {
                    using (var frm = new frmManageVahed())
                    {
                        frm.ShowDialog();
                    }
                }
                else if (il == ItemListType.CheckBook || il == ItemListType.CheckBookChooser)
                {
                    using (var frm = new frmManagePaper(true) { SelectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.SelectedID;
                    }
                }
                else if (il == ItemListType.Bank)
                {
                    using (var frm = new frmManageBank() { SelectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.SelectedID;
                    }
                }
                else if (il == ItemListType.StockTakingEnumeration || il == ItemListType.StockTakingEnumerationForSearch)
                {   
                    using (var frm = new FrmManageStockTakingEnumeration() { SelectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.SelectedID;
                    }
                }
                else if (il == ItemListType.SarFasl)
                {
                    using (var frm = new frmManageSarfasl() { selectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.SelectedID;
                    }
                }
                else if (il == ItemListType.Process || il == ItemListType.ProcessForSearch)
                {
                    using (var frm = new frmManageProcess() { selectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.selectedID;
                    }
                }
                else if (il == ItemListType.User || il == ItemListType.UserForSearch)
                {
                    using (var frm = new frmManageUser() { SelectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.SelectedID;
                    }
                }
                else if (il == ItemListType.Account)
                {
                    using (var frm = new frmManageAccounts() { SelectMode = true })
                    {
                        frm.ShowDialog();
                        id = frm.SelectedID;
                    }
                }
                else if (il == ItemListType.Group2)
                {
                    // Unlike the Group branch, the group type comes from h1 here and no raste is
                    // set. GroupAccount below opens with neither.
                    using (var frm = new frmManageGroups() { selectMode = true,type=(groupTypeEnum)(h1??-1) })
                    {
                        frm.ShowDialog();
                        id = frm.selectedID;
                    }
                }
                else if (il == ItemListType.GroupAccount)
                {
                    using (var frm = new frmManageGroups() { selectMode = true})
                    {
                        frm.ShowDialog();
                        id = frm.selectedID;
                    }
                }
                // In the branches that read a selection, id is whatever SelectedID or selectedID
                // held when the dialog closed, including after a cancel.
                return id;
            };
            // Opens group management for the given group type only. Nothing is returned, and the
            // caller reloads on its own.
            UCGroupSelector.CallManageGroups = (gt) =>
            {
                using (var frm = new frmManageGroups())
                {
                    frm.type = gt;
                    frm.ShowDialog();
                }
            };
            ucSelectPerson.CallColumnChooser = (MyRadGridView dgv) =>
            {

                // Unlike MyRadGridView.OpenColumnChooser, this chooser is modal and disposed on
                // close, so the person picker waits until columns are chosen.
                using (var frm_1 = new frmColumnChooser(dgv))
                {
                    frm_1.ShowDialog();
                }

            };

            // showPartner goes straight to IsPartner. searchIsSeller is an int code compared with
            // 1.
            ucSelectPerson.CallFrmManagePerson = (showPartner,searchIsSeller) => {
                using (var frm = new FrmManagePersons(false) { SelectMode = true })
                {
                    frm.IsPartner = showPartner;
                    // True only when searchIsSeller is 1; the second test never changes the
                    // result.
                    frm.IsSeller = searchIsSeller == 1 && !(searchIsSeller==-1);
                    frm.ShowDialog();
                    // Returning from inside the using block still disposes the form, after
                    // SelectedID has been read.
                    return frm.SelectedID;
                }
            };
            UCSmsChooser.CallManageDefaultSmsBody = () => {
                // The SMS body picker returns selectedID, read before the form is disposed.
                using (var frm = new ChapyarForms.frmManageDefaultSMSBody() { selectMode = true })
                {
                    frm.ShowDialog();
                    return frm.selectedID;
                }
            };
            ucKalaStoreRemain.CallQuickSanadAnbar = (storeId,personId) =>
            {
                // Opens the quick store document form in SanadAnbar mode, with the given store and
                // person set through the initializer. The dialog returns nothing to the caller.
                using (var frm = new ChapyarForms.frmQuickSanadAnbar(-1, frmQuickSanadAnbar.PageModeEnum.SanadAnbar){
              StoreID=storeId,
              PersonID=personId})
                {
                    frm.ShowDialog();
                }
            };
        }
    }
}
