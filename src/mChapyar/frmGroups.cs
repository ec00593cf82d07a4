/*
 * Lets a user create or edit one group record and reports the result back through public fields.
 * Before showing it, a caller may set ID to edit an existing row, type to fix the group type, or
 * raste and groupName to preset a related group. After the form closes, submitted and ID say
 * whether a row was saved and which one. Loading checks access, fills the lookup lists and then
 * applies those presets. Submitting validates, then updates or inserts; inserting a price-related
 * group also creates price rows for each kala, service, paper and lithography item inside one
 * transaction.
 */
using groupTypes = BELNOREL.ChapyarBT.BUS.groupTypes;
using groupsClass = BELNOREL.ChapyarBT.BUS.groupsClass;
using rasteEnum = BELNOREL.ChapyarBT.Utils.rasteEnum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using mChapyar.Properties;
using mChapyar.database_classes;
using mChapyar.utils_class;
using toolsSpace;
using System.Transactions;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using groupTypeEnum = BELNOREL.ChapyarBT.BUS.groupTypeEnum;


namespace mChapyar
{
    public partial class frmGroups : RadForm
    {
        /// <summary>
        /// Source of the group-type list; InitializeForm binds the result of its groups() call to
        /// cmxGroupType.
        /// </summary>
        groupTypes gtc = new groupTypes();
        List<groupTypes> gtcs = new List<groupTypes>();

        /// <summary>
        /// Becomes true only when a submit ends with ID other than -1, just before the form closes;
        /// cancel sets it back to false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// -1 means a new group; any other value is the row to edit. A successful insert stores the
        /// new row's id here, and a failed insert resets it to -1.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Any value other than unKnown presets a related group for that raste, with groupName as
        /// its name, and hides the type picker.
        /// </summary>
        public rasteEnum raste = rasteEnum.unKnown;
        public string groupName = "";
        public groupsClass gc = new groupsClass();
        /// <summary>
        /// Initiator leaves the type open to choose; any other value is preselected and its combo
        /// hidden.
        /// </summary>
        public groupTypeEnum type = groupTypeEnum.Initiator;
        public frmGroups()
        {
            InitializeComponent();         
        }

        /// <summary>
        /// Logs the open, then closes the form unless the user has edit rights (for an existing ID)
        /// or insert rights (for a new group).
        /// </summary>
        private void frmGroups_Load(object sender, EventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, mChapyar.database_classes.behaviourTypeEnum.open_form, this.Name);
            if (ID != -1)
            {
                if (!accessGroupUtils.checkAccess(programPartsEnum.GroupManagement, accessTypeEnum.edit))
                {
                    // BeginInvoke queues the Close, so it runs after the Load handler has
                    // returned.
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.Close));
                    return;
                }
            }
            else
            {
                if (!accessGroupUtils.checkAccess(programPartsEnum.GroupManagement, accessTypeEnum.insert))
                {
                    this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.Close));
                    return;
                }
            }
            // Loads only price-related groups into the table that cmxInheritFrom is bound to, so
            // these are the only groups a new price group can inherit from.
            this.groupsTableAdapter.FillByGroupType(this.chapYarDataSet.groups, (int)groupTypeEnum.relateToPrice);
            foreach (Control ctrl in gpxInfo.Controls)
            {
                // Every control in the info box is set to a regular Tahoma 8.25 font, the same
                // font the form uses.
                ctrl.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular);
            }
            InitializeForm();
        }

        /// <summary>
        /// Loads the lookup lists first so the SelectedValue assignments below can find their
        /// items. The three presets then run in order, so a raste preset overrides the name, type
        /// and raste loaded for an ID.
        /// </summary>
        private void InitializeForm()
        {
            this.rasteTableTableAdapter.FillByExtended(this.chapYarDataSet.rasteTable, false, false, false, true);
            gtcs = gtc.groups();
            groupTypesBindingSource.DataSource = gtcs;
            // false tells the bound combo that the list items changed, not the schema, so it
            // reloads its entries.
            groupTypesBindingSource.ResetBindings(false);
            if (type != groupTypeEnum.Initiator)
            {
                // Setting SelectedValue raises SelectedIndexChanged, which shows the raste or
                // inherit picker that matches this type.
                cmxGroupType.SelectedValue = (int)type;
                lblGroupType.Visible = cmxGroupType.Visible = false;
            }
            if (ID != -1)
            {
                // Loads the row into gc's properties, which the following lines copy into the
                // controls.
                gc.select(ID, false);
                txtName.Text = gc.NAME;
                // The type must be set before the raste, because a type change resets cmxRaste to
                // its first item.
                cmxGroupType.SelectedValue = (int)gc.GROUP_TYPE;
                cmxRaste.SelectedValue = gc.RASTE;
                txtDescription.Text = gc.DESCRIPTION;
                cmxInheritFrom.SelectedValue = gc.INHERI_FROM_ID;

            }
            if (raste != rasteEnum.unKnown)
            {
                txtName.Text = groupName;
                // Type first, then raste, for the same reason as in the ID block above.
                cmxGroupType.SelectedValue = (int)groupTypeEnum.related;
                cmxRaste.SelectedValue = (int)raste;
                lblGroupType.Visible = cmxGroupType.Visible = false;
            }

        }

        /// <summary>
        /// Shows only the extra picker the chosen type needs: the raste picker for related, the
        /// inherit source for relateToPrice, and neither for any other type.
        /// </summary>
        private void cmxGroupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing changes while no type item is selected.
            if (cmxGroupType.SelectedValue != null)
            {
                // Each type change resets the raste choice, so a raste picked earlier does not
                // carry over.
                cmxRaste.SelectedIndex = 0;
                if ((int)cmxGroupType.SelectedValue == (int)groupTypeEnum.related)
                {
                    lblRaste.Visible = cmxRaste.Visible = true;
                    lblInheritFrom.Visible = cmxInheritFrom.Visible = false;
                }
                else if ((int)cmxGroupType.SelectedValue == (int)groupTypeEnum.relateToPrice)
                {
                    lblRaste.Visible = cmxRaste.Visible = false;
                    lblInheritFrom.Visible = cmxInheritFrom.Visible = true;
                }
                else
                {
                    lblRaste.Visible = cmxRaste.Visible = false;
                    lblInheritFrom.Visible = cmxInheritFrom.Visible = false;
                }
            }
        }

        /// <summary>
        /// Checks the type and inherit choices directly, then runs the Validating handlers, then
        /// saves. The form closes only if ID ends up other than -1.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // A null selection is treated as -1, the same as no type chosen.
            if ((int)(cmxGroupType.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "نوع گروه را مشخص نکرده\u200cاید", false);
                cmxGroupType.Focus();
                return;
            }
            else if ((groupTypeEnum)(cmxGroupType.SelectedValue ?? -1) == groupTypeEnum.relateToPrice && cmxInheritFrom.SelectedIndex == -1)
            {
                // A price-related group needs a group to inherit from, so the save stops here when
                // none is selected.
                tools.showMessageBox("خطا", "ارث بری به درستی انتخاب نشده است", false);
                cmxInheritFrom.Focus();
                return;                
            }

            // Runs each enabled control's Validating handler. AutoValidate is disabled on this
            // form, so the name and type checks take effect only here.
            if (!this.ValidateChildren(ValidationConstraints.Enabled))
            {
                return;
            }

            if (ID != -1)
            {
                // A raste or inherit combo with nothing selected is passed as -1.
                gc.update(ID, txtName.Text, (groupTypeEnum)cmxGroupType.SelectedValue, txtDescription.Text, (int)(cmxRaste.SelectedValue ?? -1), (int)(cmxInheritFrom.SelectedValue ?? -1), false);                
            }
            else
            {
                // The insert and all price rows share one scope. If anything throws, Complete is
                // skipped, so the scope is not committed when it is disposed.
                TransactionScope newScope = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted, new TimeSpan());
                using (newScope)
                {
                    try
                    {
                        // ID now holds the new group's id, which is the owner of every price row
                        // inserted below.
                        ID = gc.insert(txtName.Text, (groupTypeEnum)cmxGroupType.SelectedValue, txtDescription.Text, (int)(cmxRaste.SelectedValue ?? -1), (int)(cmxInheritFrom.SelectedValue ?? -1), -1, false);
                        if ((groupTypeEnum)cmxGroupType.SelectedValue == groupTypeEnum.relateToPrice)
                        {
                            //ارث بری از گروه قیمت دیگر
                            int fromGroup = (int)cmxInheritFrom.SelectedValue;
                            priceGroupClass pgc = new priceGroupClass();
                            kalaClass kc = new kalaClass();
                            serviceClass sc = new serviceClass();
                            paperClass pc = new paperClass();
                            LithographyClass lc = new LithographyClass();

                            // Each list is read between its own open and close calls, and all four
                            // lists are read before any price row is inserted.
                            kc.openConnection();
                            List<kalaClass> kcs = kc.getList(kc.selectAll(), true);
                            kc.closeConnection();

                            sc.openConnection();
                            List<serviceClass> scs = sc.getList(sc.selectAll(), true);
                            sc.closeConnection();

                            pc.openConnection();
                            List<paperClass> pcs = pc.getList(pc.selectRelToColumn("", null, ""));
                            pc.closeConnection();

                            lc.openConnection();
                            List<LithographyClass> lcs = lc.getList(lc.selectRelToColumn("", null, ""));
                            lc.closeConnection();


                            // Adds one price row per kala item with category code 1. All four
                            // values start at zero and are copied from the source group when
                            // fromGroup is not -1.
                            foreach (kalaClass kcc in kcs)
                            {
                                Decimal byPrice = 0;
                                Decimal byPercent = 0;
                                Decimal sellPrice = 0;
                                Decimal sellPercent = 0;
                                if (fromGroup != -1)
                                {
                                    // Loads the source group's row for category 1 and this item
                                    // into pgc, then the following lines read its properties.
                                    pgc.select(1, fromGroup, kcc.ID);
                                    byPrice = pgc.BUY_PRICE;
                                    byPercent = pgc.BUY_PERCENT;
                                    sellPrice = pgc.SELL_PRICE;
                                    sellPercent = pgc.SELL_PERCENT;
                                }

                                // The arguments go in the order buy price, sell price, buy
                                // percent, sell percent, which differs from the order the
                                // variables are declared above.
                                pgc.insert(1, kcc.ID, ID, byPrice, sellPrice, byPercent, sellPercent, -1, false);

                            }

                            // Services follow the same pattern with category code 2.
                            foreach (serviceClass scc in scs)
                            {
                                Decimal byPrice = 0;
                                Decimal byPercent = 0;
                                Decimal sellPrice = 0;
                                Decimal sellPercent = 0;
                                if (fromGroup != -1)
                                {
                                    pgc.select(2, fromGroup, scc.ID);
                                    byPrice = pgc.BUY_PRICE;
                                    byPercent = pgc.BUY_PERCENT;
                                    sellPrice = pgc.SELL_PRICE;
                                    sellPercent = pgc.SELL_PERCENT;
                                }

                                pgc.insert(2, scc.ID, ID, byPrice, sellPrice, byPercent, sellPercent, -1, false);

                            }

                            // Papers follow the same pattern with category code 3.
                            foreach (paperClass pcc in pcs)
                            {
                                Decimal byPrice = 0;
                                Decimal byPercent = 0;
                                Decimal sellPrice = 0;
                                Decimal sellPercent = 0;
                                if (fromGroup != -1)
                                {
                                    pgc.select(3, fromGroup, pcc.ID);
                                    byPrice = pgc.BUY_PRICE;
                                    byPercent = pgc.BUY_PERCENT;
                                    sellPrice = pgc.SELL_PRICE;
                                    sellPercent = pgc.SELL_PERCENT;
                                }

                                pgc.insert(3, pcc.ID, ID, byPrice, sellPrice, byPercent, sellPercent, -1, false);

                            }

                            // Each lithography item gets two rows, codes 4 and 5, and each row is
                            // copied separately from the source group.
                            foreach (LithographyClass lcc in lcs)
                            {
                                Decimal byPrice = 0;
                                Decimal byPercent = 0;
                                Decimal sellPrice = 0;
                                Decimal sellPercent = 0;
                                if (fromGroup != -1)
                                {
                                    pgc.select(4, fromGroup, lcc.ID);
                                    byPrice = pgc.BUY_PRICE;
                                    byPercent = pgc.BUY_PERCENT;
                                    sellPrice = pgc.SELL_PRICE;
                                    sellPercent = pgc.SELL_PERCENT;
                                }

                                pgc.insert(4, lcc.ID, ID, byPrice, sellPrice, byPercent, sellPercent, -1, false);

                                // These resets stop code 5 from reusing the code 4 values when
                                // fromGroup is -1.
                                byPrice = 0;
                                byPercent = 0;
                                sellPrice = 0;
                                sellPercent = 0;
                                if (fromGroup != -1)
                                {
                                    pgc.select(5, fromGroup, lcc.ID);
                                    byPrice = pgc.BUY_PRICE;
                                    byPercent = pgc.BUY_PERCENT;
                                    sellPrice = pgc.SELL_PRICE;
                                    sellPercent = pgc.SELL_PERCENT;
                                }

                                pgc.insert(5, lcc.ID, ID, byPrice, sellPrice, byPercent, sellPercent, -1, false);

                            }
                        }
                        // Marks the transaction for commit; this line is reached only when the
                        // insert and every price row succeeded.
                        newScope.Complete();
                    }
                    catch (Exception ex)
                    {
                        // Resetting ID keeps submitted false and leaves the form open, so the user
                        // can try again.
                        ID = -1;
                        errorHandler.writeError(utils_class.classEnum.frmGroups, utils_class.subErrors.btnSubmit_Click_insert, ex, true);
                        tools.showMessageBox("خطا", "خطا در ثبت گروه قیمت، لطفا دوباره تلاش کنید", false);
                    }

                }
            }
            // Both the update path and a successful insert reach this point with ID set, so both
            // close the form with submitted true.
            if (ID != -1)
            { submitted = true; this.Close(); }

        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }

        /// <summary>
        /// Flags a missing type and, for related groups, a missing raste. Either error cancels the
        /// event, so ValidateChildren returns false and the save stops.
        /// </summary>
        private void cmxGroupType_Validating(object sender, CancelEventArgs e)
        {
            bool validated = false;
            if (cmxGroupType.SelectedValue == null || (int)cmxGroupType.SelectedValue == -1)
            {
                errorProvider1.SetError(cmxGroupType, "مربوط به چه موضوعی است؟");
                validated = true;
            }
            if ((int)cmxGroupType.SelectedValue == (int)groupTypeEnum.related
               && (cmxRaste.SelectedValue == null || (int)cmxRaste.SelectedValue == -1))
            {
                errorProvider1.SetError(cmxRaste, "رسته مربوطه را مشخص کنید");
                validated = true;
            }
            // validated is true when a check failed, so assigning it to Cancel marks this control
            // as invalid.
            e.Cancel = validated;

        }

        /// <summary>
        /// Rejects an empty name; a name of only spaces passes, since the check covers only null or
        /// empty text.
        /// </summary>
        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            bool validated = false;
            if (string.IsNullOrEmpty(((TextBox)sender).Text))
            {
                errorProvider1.SetError((Control)sender, "پر کردن این فیلد اجباری است");
                validated = true;
            }
            e.Cancel = validated;

        }


        /// <summary>
        /// Clears the name error once validation passes.
        /// </summary>
        private void txtName_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError((Control)sender, string.Empty);
        }

        private void cmxGroupType_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError((Control)sender, string.Empty);
        }

        /// <summary>
        /// Logs the close, matching the open entry written in Load.
        /// </summary>
        private void frmGroups_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, mChapyar.database_classes.behaviourTypeEnum.close_form, this.Name);
        }

        /// <summary>
        /// KeyPreview is on, so F2 and Escape work from any focused control. They call the button
        /// handlers directly with null arguments, which neither handler reads.
        /// </summary>
        private void frmGroups_KeyDown(object sender, KeyEventArgs e)
        {
            if (BELNOREL.Tools.KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.Escape, e))

            {
                btnCancel_Click_1(null, null);
            }
        }


    }
}
