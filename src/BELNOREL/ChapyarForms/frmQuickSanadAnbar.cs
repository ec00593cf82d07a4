/*
 * Builds a warehouse document (sanad anbar) or a buy order from the grid of item rows on this
 * form, and writes the matching stock log rows (kalaLog) for it. On load, the form checks access,
 * reads the configuration and lookup data, then fills the header and item controls from an
 * existing record when ID is not -1. On submit, it validates the rows and header, then writes
 * inside one TransactionScope. In SanadAnbar mode it writes only the document and its log rows. In
 * Order mode it saves the order and its items first, then the document that refers to that order
 * and its log rows. ID, _sanadAnbar and _order are shared by the load and save paths.
 */
using BELNOREL;
using BELNOREL.Tools;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using RowKala = BELNOREL.UserControls.RowKala;
using ucManageRowKala = BELNOREL.UserControls.ucManageRowKala;
using VoroodKhoroojEnum = BELNOREL.IChapyarBT.Enums.VoroodKhoroojEnum;
using BELNOREL.UserControls.QuickSanadAnbar;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.ViewClasses;
using refTypeEnum = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Collections.Generic;
using System.Transactions;
using toolsSpace;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickSanadAnbar : RadForm
    {
        /// <summary>
        /// -1 means a new record. In SanadAnbar mode this is the document id and in Order mode the
        /// order id; both save paths overwrite it with the id that was saved.
        /// </summary>
        public int ID { get; set; } = -1;
        /// <summary>
        /// -1 means no store is preset. The value 0 is special: InitForm selects PersonID in the
        /// AmaniPerson picker, and InsertKalaLog and the status strip use that picker's person for
        /// each log row and for the stock lookup.
        /// </summary>
        public int StoreID { get; set; } = -1;
        public int StuffID { get; set; } = -1;
        /// <summary>
        /// Read only when StoreID is 0, to preselect the AmaniPerson picker.
        /// </summary>
        public int PersonID { get; set; } = -1;

        /// <summary>
        /// Selects between saving a standalone warehouse document and saving a buy order with items
        /// plus a document that refers to the order.
        /// </summary>
        public enum PageModeEnum
        {
            SanadAnbar,
            Order,
        }

        /// <summary>
        /// The same instance is filled by select in InitForm, then reused by selectByRefIDRefType,
        /// insert and update in InsertKalaLog. Its ID after selectByRefIDRefType is what the Order
        /// path updates.
        /// </summary>
        private sanadAnbarClass _sanadAnbar = new sanadAnbarClass();
        /// <summary>
        /// Holds the order loaded in InitForm and is the object whose insert or update runs on
        /// submit in Order mode.
        /// </summary>
        private orderClass _order = new orderClass();
        /// <summary>
        /// Empty until LoadDataSets calls select. InitForm and SelectedRowChanged read it
        /// afterwards, so LoadDataSets must run first.
        /// </summary>
        configurationClass config = new configurationClass();
        private StuffTypeEnum _priceGroupRefType = StuffTypeEnum.UnKnown;
        private PageModeEnum _pageMode = PageModeEnum.SanadAnbar;

        /// <summary>
        /// PageMode is assigned after InitializeComponent because its setter writes to the child
        /// controls, which exist only once the designer code has run.
        /// </summary>
        public frmQuickSanadAnbar(int _id, PageModeEnum __pageMode)
        {
            InitializeComponent();
            ID = _id;
            PageMode = __pageMode;
        }

        /// <summary>
        /// Setting the mode reconfigures the header and the grid columns immediately. It can be set
        /// again later; the last value set before Load is the one InitForm and submit use.
        /// </summary>
        public PageModeEnum PageMode
        {
            get
            {
                return _pageMode;
            }

            set
            {
                _pageMode = value;

                switch (_pageMode)
                {
                    case PageModeEnum.SanadAnbar:
                        // A plain document has no person or factor number, so both header fields
                        // are hidden.
                        ucQuickSanadAnbar_SanadDetails1.ShowPerson = false;
                        ucQuickSanadAnbar_SanadDetails1.ShowFactorID = false;
                        ucQuickSanadAnbar_SanadItems1.ManageRowKalaControl.ColumnsMode = ucManageRowKala.ColumnsModeEnum.KalaLog;
                        break;

                    case PageModeEnum.Order:
                        // An order needs the supplier and a factor number, so both header fields
                        // are shown.
                        ucQuickSanadAnbar_SanadDetails1.ShowPerson = true;
                        ucQuickSanadAnbar_SanadDetails1.ShowFactorID = true;
                        ucQuickSanadAnbar_SanadItems1.ManageRowKalaControl.ColumnsMode = ucManageRowKala.ColumnsModeEnum.BuyOrder;
                        break;

                    default:
                        break;
                }
            }
        }

        public sanadAnbarClass SanadAnbar
        {
            get
            {
                return _sanadAnbar;
            }

            set
            {
                _sanadAnbar = value;
            }
        }

        /// <summary>
        /// The order matters: access is checked first, then config and lookup data are loaded, and
        /// InitForm depends on both. Any exception rethrown by these steps lands in the catch
        /// below.
        /// </summary>
        private void frmQuickSanadAnbar_Load(object sender, EventArgs e)
        {
            try
            {
                AuthorizeForm();
                LoadDataSets();
                InitForm();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmQuickSanadAnbar, subErrors.formLoad, ex, true);
                // Close is posted with BeginInvoke so it runs after the Load handler has returned,
                // instead of closing the form from inside its own Load event.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Wires the F3 menu item, hands config to both child controls, applies any preset store or
        /// person, and then either loads an existing record or prepares a new one.
        /// </summary>
        private void InitForm()
        {
            try
            {
                //events
                btnSelectKalaInForm.Click += BtnSelectKalaInForm_Click;

                ucQuickSanadAnbar_SanadDetails1.InitControl(config);
                // StoreID -1 leaves the store picker as the details control set it in
                // LoadDataSets.
                if (StoreID != -1)
                {
                    ucQuickSanadAnbar_SanadDetails1.StoreID = StoreID;

                    if (StoreID == 0)
                    {
                        ucQuickSanadAnbar_SanadDetails1.AmaniPerson.SelectedInt = PersonID;
                    }
                }

                ucQuickSanadAnbar_SanadItems1.InitControl(config);
                // Replaces the designer's PriceGroupID of -1 with the configured default, so
                // config must already be selected.
                ucQuickSanadAnbar_SanadItems1.PriceGroupID = config.DEFAULTPRICEGROUPID;

                if (PageMode == PageModeEnum.Order)
                {
                    ucQuickSanadAnbar_SanadDetails1.Person.Search_IsSeller = 1;
                }

                if (ID != -1)
                {
                    if (PageMode == PageModeEnum.SanadAnbar)
                    {
                        //load sanad details
                        _sanadAnbar.select(ID);

                        ucQuickSanadAnbar_SanadDetails1.UpdateControlValues(_sanadAnbar);

                        //load sanad items
                        ucQuickSanadAnbar_SanadItems1.FillBySanadAnbar(_sanadAnbar);
                    }
                    else
                    {
                        // For an existing order, only the header controls are filled from _order
                        // here.
                        _order.select(ID);

                        ucQuickSanadAnbar_SanadDetails1.UpdateControlValues(_order);
                    }
                }
                else
                {
                    if (PageMode == PageModeEnum.Order)
                    {
                        // A new buy order proposes the next factor number. For example, if the
                        // largest stored buy FACTOR_ID is 41, the header shows 42.
                        orderClass order = new orderClass();
                        order.selectMaxFactorID(orderTypeEnum.buy);
                        ucQuickSanadAnbar_SanadDetails1.FactorID = Convert.ToInt32(order.FACTOR_ID) + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmQuickSanadAnbar, subErrors.InitForm, ex, false);
                // The exception is logged with false and rethrown, so the Load handler's catch
                // logs it again and closes the form.
                throw ex;
            }
        }

        /// <summary>
        /// Opens the item picker filtered by the current row's StuffType. If it was submitted, the
        /// chosen KalaID is written into the row's id and name columns. A null CurrentRow throws on
        /// the StuffType read and ends in the catch.
        /// </summary>
        private void BtnSelectKalaInForm_Click(object sender, EventArgs e)
        {
            try
            {
                using (BELNOREL.ChapyarForms.frmKalaSelector f = new BELNOREL.ChapyarForms.frmKalaSelector(ucQuickSanadAnbar_SanadItems1.CurrentRow.StuffType))
                {
                    f.ShowDialog();
                    if (f.Submitted)
                    {
                        ucQuickSanadAnbar_SanadItems1.UpdateCurrentRow(ucManageRowKala.ColumnsEnum.kalaID, f.KalaID);
                        ucQuickSanadAnbar_SanadItems1.UpdateCurrentRow(ucManageRowKala.ColumnsEnum.kalaName, f.KalaID);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmQuickSanadAnbar, subErrors.BtnSelectKalaInForm_Click, ex, true);
            }
        }

        /// <summary>
        /// config.select must run before the child controls load and before InitForm, which reads
        /// config values. The details control gets the preset StoreID so it can load its store data
        /// with it.
        /// </summary>
        private void LoadDataSets()
        {
            try
            {
                config.select();

                ucQuickSanadAnbar_SanadDetails1.LoadDataSets(this.StoreID);
                ucQuickSanadAnbar_SanadItems1.LoadDataSet();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmQuickSanadAnbar, subErrors.LoadDataSet, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Editing an existing record needs edit access and creating a new one needs insert access.
        /// On denial it only queues Close and returns; Load still runs LoadDataSets and InitForm
        /// before the queued Close executes.
        /// </summary>
        private void AuthorizeForm()
        {
            try
            {
                //check if user can edit this factor
                if (ID != -1)
                {
                    if (!accessGroupUtils.checkAccess(programPartsEnum.اسناد_انبارداری, accessTypeEnum.edit))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
                else
                {
                    if (!accessGroupUtils.checkAccess(programPartsEnum.اسناد_انبارداری, accessTypeEnum.insert))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmQuickSanadAnbar, subErrors.AuthorizeForm, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Validates everything before opening the transaction, so a message box and return leave
        /// the database untouched. After a successful write, it shows the saved ID and closes the
        /// form.
        /// </summary>
        private void ucFormOperations1_BtnSubmit_Clicked(object sender, EventArgs e)
        {
            try
            {
                List<RowKala> rowKalaList = ucQuickSanadAnbar_SanadItems1.RowKalaList;
                // Rows are checked in order, and the first failing row stops the submit with a
                // message naming its Radif. An empty list is rejected in the else branch.
                if (rowKalaList.Count > 0)
                {
                    foreach (RowKala row in rowKalaList)
                    {
                        // The in/out direction is required only in SanadAnbar mode, because
                        // InsertKalaLog forces every row to Vorood in Order mode.
                        if (row.VoroodKhorooj != VoroodKhoroojEnum.Vorood && row.VoroodKhorooj != VoroodKhoroojEnum.Khorooj && PageMode == PageModeEnum.SanadAnbar)
                        {
                            tools.showMessageBox("خطا", "ورودی/خروجی در سطر " + row.Radif + " مشخص نشده است");
                            return;
                        }

                        if (row.KalaID <= 0)
                        {
                            tools.showMessageBox("خطا", "آیتم در سطر " + row.Radif + " مشخص نشده است");
                            return;
                        }

                        if (row.Qty <= 0)
                        {
                            tools.showMessageBox("خطا", "تعداد در سطر " + row.Radif + " مشخص نشده است");
                            return;
                        }
                    }
                }
                else
                {
                    tools.showMessageBox("خطا", "هیچ سطری وجود ندارد");
                    return;
                }

                // Every later write uses EntryDate.Value, so a missing date must be caught here
                // and focus sent back to the date picker.
                if (!ucQuickSanadAnbar_SanadDetails1.EntryDate.HasValue)
                {
                    tools.showMessageBox("خطا", "تاریخ ثبت مشخص نشده است.");
                    ucQuickSanadAnbar_SanadDetails1.DatePicker_EntryDate.Focus();
                    return;
                }

                if (PageMode == PageModeEnum.Order)
                {
                    // An order must have a person; -1 is the picker's empty value.
                    if (ucQuickSanadAnbar_SanadDetails1.Person.SelectedInt == -1)
                    {
                        tools.showMessageBox("خطا", "نام فرد مشخص نشده است");
                        ucQuickSanadAnbar_SanadDetails1.Person.Focus();
                        return;
                    }
                }

                // The order, its items, the document and the log rows all commit or roll back
                // together. If any call throws, the scope is disposed without Complete and the
                // exception reaches the catch at the end.
                using (TransactionScope ts = dataBaseUtils.getTransaction())
                {
                    if (PageMode == PageModeEnum.SanadAnbar)
                    {
                        // InsertKalaLog sets ID to the document id it inserted or updated in this
                        // mode.
                        InsertKalaLog(rowKalaList);

                        ts.Complete();
                    }
                    else if (PageMode == PageModeEnum.Order)
                    {
                        // ID -1 means the order is new, and its insert returns the new order id
                        // into ID; otherwise the existing order is rewritten with the current
                        // header and summary values.
                        if (ID == -1)
                        {
                            ID = _order.insert(
                                ucQuickSanadAnbar_SanadDetails1.FactorID.ToString(),
                                orderTypeEnum.buy,
                                false,
                                ucQuickSanadAnbar_SanadDetails1.Description,
                                ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                ucQuickSanadAnbar_SanadDetails1.Person.SelectedInt,
                                "",
                                ucQuickSanadAnbar_SanadDetails1.Description,
                                ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                "",
                                false,
                                "",
                                "",
                                "",
                                false,
                                0,
                                ucQuickSanadAnbar_SanadSummary1.OverallPrice,
                                0,
                                0,
                                0,
                                ucQuickSanadAnbar_SanadSummary1.OverallPrice,
                                orderStatusEnum.Initiator,
                                0,
                                -1,
                                -1,
                                -1,
                                0,
                                0,
                                false,
                                0,
                                0,
                                false,
                                "",
                                TelegramStatusEnum.Initiator,
                                false,
                                BELNOREL.IChapyarBT.Enums.InquiryStatusEnum.Initiator,
                                -1,
                                false
                                );
                        }
                        else
                        {
                            _order.update(
                                ID,
                                ucQuickSanadAnbar_SanadDetails1.FactorID.ToString(),
                                orderTypeEnum.buy,
                                false,
                                ucQuickSanadAnbar_SanadDetails1.Description,
                                ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                ucQuickSanadAnbar_SanadDetails1.Person.SelectedInt,
                                "",
                                ucQuickSanadAnbar_SanadDetails1.Description,
                                ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                "",
                                false,
                                "",
                                "",
                                "",
                                0,
                                false,
                                0,
                                0,
                                ucQuickSanadAnbar_SanadSummary1.OverallPrice,
                                0,
                                0,
                                0,
                                ucQuickSanadAnbar_SanadSummary1.OverallPrice,
                                0,
                                -1,
                                -1,
                                0,
                                0,
                                0,
                                0,
                                false,
                                0,
                                0,
                                0,
                                0,
                                false,
                                "",
                                ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                false
                                );
                        }

                        // A non-positive ID means no order was saved, so no items and no log rows
                        // are written for it.
                        if (ID > 0)
                        {
                            // One instance is reused for every row. Its DesignDetails_String and
                            // ServiceDetails_String are also fed into the offset-parameter calls
                            // below.
                            orderItemsClass orderItem = new orderItemsClass();
                            foreach (RowKala row in ucQuickSanadAnbar_SanadItems1.RowKalaList)
                            {
                                // Built from the row before the item itself is written. Its
                                // derived values (main colour counts, extra colour counts and the
                                // detail strings) are then passed back into the insert or update
                                // call for Paper rows.
                                OrderItemOffsetParameterClass oiop = new OrderItemOffsetParameterClass(
                                    -1,
                                    ID,
                                    row.ID,
                                    "",
                                    row.Width,
                                    row.Height,
                                    0,
                                    0,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    rooEnum.Initiator,
                                    DoRooTypeEnum.Initiator,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    -1,
                                    0,
                                    row.KalaID,
                                    row.Qty,
                                    0,
                                    0,
                                    row.Qty,
                                    row.VahedID,
                                    false,
                                    true,
                                    -1,
                                    ucQuickSanadAnbar_SanadDetails1.StoreID,
                                    false,
                                    -1,
                                    0,
                                    0,
                                    ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                    ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                    0,
                                    0,
                                    0,
                                    0,
                                    0,
                                    row.VahedPrice,
                                    0,
                                    0,
                                    row.OverallPrice,
                                    0,
                                    0,
                                    0,
                                    0,
                                    row.OverallPrice,
                                    0,
                                    0,
                                    0,
                                    0
                                    );

                                // Rows whose ActionNext is Initiator are not written as order
                                // items, but InsertKalaLog still writes a log row for every row in
                                // the list.
                                if (row.ActionNext != actionNextEnum.Initiator)
                                {
                                    AllStuffClass stuff = new AllStuffClass();
                                    // Supplies RASTE and GROUP_ID from the item's record for the
                                    // insert or update call below.
                                    stuff.selectByStuffType(row.KalaID, row.StuffType);

                                    if (row.ActionNext == actionNextEnum.insert)
                                    {
                                        // The new item id is stored on the row, so the Paper
                                        // offset-parameter insert below and any later save of the
                                        // same row use it.
                                        row.ID = orderItem.insert(
                                        ID,
                                        orderTypeEnum.buy,
                                        ucQuickSanadAnbar_SanadDetails1.StoreID,
                                        -1,
                                        stuff.RASTE,
                                        stuff.GROUP_ID,
                                        row.KalaID,
                                        "",
                                        row.Qty,
                                        1,
                                        1,
                                        -1,
                                        row.Width,
                                        row.Height,
                                        row.MetrajMoraba,
                                        row.IS_CM,
                                        1,
                                        -1,
                                        -1,
                                        -1,
                                        false,
                                        "",
                                        ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                        row.VahedPrice,
                                        row.OverallPrice,
                                        0,
                                        0,
                                        row.OverallPrice,
                                        orderStatusEnum.Initiator,
                                        false,
                                        -1,
                                        "",
                                        0,
                                        0,
                                        false,
                                        0,
                                        0,
                                        mainDataBase.GlobalUserID,
                                        -1,
                                        false,
                                        row.StuffType == StuffTypeEnum.Paper ? row.OverallPrice : 0,
                                        row.StuffType,
                                        row.VahedID,
                                        0, 0, 0, 0, 0,
                                        ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                        -1,
                                        false
                                        );

                                        //insert orderItemOffsetPameter for Paper
                                        if (row.StuffType == StuffTypeEnum.Paper)
                                        {
                                            // Paper rows also get an offset-parameter record tied
                                            // to the order id and the new item id in row.ID.
                                            oiop.insert(
                                                ID,
                                                row.ID,
                                                "",
                                                row.Width,
                                                row.Height,
                                                0,
                                                0,
                                                false,
                                                false,
                                                false,
                                                false,
                                                false,
                                                rooEnum.Initiator,
                                                DoRooTypeEnum.Initiator,
                                                false,
                                                false,
                                                false,
                                                false,
                                                false,
                                                -1,
                                                0,
                                                row.KalaID,
                                                row.Qty,
                                                0,
                                                0,
                                                row.Qty,
                                                row.VahedID,
                                                false,
                                                true,
                                                -1,
                                                ucQuickSanadAnbar_SanadDetails1.StoreID,
                                                false,
                                                -1,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                row.VahedPrice,
                                                0,
                                                0,
                                                row.OverallPrice,
                                                0,
                                                0,
                                                0,
                                                0,
                                                row.OverallPrice,
                                                0,
                                                0,
                                                oiop.NumberOfMainColor_roo1,
                                                oiop.NumberOfMainColor_roo2,
                                                oiop.Roo1_ExtraColors.Count,
                                                oiop.Roo2_ExtraColors.Count,
                                                oiop.PrintParameter_String,
                                                oiop.PaperDetails_String,
                                                oiop.FormDetails_String,
                                                oiop.ZinkDetails_String,
                                                orderItem.DesignDetails_String,
                                                orderItem.ServiceDetails_String,
                                                0,
                                                0,
                                                false,
                                                -1,
                                                false
                                                );
                                        }
                                    }
                                    else
                                    {
                                        // Rewrites the existing item identified by row.ID with the
                                        // row's current values.
                                        orderItem.update(
                                        row.ID,
                                        ID,
                                        orderTypeEnum.buy,
                                        ucQuickSanadAnbar_SanadDetails1.StoreID,
                                        -1,
                                        stuff.RASTE,
                                        stuff.GROUP_ID,
                                        row.KalaID,
                                        "",
                                        row.Qty,
                                        1,
                                        1,
                                        -1,
                                        row.Width,
                                        row.Height,
                                        row.MetrajMoraba,
                                        row.IS_CM,
                                        1,
                                        -1,
                                        -1,
                                        -1,
                                        false,
                                        "",
                                        ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                                        row.VahedPrice,
                                        row.OverallPrice,
                                        0,
                                        0,
                                        row.OverallPrice,
                                        false,
                                        -1,
                                        "",
                                        0,
                                        0,
                                        false,
                                        0,
                                        0,
                                        false,
                                        row.StuffType == StuffTypeEnum.Paper ? row.OverallPrice : 0,
                                        row.StuffType,
                                        row.VahedID,
                                        0, 0, 0, 0, 0,
                                        false
                                        );

                                        //update orderItemOffsetPameter for Paper
                                        if (row.StuffType == StuffTypeEnum.Paper)
                                        {
                                            // Finds the existing offset-parameter record by its
                                            // orderItemID column, matched against row.ID, and
                                            // rewrites it.
                                            oiop.updateByColumn(
                                                OrderItemOffsetParameterEnum.orderItemID.ToString(),
                                                row.ID,
                                                ID,
                                                row.ID,
                                                "",
                                                row.Width,
                                                row.Height,
                                                0,
                                                0,
                                                false,
                                                false,
                                                false,
                                                false,
                                                false,
                                                rooEnum.Initiator,
                                                DoRooTypeEnum.Initiator,
                                                false,
                                                false,
                                                false,
                                                false,
                                                false,
                                                -1,
                                                0,
                                                row.KalaID,
                                                row.Qty,
                                                0,
                                                0,
                                                row.Qty,
                                                row.VahedID,
                                                false,
                                                true,
                                                -1,
                                                ucQuickSanadAnbar_SanadDetails1.StoreID,
                                                false,
                                                -1,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                0,
                                                row.VahedPrice,
                                                0,
                                                0,
                                                row.OverallPrice,
                                                0,
                                                0,
                                                0,
                                                0,
                                                row.OverallPrice,
                                                0,
                                                0,
                                                oiop.NumberOfMainColor_roo1,
                                                oiop.NumberOfMainColor_roo2,
                                                oiop.Roo1_ExtraColors.Count,
                                                oiop.Roo2_ExtraColors.Count,
                                                oiop.PrintParameter_String,
                                                oiop.PaperDetails_String,
                                                oiop.FormDetails_String,
                                                oiop.ZinkDetails_String,
                                                orderItem.DesignDetails_String,
                                                orderItem.ServiceDetails_String,
                                                0,
                                                0,
                                                false,
                                                -1,
                                                false
                                                );
                                        }
                                    }
                                }
                            }

                            //insert kalaLog
                            InsertKalaLog(rowKalaList);
                        }

                        // In Order mode the scope is completed even when ID is not positive, in
                        // which case nothing was written inside it.
                        ts.Complete();
                    }
                }

                // Only a positive ID counts as success; the form then closes. In Order mode the
                // number shown is the order id.
                if (ID > 0)
                {
                    tools.showMessageBox("پیام", "سند انبارداری به شماره " + ID + " ثبت شد");
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmQuickSanadAnbar, subErrors.btnSubmit_Click, ex, true);
            }
        }

        /// <summary>
        /// Creates or updates the warehouse document, deletes all its existing log rows, and writes
        /// one fresh log row per grid row. A resubmit therefore replaces the log rows instead of
        /// adding to them.
        /// </summary>
        private void InsertKalaLog(List<RowKala> rowKalaList)
        {
            try
            {
                kalaLogClass kalaLog = new kalaLogClass();

                // In Order mode ID is the order id, so the document is the one that refers to the
                // order, and a new order gets a new document referring to it.
                int sanadAnbarID = ID;
                if (PageMode == PageModeEnum.Order)
                    sanadAnbarID = _sanadAnbar.selectByRefIDRefType(ID, refTypeEnum.factorOrder) ? _sanadAnbar.ID : -1;

                //insert/update sanad anbar
                if (sanadAnbarID == -1)
                {
                    // In Order mode the new document refers to the order through ID and
                    // factorOrder; otherwise it has no reference.
                    sanadAnbarID = _sanadAnbar.insert(
                        PageMode == PageModeEnum.Order ? ID : -1,
                        PageMode == PageModeEnum.Order ? refTypeEnum.factorOrder : refTypeEnum.unKnown,
                        ucQuickSanadAnbar_SanadDetails1.Description,
                        GetPriceGroupRefType(),
                        ucQuickSanadAnbar_SanadDetails1.EntryDate.Value
                        );
                }
                else
                {
                    // An existing document keeps its reference; only the date, description and
                    // price group type are rewritten.
                    _sanadAnbar.update(
                        sanadAnbarID,
                        ucQuickSanadAnbar_SanadDetails1.EntryDate.Value,
                        ucQuickSanadAnbar_SanadDetails1.Description,
                        GetPriceGroupRefType()
                        );
                }
                // Only SanadAnbar mode writes the document id back into ID. In Order mode ID must
                // stay the order id, which the submit handler still uses.
                if (PageMode == PageModeEnum.SanadAnbar)
                    ID = sanadAnbarID;

                // A non-positive id after insert means nothing was saved, so no log rows are
                // written for it.
                if (sanadAnbarID > 0)
                {
                    //delete previous kalaLogs rows
                    kalaLog.deleteRelToColumn(kalaLogEnum.sanadAnbarID.ToString(), sanadAnbarID);

                    // The log rows for this document were just deleted, so every grid row is
                    // inserted again, including rows that did not change.
                    foreach (RowKala row in rowKalaList)
                    {
                        // Order lines are always stock coming in, so the direction is set here,
                        // which is why submit does not validate it in this mode.
                        if (PageMode == PageModeEnum.Order)
                            row.VoroodKhorooj = VoroodKhoroojEnum.Vorood;

                        // Each log row fills either the in_ set or the out_ set, depending on
                        // direction; the other set stays at zero.
                        decimal in_width_m = 0;
                        decimal in_height_m = 0;
                        decimal in_area_m = 0;
                        decimal in_qty = 0;
                        decimal out_width_m = 0;
                        decimal out_height_m = 0;
                        decimal out_area_m = 0;
                        decimal out_qty = 0;
                        decimal in_konverter = 0;
                        decimal in_new_value = 0;
                        decimal out_konverter = 0;
                        decimal out_new_value = 0;
                        decimal in_price_per_vahed = 0;
                        decimal out_price_per_vahed = 0;
                        decimal in_overall_price = 0;
                        decimal out_overall_price = 0;
                        MathOperationTypeEnum in_operation_type = MathOperationTypeEnum.None;
                        MathOperationTypeEnum out_operation_type = MathOperationTypeEnum.None;

                        // For a Paper row, paper_id is -1 and kala_id carries the row's KalaID;
                        // for a Kala row it is the reverse. For any other type both carry KalaID.
                        // These variables are passed to kalaLog.insert and to the paper and kala
                        // lookups below exactly as they stand.
                        int paper_id = row.StuffType == StuffTypeEnum.Paper ? -1 : row.KalaID;
                        int kala_id = row.StuffType == StuffTypeEnum.Kala ? -1 : row.KalaID;
                        // Uses the form's preset StoreID, not the store chosen in the header, to
                        // decide whether the AmaniPerson selection goes into the log row.
                        int amani_person_id = StoreID == 0 ? this.ucQuickSanadAnbar_SanadDetails1.AmaniPerson.SelectedInt : -1;

                        if (row.StuffType == StuffTypeEnum.Paper)
                        {
                            paperClass paper = new paperClass();
                            paper.select(kala_id);

                            paperVahedRelationClass paperVahedRelation = new paperVahedRelationClass();
                            // If a conversion exists from the row's unit to the paper's default
                            // unit, its ratio, operation and converted quantity are logged.
                            // GetNewValue receives the row's Qty to produce the converted figure.
                            if (paperVahedRelation.SelectByPaperIDVahed1Vahed2(kala_id, row.VahedID, paper.DefaultVahed.ID))
                            {
                                if (row.VoroodKhorooj == VoroodKhoroojEnum.Vorood)
                                {
                                    in_konverter = paperVahedRelation.RATIO_1_TO_2;
                                    in_operation_type = paperVahedRelation.OPERATION_TYPE;
                                    in_new_value = paperVahedRelation.GetNewValue(kala_id, row.VahedID, paper.DefaultVahed.ID, row.Qty);
                                }
                                else
                                {
                                    out_konverter = paperVahedRelation.RATIO_1_TO_2;
                                    out_operation_type = paperVahedRelation.OPERATION_TYPE;
                                    out_new_value = paperVahedRelation.GetNewValue(kala_id, row.VahedID, paper.DefaultVahed.ID, row.Qty);
                                }
                            }
                            else
                            {
                                // With no relation, the row's unit is treated as the default unit:
                                // ratio 1 with Multiply, so the new value equals Qty.
                                if (row.VoroodKhorooj == VoroodKhoroojEnum.Vorood)
                                {
                                    in_konverter = 1;
                                    in_operation_type = MathOperationTypeEnum.Multiply;
                                    in_new_value = row.Qty;
                                }
                                else
                                {
                                    out_konverter = 1;
                                    out_operation_type = MathOperationTypeEnum.Multiply;
                                    out_new_value = row.Qty;
                                }
                            }
                        }
                        else
                        {
                            // Other items convert by AMOUNT_IN_VAHED. For example, Qty 3 with
                            // AMOUNT_IN_VAHED 12 logs a converter of 12 and a new value of 36.
                            kalaClass kala = new kalaClass();
                            kala.select(paper_id);

                            if (row.VoroodKhorooj == VoroodKhoroojEnum.Vorood)
                            {
                                in_konverter = kala.AMOUNT_IN_VAHED;
                                in_operation_type = MathOperationTypeEnum.Multiply;
                                in_new_value = row.Qty * kala.AMOUNT_IN_VAHED;
                            }
                            else
                            {
                                out_konverter = kala.AMOUNT_IN_VAHED;
                                out_operation_type = MathOperationTypeEnum.Multiply;
                                out_new_value = row.Qty * kala.AMOUNT_IN_VAHED;
                            }
                        }

                        // Sizes are stored in metres. IS_CM rows are divided by 100, so 250 cm by
                        // 100 cm becomes 2.5 m by 1 m, with an area of 2.5.
                        if (row.VoroodKhorooj == VoroodKhoroojEnum.Vorood)
                        {
                            in_width_m = row.IS_CM ? (row.Width / 100) : row.Width;
                            in_height_m = row.IS_CM ? (row.Height / 100) : row.Height;
                            in_area_m = (in_width_m * in_height_m);
                            in_qty = row.Qty;
                            in_price_per_vahed = row.VahedPrice;
                            in_overall_price = row.OverallPrice;
                        }
                        else
                        {
                            out_width_m = row.IS_CM ? (row.Width / 100) : row.Width;
                            out_height_m = row.IS_CM ? (row.Height / 100) : row.Height;
                            out_area_m = (out_width_m * out_height_m);
                            out_qty = row.Qty;
                            out_price_per_vahed = row.VahedPrice;
                            out_overall_price = row.OverallPrice;
                        }

                        // Supplies PRICE_CALC_TYPE for the log row.
                        AllStuffClass stuff = new AllStuffClass();
                        stuff.selectByStuffType(row.KalaID, row.StuffType);
                        // The converter, operation and new-value pairs are passed twice, in two
                        // positions of the argument list.
                        kalaLog.insert(
                            sanadAnbarID,
                            paper_id,
                            ucQuickSanadAnbar_SanadDetails1.StoreID,
                            -1,
                            refTypeEnum.Initiator,
                            in_width_m,
                            in_height_m,
                            in_area_m,
                            in_qty,
                            in_konverter,
                            in_new_value,
                            in_price_per_vahed,
                            in_overall_price,
                            out_width_m,
                            out_height_m,
                            out_area_m,
                            out_qty,
                            out_konverter,
                            out_new_value,
                            out_price_per_vahed,
                            out_overall_price,
                            kala_id,
                            row.StuffType,
                            amani_person_id,
                            row.VahedID,
                            row.KalaID,
                            in_konverter,
                            out_konverter,
                            in_operation_type,
                            out_operation_type,
                            in_new_value,
                            out_new_value,
                            "",
                            stuff.PRICE_CALC_TYPE,
                            ucQuickSanadAnbar_SanadDetails1.EntryDate.Value
                            );
                    }
                }
            }
            catch (Exception ex)
            {
                // ID is reset to -1 before rethrowing, so a retried submit takes the insert path
                // again. The rethrow also keeps the caller's TransactionScope from being
                // completed.
                ErrorManager.writeError(classEnum.frmQuickSanadAnbar, subErrors.InsertKalaLog, ex, false);
                ID = -1;
                throw ex;
            }
        }

        /// <summary>
        /// Always returns StuffTypeEnum.Initiator, so every document insert and update in
        /// InsertKalaLog stores that value.
        /// </summary>
        private StuffTypeEnum GetPriceGroupRefType()
        {
            return StuffTypeEnum.Initiator;
        }

        private void ucFormOperations1_BtnCancel_Clicked(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form sees F3 before its child controls do. The
        /// picker opens only while the item grid has focus.
        /// </summary>
        private void frmQuickSanadAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.F3, e))
            {
                if (ucQuickSanadAnbar_SanadItems1.ManageRowKalaControl.GridView.ContainsFocus)
                {
                    btnSelectKalaInForm.PerformClick();
                }
            }
        }

        /// <summary>
        /// Hides the stock labels, then shows them again only when the current row has both an item
        /// and a header store. Finally it refreshes the summary totals from all rows.
        /// </summary>
        private void ucQuickSanadAnbar_SanadItems1_SelectedRowChanged(object sender, EventArgs e)
        {
            lblRemainQty.Visibility =
                lblStoreName.Visibility =
                lblStoreRemainCount.Visibility = ElementVisibility.Collapsed;

            if (ucQuickSanadAnbar_SanadItems1.CurrentRow != null)
            {
                int kalaId = ucQuickSanadAnbar_SanadItems1.CurrentRow.KalaID;
                int storeId = ucQuickSanadAnbar_SanadDetails1.StoreID;

                // Returning here leaves the labels hidden and also skips the summary refresh at
                // the end.
                if (kalaId == -1 || storeId == -1)
                    return;

                lblRemainQty.Visibility =
                    lblStoreName.Visibility =
                    lblStoreRemainCount.Visibility = ElementVisibility.Visible;

                AllStuffClass allStuff = new AllStuffClass();
                allStuff.selectByStuffType(kalaId, ucQuickSanadAnbar_SanadItems1.CurrentRow.StuffType);

                storeClass store = new storeClass();
                store.select(storeId);

                lblStoreName.Text = store.NAME;

                // A stock figure is looked up only for items that log stock, or when config asks
                // for it anyway. Otherwise the count label keeps whatever text it had before.
                if (allStuff.HAVE_TO_LOG_STORE || config.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS)
                {
                    StoreKalaQtyClass kalaQty = new StoreKalaQtyClass();
                    // Store 0 looks up stock held for the selected AmaniPerson. The item id goes
                    // into the Kala slot or the Paper slot according to StuffType, with -1 in the
                    // other.
                    kalaQty.select(
                        storeId,
                        storeId == 0 ? ucQuickSanadAnbar_SanadDetails1.AmaniPerson.SelectedInt : -1,
                        ucQuickSanadAnbar_SanadItems1.CurrentRow.StuffType == StuffTypeEnum.Kala ? kalaId : -1,
                        ucQuickSanadAnbar_SanadItems1.CurrentRow.StuffType == StuffTypeEnum.Paper ? kalaId : -1
                        );

                    decimal qty = 0;

                    // Metric-based items show the quantity-times-metraj sum. Otherwise Kala rows
                    // show the unit-quantity sum and other rows show the sum in the default unit,
                    // followed by the unit name.
                    if (allStuff.VAHED_TYPE == vahedTypeEnum.metric_based)
                        qty = kalaQty.SUM_QTY_MULTIPLY_METRAJ;
                    else
                        qty = ucQuickSanadAnbar_SanadItems1.CurrentRow.StuffType == StuffTypeEnum.Kala ? kalaQty.SUM_VAHED_QTY : kalaQty.SUM_QTY_BY_DEFAULT_VAHED;

                    lblStoreRemainCount.Text = qty.ToString() + " " + allStuff.VAHED_NAME;
                }
            }

            // Recomputed on every selection change, so the totals follow edits to the grid.
            ucQuickSanadAnbar_SanadSummary1.UpdateControlValue(ucQuickSanadAnbar_SanadItems1.RowKalaList);
        }
    }
}
