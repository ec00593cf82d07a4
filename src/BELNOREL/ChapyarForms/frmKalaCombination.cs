/*
 * Edits the list of component goods that make up one main good (mainKalaID) and saves it when the
 * user confirms. Load reads the existing rows into kalaCombinatinos, which backs the grid through
 * kalaCombinationClassBindingSource. The user picks a component, sets its ratios either directly
 * in the five relate-to dropdowns and ratio boxes or through one of four quick radio options that
 * fill those controls, and Add appends a row to the in-memory list. Nothing reaches the database
 * until Submit, which rewrites all rows for the main good in one transaction and sets its
 * combination flags. Cancel closes without saving, and the public submitted field tells the caller
 * which way the form ended.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ExceptionHandling;
using BELNOREL.Tools;
using errorHandler = BELNOREL.ExceptionHandling.ErrorHandler;
using userBehaviourLogStatic = mChapyar.database_classes.userBehaviourLogStatic;
using behaviourTypeEnum = mChapyar.database_classes.behaviourTypeEnum;

namespace BELNOREL.ChapyarForms
{
    public partial class frmKalaCombination : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Holds the main good. Load fills it from the database, and updateStringsInControls reads
        /// its name and unit, so captions are only correct after Load has run.
        /// </summary>
        kalaClass kc = new kalaClass();
        /// <summary>
        /// Used only to fetch the list of relate-to options shown in the five dropdowns.
        /// </summary>
        combinationRelateToEnumManager crte = new combinationRelateToEnumManager();
        List<combinationRelateToEnumManager> crteList = new List<combinationRelateToEnumManager>();
        /// <summary>
        /// The list the grid shows. Add, the duplicate check and both delete paths all work on this
        /// same list through the binding source, so it must stay the binding source's DataSource.
        /// </summary>
        List<kalaCombinationClass> kalaCombinatinos = new List<kalaCombinationClass>();
        /// <summary>
        /// Must be set by the caller before the form is shown. Every query and update here is keyed
        /// on it.
        /// </summary>
        public int mainKalaID = -1;
        /// <summary>
        /// Read by the caller after the form closes. It is true only after a successful Submit.
        /// </summary>
        public bool submitted = false;
        configurationClass config = new configurationClass();
        public frmKalaCombination()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these shortcuts fire even when a child control has
        /// focus. F2 and Esc are honoured only with no modifier key held.
        /// </summary>
        private void frmKalaCombination_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && !e.Alt && !e.Shift && !e.Control)
            {
                btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F4, e))
            {
                btnAddKalaCombination_Click(null, null);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }

        /// <summary>
        /// Editing is done by replacing everything: all stored rows for mainKalaID are deleted,
        /// then every row now in the grid is inserted again. All of this, plus the flag updates,
        /// runs in one scope. If any step throws, Complete is never reached and the form stays open
        /// with an error message.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                using (var scope = dataBaseUtils.getTransaction())
                {
                    //حذف ما قبل از درج، چون امکان ویرایش وجود ندارد، به این شکل استفاده می شود
                    kalaCombinationClass kcc = new kalaCombinationClass();
                    kcc.deleteRelToColumn(kalaCombinationEnum.mainKalaID.ToString(), mainKalaID);
                    //درج کالاهایی که ترکیبی هستند
                    foreach (kalaCombinationClass item in kalaCombinationClassBindingSource)
                    {
                        kcc.insert(item.MAIN_KALA_ID
                            , item.COMBINED_OF_KALA_ID
                            , item.WIDTH_RELATE_TO
                            , item.WIDTH_PROPORTION
                            , item.HEIGHT_RELATE_TO
                            , item.HEIGHT_PROPORTION
                            , item.METRAJ_RELATE_TO
                            , item.METRAJ_PROPORTION
                            , item.QTY_RELATE_TO
                            , item.QTY_PROPORTION
                            , item.METRAJ_X_QTY_RELATE_TO
                            , item.METRAJ_X_QTY_PROPORTION
                            );
                    }
                    //حذف یا درج مشخصه ترکیبی در کالای فعلی
                    kalaClass kclss = new kalaClass();
                    // The main good's combination flag follows the grid. It is true if at least
                    // one component row remains and false if the user deleted them all, so saving
                    // an empty list also clears the flag.
                    if (kalaCombinationClassBindingSource.Count > 0)
                    {
                        kclss.updateColumn(mainKalaID, kalaEnum.isCombinedOf.ToString(), true);
                    }
                    else
                    {
                        kclss.updateColumn(mainKalaID, kalaEnum.isCombinedOf.ToString(), false);
                    }
                    kclss.updateColumn(mainKalaID, kalaEnum.AddCombinationAfterOrderAdded.ToString(), chxPerformAfterOrderAdded.Checked);
                    scope.Complete();
                    submitted = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmKalaCombination, subErrors.btnSubmit_Click, ex);
                tools.showMessageBox("خطا", "خطا در ثبت، دوباره امتحان کنید", false);
            }
        }

        /// <summary>
        /// Logs the opening first, then stops early if the module is not licensed. Closing is
        /// queued with BeginInvoke so it runs after Load returns, rather than closing the form from
        /// inside its own Load handler.
        /// </summary>
        private void frmKalaCombination_Load(object sender, EventArgs e)
        {
            userBehaviourLogStatic.insert(mainDataBase.GlobalUserID, behaviourTypeEnum.open_form, this.Name);

            if (!mySettingClass.isModuleActive(ModulesEnum.کالای_ترکیبی))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            config.select(false, true);
            ucSelectKala1.LoadDataSet(config);
            crteList = crte.getList();
            // All five binding sources share one option list. Each dropdown has its own
            // BindingSource, so each keeps its own current position and choosing a value in one
            // does not move the others.
            combinationRelateToEnumManagerBindingSource.DataSource = combinationRelateToEnumManagerBindingSource1.DataSource = combinationRelateToEnumManagerBindingSource2.DataSource = combinationRelateToEnumManagerBindingSource3.DataSource = combinationRelateToEnumManagerBindingSource4.DataSource = crteList;
            combinationRelateToEnumManagerBindingSource.ResetBindings(false);
            combinationRelateToEnumManagerBindingSource1.ResetBindings(false);
            combinationRelateToEnumManagerBindingSource2.ResetBindings(false);
            combinationRelateToEnumManagerBindingSource3.ResetBindings(false);
            combinationRelateToEnumManagerBindingSource4.ResetBindings(false);
            kalaCombinationClassBindingSource.DataSource = kalaCombinatinos;
            kalaCombinationClassBindingSource.ResetBindings(false);
            // -1 is used throughout as "no relation chosen". cmxs_selectedIndexChanged and Add
            // treat -1, or a null value, this way.
            this.cmxWidth.SelectedValue = this.cmxHeight.SelectedValue = this.cmxMetraj.SelectedValue = this.cmxMetrajXQty.SelectedValue = this.cmxQty.SelectedValue = -1;

            //مشخص کردن نوع پیش فرض کالای مورد نظر بر اساس تنظیمات در ابتدای کار
            ucSelectKala1.ShowAll = config.SHOW_ALL_KALA;
            // This local kalaCombinationClass hides the kalaClass field of the same name, so the
            // field is reached below through this.kc.
            kalaCombinationClass kc = new kalaCombinationClass();
            kc.openConnection();
            // Replaces the empty list bound above with the rows stored for this main good, and
            // rebinds so the grid shows them.
            kalaCombinatinos = kc.getList(kc.selectRelToColumn(kalaCombinationEnum.mainKalaID.ToString(), mainKalaID));
            kalaCombinationClassBindingSource.DataSource = kalaCombinatinos;
            kalaCombinationClassBindingSource.ResetBindings(false);
            kc.closeConnection();
            //نمایش وضعیت ترکیبی با ثبت سفارش
            this.kc.select(mainKalaID, false, false);
            chxPerformAfterOrderAdded.Checked = this.kc.ADD_COMBINATION_AFTER_ORDER_ADDED;
            updateStringsInControls();
        }

        /// <summary>
        /// Keeps the two ways of describing size apart. Width and height stay enabled only while
        /// neither metraj nor metraj×qty is chosen. Metraj is enabled only when width, height and
        /// metraj×qty are all unset, and metraj×qty only when width, height and metraj are unset.
        /// Qty is never disabled. For example, picking any width value disables both the metraj and
        /// the metraj×qty controls until width is set back to -1.
        /// </summary>
        private void cmxs_selectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            //اگر عرض خالی بود یا منفی یک بود، بقیه در دسترس قرار گیرند
            bool t = ((int)(cmxMetraj.SelectedValue ?? -1) == -1 && (int)(cmxMetrajXQty.SelectedValue ?? -1) == -1);
            txtWidthProportion.Enabled = cmxWidth.Enabled = t;
            //اگر ارتفاع خالی بود یا منفی یک بود، بقیه در دسترس قرار گیرند
            txtHeightProportion.Enabled = cmxHeight.Enabled = t;
            //اگر متراژ خالی بود یا منفی یک بود، بقیه در دسترس قرار گیرند
            txtMetrajProportion.Enabled = cmxMetraj.Enabled = (int)(cmxWidth.SelectedValue ?? -1) == -1 && (int)(cmxHeight.SelectedValue ?? -1) == -1 && (int)(cmxMetrajXQty.SelectedValue ?? -1) == -1;
            //اگر متراژ به تعداد خالی بود یا منفی یک بود، بقیه در دسترس قرار گیرند
            txtMetrajXQtyProportion.Enabled = cmxMetrajXQty.Enabled = (int)(cmxWidth.SelectedValue ?? -1)  == -1 && (int)(cmxHeight.SelectedValue ?? -1) == -1 && (int)(cmxMetraj.SelectedValue ?? -1) == -1;
        }

        /// <summary>
        /// Checks run in this order: a component must be selected, it must not already be in the
        /// list, and a width ratio needs matching height and qty ratios (a height ratio likewise
        /// needs width and qty). Only then is the row added with the five dropdown values, where an
        /// empty dropdown becomes -1.
        /// </summary>
        private void btnAddKalaCombination_Click(object sender, EventArgs e)
        {
            if (ucSelectKala1.SelectedStuffID == -1)
            {
                tools.showMessageBox("خطا", "نام کالای ترکیبی را وارد نکرده‌اید", false);
                ucSelectKala1.Focus();
                return;
            }
            // The duplicate test compares component IDs only, so the same good cannot appear twice
            // for one main good, whatever its ratios.
            if(kalaCombinatinos.FindIndex(x=>x.COMBINED_OF_KALA_ID == ucSelectKala1.SelectedStuffID) != -1)
            {
                tools.showMessageBox("خطا", "این کالا وارد شده است", false);
                return;
            }
            //بررسی های مربوط به مشخص کردن دستی
            if (txtWidthProportion.decimal_number > 0)
            {
                if(txtHeightProportion.decimal_number <= 0)
                {
                    tools.showMessageBox("خطا", "چنانچه برای عرض نسبت مشخص کرده‌اید، باید برای ارتفاع و تعداد نیز نسبت مورد نظر را مشخص کنید");
                    return;
                }
                if (txtQtyProportion.decimal_number <= 0)
                {
                    tools.showMessageBox("خطا", "چنانچه برای عرض نسبت مشخص کرده‌اید، باید برای ارتفاع و تعداد نیز نسبت مورد نظر را مشخص کنید");
                    return;
                }
            }
            else if (txtHeightProportion.decimal_number > 0)
            {
                if (txtWidthProportion.decimal_number <= 0)
                {
                    tools.showMessageBox("خطا", "چنانچه برای ارتفاع نسبت مشخص کرده‌اید، باید برای عرض و تعداد نیز نسبت مورد نظر را مشخص کنید");
                    return;
                }
                if (txtQtyProportion.decimal_number <= 0)
                {
                    tools.showMessageBox("خطا", "چنانچه برای ارتفاع نسبت مشخص کرده‌اید، باید برای عرض و تعداد نیز نسبت مورد نظر را مشخص کنید");
                    return;
                }
            }
            kalaCombinatinos.Add(
                new kalaCombinationClass(
                    mainKalaID
                    , ucSelectKala1.SelectedStuffID
                    , (combinationRelateToEnum)(int)(cmxWidth.SelectedValue ?? -1)
                    , txtWidthProportion.decimal_number
                    , (combinationRelateToEnum)(int)(cmxHeight.SelectedValue ?? -1)
                    , txtHeightProportion.decimal_number
                    , (combinationRelateToEnum)(int)(cmxMetraj.SelectedValue ?? -1)
                    , txtMetrajProportion.decimal_number
                    , (combinationRelateToEnum)(int)(cmxQty.SelectedValue ?? -1)
                    , txtQtyProportion.decimal_number
                    , (combinationRelateToEnum)(int)(cmxMetrajXQty.SelectedValue ?? -1)
                    , txtMetrajXQtyProportion.decimal_number
                    ));
            kalaCombinationClassBindingSource.DataSource = kalaCombinatinos;
            kalaCombinationClassBindingSource.ResetBindings(false);
            // Clears the manual fields after each add so the next component starts from no
            // relation. Setting the dropdowns back to -1 re-enables all of them through
            // cmxs_selectedIndexChanged.
            txtWidthProportion.Text = txtHeightProportion.Text = txtMetrajProportion.Text = txtMetrajXQtyProportion.Text = txtQtyProportion.Text = "";
            cmxWidth.SelectedValue = cmxHeight.SelectedValue = cmxMetraj.SelectedValue = cmxMetrajXQty.SelectedValue = cmxQty.SelectedValue = -1;
        }

        /// <summary>
        /// Removes the grid's current row without asking. Nothing happens when the grid is empty.
        /// </summary>
        private void btnDeleteRecord_Click(object sender, EventArgs e)
        {
            if (kalaCombinationClassBindingSource.Current != null)
            {
                kalaCombinationClassBindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Config was created with the form and is released here, after the closing is logged.
        /// </summary>
        private void frmKalaCombination_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(mainDataBase.GlobalUserID, behaviourTypeEnum.close_form, this.Name);
            config.Dispose();
        }

        private void dgvKalaCombination_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Clears any local DrawText value first, so a setting left on a reused cell element
            // does not carry over to another column.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "delete":
                    GridCommandCellElement commandCell = e.CellElement as GridCommandCellElement;
                    commandCell.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    commandCell.CommandButton.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
                    break;
            }
        }

        /// <summary>
        /// Clicks on the header row are ignored. A click in the delete column asks for
        /// confirmation, then removes the current row from the list and refreshes the grid.
        /// </summary>
        private void dgvKalaCombination_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Row is GridViewTableHeaderRowInfo)
                    return;
                switch (e.Column.Name)
                {
                    case "delete"://ستون حذف
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                        {
                            this.kalaCombinationClassBindingSource.RemoveCurrent();
                            dgvKalaCombination.TableElement.Update(GridUINotifyAction.DataChanged);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmSanadAnbar, subErrors.dgvData_CellClick, ex);
            }
        }

        /// <summary>
        /// Each quick option enables only its own ratio box, then rewrites the manual controls from
        /// that box's value.
        /// </summary>
        private void rdbMetrMetrProportion_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtMetrMetrProportion.Enabled = rdbMetrMetrProportion.IsChecked;
            updateControlBySelectedRDB(1);
        }

        /// <summary>
        /// Turns a quick option into manual settings. 1: width, height and qty all take the
        /// metr-metr value, with relate-to values 0, 1 and 2. 2: only metraj×qty is set, taking the
        /// metr-qty value with relate-to 2, and the rest are cleared. 3: width and height become 1
        /// and qty takes the qty-qty value. 4: width and qty become 1 and height takes the qty-metr
        /// value. For example, typing 3 in option 3 gives width 1, height 1 and qty 3. In every
        /// option, metraj×qty is reset unless option 2 is the one chosen.
        /// </summary>
        private void updateControlBySelectedRDB(int v)
        {
            switch (v)
            {
                case 1:
                    txtWidthProportion.Text = txtHeightProportion.Text = txtQtyProportion.Text = txtMetrMetrProportion.Text;
                    cmxWidth.SelectedValue = 0;
                    cmxHeight.SelectedValue = 1;
                    cmxQty.SelectedValue = 2;
                    txtMetrajXQtyProportion.Text = "0";
                    cmxMetrajXQty.SelectedValue = -1;
                    break;
                case 2:
                    txtWidthProportion.Text = "0";
                    cmxWidth.SelectedValue = -1;
                    txtHeightProportion.Text = "0";
                    cmxHeight.SelectedValue = -1;
                    txtMetrajXQtyProportion.Text = txtMetrQtyProportion.Text;
                    cmxMetrajXQty.SelectedValue = 2;
                    txtQtyProportion.Text = "0";
                    cmxQty.SelectedValue = -1;
                    break;
                case 3:
                    txtWidthProportion.Text = "1";
                    cmxWidth.SelectedValue = 0;
                    txtHeightProportion.Text = "1";
                    cmxHeight.SelectedValue = 1;
                    txtQtyProportion.Text = txtQtyQtyPropportion.Text;
                    cmxQty.SelectedValue = 2;
                    txtMetrajXQtyProportion.Text = "0";
                    cmxMetrajXQty.SelectedValue = -1;
                    break;
                case 4:
                    txtWidthProportion.Text = "1";
                    cmxWidth.SelectedValue = 0;
                    txtHeightProportion.Text = txtQtyMetrProportion.Text;
                    cmxHeight.SelectedValue = 1;
                    txtQtyProportion.Text = "1";
                    cmxQty.SelectedValue = 2;
                    txtMetrajXQtyProportion.Text = "0";
                    cmxMetrajXQty.SelectedValue = -1;
                    break;
            }
        }

        /// <summary>
        /// All four quick ratio boxes share this handler. The Tag set in the designer tells which
        /// option to re-apply, so the manual fields update as the user types.
        /// </summary>
        private void txtProportionsInTop_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            switch (txtBox.Tag.ToString())
            {
                case "metrmetr":
                    updateControlBySelectedRDB(1);
                    break;
                case "metrqty":
                    updateControlBySelectedRDB(2);
                    break;
                case "qtyqty":
                    updateControlBySelectedRDB(3);
                    break;
                case "qtymetr":
                    updateControlBySelectedRDB(4);
                    break;
            }
        }

        private void rdbMetrQtyProportion_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtMetrQtyProportion.Enabled = rdbMetrQtyProportion.IsChecked;
            updateControlBySelectedRDB(2);
        }

        private void rdbQtyQtProportion_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtQtyQtyPropportion.Enabled = rdbQtyQtProportion.IsChecked;
            updateControlBySelectedRDB(3);
        }

        private void rdbQtyMetrProportion_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtQtyMetrProportion.Enabled = rdbQtyMetrProportion.IsChecked;
            updateControlBySelectedRDB(4);
        }

        /// <summary>
        /// The captions include the selected component's name and unit, so they are rebuilt
        /// whenever the selection changes.
        /// </summary>
        private void ucSelectKala1_SelectedKalaChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            updateStringsInControls();
        }

        /// <summary>
        /// The radio texts describe the main good (its name, or its unit and name), and the labels
        /// beside each ratio box describe the selected component. Two radios share each caption and
        /// two labels share each sentence. With no component selected, its name and unit are shown
        /// as empty text.
        /// </summary>
        private void updateStringsInControls()
        {
            string currentKalaName = kc.NAME;
            string newKalaName = (this.ucSelectKala1.SelectedStuff != null) ? ucSelectKala1.SelectedStuff.NAME : "";
            string metrMetrStr = "هر یک متر مربع «{0}» ";
            string metrQtyStr = "هر تعداد ({0}) کالای «{1}» ";
            string metrMetrLbl = "برابر هر متر مربع «{0}» می باشد.";
            string metrQtyLbl = "برابر تعداد ({0}) «{1}» می باشد.";
            metrMetrStr = string.Format(metrMetrStr, currentKalaName);
            metrQtyStr = string.Format(metrQtyStr, kc.VAHED_NAME, currentKalaName);
            metrMetrLbl = string.Format(metrMetrLbl, newKalaName);
            metrQtyLbl = string.Format(metrQtyLbl, (this.ucSelectKala1.SelectedStuff != null) ? ucSelectKala1.SelectedStuff.VAHED_NAME : "", newKalaName);
            rdbMetrQtyProportion.Text = rdbMetrMetrProportion.Text = metrMetrStr;
            rdbQtyQtProportion.Text = rdbQtyMetrProportion.Text = metrQtyStr;
            lblMetrMetrProportion.Text = lblQtyMetrProportion.Text = metrMetrLbl;
            lblMetrQtyProportion.Text = lblQtyQtyProportion.Text = metrQtyLbl;
        }
    }
}
