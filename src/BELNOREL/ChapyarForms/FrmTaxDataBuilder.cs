/*
 * Collects the settings needed to queue one order's invoice for the tax collector: buyer info,
 * buyer type, settlement, invoice subject, invoice date and, for any subject other than Original,
 * a reference tax ID. Load checks the configuration, reads the order, builds the subject list and
 * sets defaults. It then overlays values from the order's last active tax header and, when one was
 * passed in, a reference header. Choosing a subject or typing a base order starts a delayed lookup
 * on the shared TaxCollectorBus. SetQueryTaxIdState is where the reference rows are shown or
 * hidden and submit is switched on or off. Submit blocks repeat sends of the same subject and
 * checks adjustments and the reference length, then sets every value on the bus and calls
 * AddToQueue.
 */
using WelsaNex.Business.Accounting;
using WelsaNex.ValueObject.Accounting;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Windows.Forms;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Pre-send dialog for the Chapyar tax collector.
    /// قبل از ارسال اطلاعات صورتحساب به سامانه مودیان مالیاتی، اطلاعاتی مورد نیاز را گرفته و ارسال را انجام می دهد.
    /// </summary>
    public class FrmTaxDataBuilder : MyRadForm
    {
        /// <summary>
        /// Unique tax invoice id (شماره منحصر به فرد مالیاتی) length.
        /// طول مجاز شماره منحصر به فرد مالیاتی.
        /// </summary>
        private const int TaxIdLength = 22;

        /// <summary>
        /// Subject captions double as keys: GetSelectedInvoiceSubject and SetSelectedInvoiceSubject
        /// match combo items by this text, not by index, so each caption must stay unique and match
        /// the text in both switches.
        /// </summary>
        private const string InvoiceSubjectOriginal = "اصلی";
        /// <summary>
        /// Both switches map these captions to codes: Original 1, corrective 2, cancellation 3 and
        /// return 4.
        /// </summary>
        private const string InvoiceSubjectModified = "اصلاحی";
        private const string InvoiceSubjectCancellation = "ابطالی";
        private const string InvoiceSubjectReturn = "برگشت از فروش";

        /// <summary>
        /// The order this dialog prepares; every lookup, status check and queue call is keyed on
        /// it.
        /// </summary>
        private readonly int sendingOrderId;
        /// <summary>
        /// Set only by the header constructor and null otherwise; ApplyInitialReferenceTaxHeader
        /// returns at once when it is null.
        /// </summary>
        private readonly TaxHeaderVO initialReferenceTaxHeader;
        /// <summary>
        /// Kept for the form's lifetime, so every base-order TextChanged goes through the same
        /// dispatcher.
        /// </summary>
        private readonly DebounceDispatcher debounce;
        /// <summary>
        /// Created with 0 and filled by select(sendingOrderId) when the form loads; PERSON.ID == 0
        /// is read later as "not loaded yet".
        /// </summary>
        private readonly BELNOREL.ChapyarBT.BUS.orderClass order;
        /// <summary>
        /// True while the form sets controls in code, so the subject and base-order handlers do not
        /// reset fields or start a lookup over values being restored.
        /// </summary>
        private bool isApplyingLastTaxRowValues;
        private bool canEnterReferenceManually;
        /// <summary>
        /// Set by LoadOrderDate from the order status. ApplyAccessControls, FillInvoiceSubjects and
        /// Load's default subject all read it, so LoadOrderDate must run before them.
        /// </summary>
        private bool isDeletedOrder;
        /// <summary>
        /// Last state passed to SetQueryTaxIdState. The delayed lookup reads it when it runs and
        /// does nothing unless it is still Finding.
        /// </summary>
        private QueryTaxIdState queryTaxIdState;

        #region Constructors
        /// <summary>
        /// Builds the dialog for one order; nothing is read from storage until Load.
        /// </summary>
        public FrmTaxDataBuilder(int sendingOrderId)
        {
            // Must come first: SubscribeEvents hooks events on the controls created here, and
            // those fields are null until this call.
            this.InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;

            this.sendingOrderId = sendingOrderId;
            this.order = new BELNOREL.ChapyarBT.BUS.orderClass(0);
            this.debounce = new DebounceDispatcher();
            this.SubscribeEvents();
        }

        /// <summary>
        /// Opens the dialog as a cancellation of the given header; its OrderId becomes the order
        /// being sent, and Load then applies the header's TaxId as the reference.
        /// </summary>
        public FrmTaxDataBuilder(TaxHeaderVO referenceTaxHeader) : this(referenceTaxHeader.OrderId)
        {
            // Runs after the chained constructor, so the form is already wired when the header is
            // stored; only Load reads it.
            this.initialReferenceTaxHeader = referenceTaxHeader;
        }
        #endregion    

        #region Wiring
        /// <summary>
        /// Handlers are attached in code rather than in InitializeComponent. The AmountChanged
        /// subscription on the singleton bus is the only one that Dispose removes.
        /// </summary>
        private void SubscribeEvents()
        {
            this.Load += new System.EventHandler(this.FrmPreSendTaxCollector_Load);
            this.btnSubmit.Click += new System.EventHandler(this.BtnSubmit_Click);
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.cmxInvoiceSubject.SelectedIndexChanged += new System.EventHandler(this.CmxBillingSubjects_SelectedIndexChanged);
            this.txtBaseOrderId.TextChanged += new System.EventHandler(this.TxtBaseOrderId_TextChanged);
            this.chxSendBuyerInfo.CheckStateChanged += new System.EventHandler(this.ChxSendBuyerInfo_CheckStateChanged);
            this.btnViewTaxRows.Click += new System.EventHandler(this.BtnViewTaxRows_Click);
            this.btnManualBaseTaxId.Click += new System.EventHandler(this.BtnManualBaseTaxId_Click);
            this.btnEnableOrderDateEdit.Click += new System.EventHandler(this.BtnEnableOrderDateEdit_Click);
            // The bus instance outlives the form and holds this delegate, which keeps the form
            // reachable until Dispose unsubscribes it.
            TaxCollectorBus.GetInstance().AmountChanged += new System.EventHandler(this.FrmTaxDataBuilder_AmountChanged);
            
        }

        /// <summary>
        /// Only shows the warning; the amounts are changed by the bus, not here.
        /// </summary>
        private void FrmTaxDataBuilder_AmountChanged(object sender, EventArgs e)
        {
            tools.showMessageBox("هشدار", "با توجه به فعال بودن ویژگی گرد کردن ابعاد، در صورتحساب ارسالی،\r\nمتراژ آیتم/آیتم\u200Cهایی به میزان تعیین شده تغییر یافت.");
        }

        /// <summary>
        /// Buyer type and settlement are shown only when buyer info is sent; hiding them puts both
        /// back to their first item so a later submit sends codes 1.
        /// </summary>
        private void ChxSendBuyerInfo_CheckStateChanged(object sender, EventArgs e)
        {
            if (chxSendBuyerInfo.Checked)
            {
                lblTob.Show();
                cmxTob.Show();
                lblSetm.Show();
                cmxSetm.Show();

                // Loads the order only if it has no person yet, so a buyer-type pick does not
                // reload it each time.
                if(this.order.PERSON.ID == 0)
                    this.order.select(sendingOrderId);

                // PERSON_TYPE is taken as 1-based; type 2 selects the second buyer type.
                cmxTob.SelectedIndex = order.PERSON.PERSON_TYPE-1;
            }
            else
            {
                lblTob.Hide();
                cmxTob.Hide();
                lblSetm.Hide();
                cmxSetm.Hide();

                cmxTob.SelectedIndex = 0;
                cmxSetm.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Looks up the reference tax ID for the typed base order. Empty text and 0 are ignored;
        /// the designer starts the box at "0".
        /// </summary>
        private void TxtBaseOrderId_TextChanged(object sender, EventArgs e)
        {
            // Skips while code restores values. ApplyReferenceInvoiceValues and
            // ApplyInitialReferenceTaxHeader set the lookup state themselves.
            if (isApplyingLastTaxRowValues) return;

            if (string.IsNullOrEmpty(txtBaseOrderId.Text)) return;
            if (txtBaseOrderId.getNumber() == 0) return;

            // The spinner stays visible until the delayed action's finally block runs, including
            // when that action returns early because the state changed.
            loading.Show();

            // Submit stays disabled from here until a lookup finds an ID or the user enters one by
            // hand.
            SetQueryTaxIdState(QueryTaxIdState.Finding);

            // Waits 1000 ms after the last keystroke, so typing "125" quickly runs one lookup for
            // 125 rather than for 1, 12 and 125.
            debounce.Debounce(1000, (_) =>
            {
                string taxId;

                try
                {
                    // If the user switched to Original in the meantime,
                    // SetQueryTaxIdState(Aborted) has moved the state away from Finding, so this
                    // earlier request is dropped.
                    if (queryTaxIdState != QueryTaxIdState.Finding) return;

                    // Reads the box again when the action runs, so the lookup uses the latest text
                    // rather than the text that scheduled it.
                    if (TaxCollectorBus.GetInstance().TryGetTaxIdByOrderId(txtBaseOrderId.getNumber(), out taxId))
                    {
                        // Found makes the ID box read-only and enables submit; NotFound hides and
                        // clears it and keeps submit off.
                        SetQueryTaxIdState(QueryTaxIdState.Found);
                        txtBaseTaxId.Text = taxId;
                    }
                    else
                        SetQueryTaxIdState(QueryTaxIdState.NotFound);
                }
                finally
                {
                    // Hides the spinner whether the lookup succeeds, fails or throws.
                    loading.Hide();
                }
            }, null);
        }

        /// <summary>
        /// Subject codes above 1 (corrective, cancellation, return) need a reference; the base
        /// order defaults to this order and setting its text starts the lookup.
        /// </summary>
        private void CmxBillingSubjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without this guard, restoring a saved subject would clear the restored base order
            // and start a new lookup over the saved reference.
            if (isApplyingLastTaxRowValues) return;

            // Clearing first makes sure the text below really changes. Switching from corrective
            // to return while the box already holds this order's id would otherwise raise no
            // TextChanged and no lookup. The empty text in between is ignored by the TextChanged
            // handler.
            txtBaseOrderId.ResetText();

            if (GetSelectedInvoiceSubject() > 1)
            {
                // Set before the text, so submit is already off. The TextChanged that follows sets
                // Finding again and schedules the lookup.
                SetQueryTaxIdState(QueryTaxIdState.Finding);
                txtBaseOrderId.Text = sendingOrderId.ToString();
            }
            else
                SetQueryTaxIdState(QueryTaxIdState.Aborted);
        }

        private void BtnViewTaxRows_Click(object sender, EventArgs e)
        {
            // Shows the order's tax rows modally; the using block disposes the child form once it
            // is closed.
            using (var frmTaxRows = new FrmTaxCollectorDetails(this.sendingOrderId, false))
            {
                frmTaxRows.ShowDialog(this);
            }
        }

        /// <summary>
        /// Drives which reference controls show and whether submit is allowed. Aborted: no
        /// reference needed. Finding: base order shown, submit off. Found: read-only tax ID, submit
        /// on. NotFound: ID cleared, submit off, manual entry offered only for cancellation.
        /// </summary>
        private void SetQueryTaxIdState(QueryTaxIdState state)
        {
            // Stored before any control changes, so a pending delayed lookup sees the new state.
            queryTaxIdState = state;
            switch (state)
            {
                // Submit comes back on here because ValidateReferenceTaxId accepts subject 1
                // without any reference.
                case QueryTaxIdState.Aborted:
                    btnManualBaseTaxId.Visible = false;
                    lblBaseOrderId.Hide();
                    txtBaseOrderId.Hide();
                    lblBaseTaxId.Hide();
                    txtBaseTaxId.Hide();
                    lblTaxIdNotFound.Hide();
                    btnSubmit.Enabled = true;
                    break;
                // The ID box is hidden, but its text is kept until a lookup result or NotFound
                // replaces it.
                case QueryTaxIdState.Finding:
                    btnManualBaseTaxId.Visible = false;
                    lblTaxIdNotFound.Hide();
                    lblBaseTaxId.Hide();
                    txtBaseTaxId.Hide();
                    lblBaseOrderId.Show();
                    txtBaseOrderId.Show();
                    btnSubmit.Enabled = false;
                    break;
                // Read-only so a looked-up or restored ID cannot be edited; only the manual button
                // clears ReadOnly.
                case QueryTaxIdState.Found:
                    btnManualBaseTaxId.Visible = false;
                    lblTaxIdNotFound.Hide();
                    lblBaseOrderId.Show();
                    txtBaseOrderId.Show();
                    lblBaseTaxId.Show();
                    txtBaseTaxId.Show();
                    txtBaseTaxId.ReadOnly = true;
                    btnSubmit.Enabled = true;
                    break;
                // The previous ID is cleared here. If the manual button then enables submit for a
                // cancellation, the user types into an empty box.
                case QueryTaxIdState.NotFound:
                    lblBaseOrderId.Show();
                    txtBaseOrderId.Show();
                    lblBaseTaxId.Hide();
                    txtBaseTaxId.Hide();
                    txtBaseTaxId.ResetText();
                    lblTaxIdNotFound.Show();
                    btnManualBaseTaxId.Visible = CanShowManualReferenceButton();
                    btnSubmit.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Manual reference entry is offered only for cancellation (code 3).
        /// </summary>
        private bool CanShowManualReferenceButton()
        {
            return GetSelectedInvoiceSubject() == 3;
        }

        /// <summary>
        /// Needs confirm access on the web-service part; it makes the tax ID editable and turns
        /// submit on, and the ID is still checked for length on submit.
        /// </summary>
        private void BtnManualBaseTaxId_Click(object sender, EventArgs e)
        {
            // Access is checked on each click. If the check fails, the form stays in NotFound with
            // submit off.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.WebService, accessTypeEnum.Confirm)) return;

            btnManualBaseTaxId.Hide();
            lblBaseTaxId.Show();
            // Clears the ReadOnly that the Found state sets, so the user can type the ID.
            txtBaseTaxId.ReadOnly = false;
            txtBaseTaxId.Show();
            // Submit is enabled before any ID is typed. ValidateReferenceTaxId still rejects
            // anything that is not exactly TaxIdLength characters after trimming.
            btnSubmit.Enabled = true;
            txtBaseTaxId.Focus();
        }

        /// <summary>
        /// The date can be changed only after this access check; the button is visible only for
        /// deleted orders.
        /// </summary>
        private void BtnEnableOrderDateEdit_Click(object sender, EventArgs e)
        {
            // Access is checked on each click. GetSelectedInvoiceDate reads the date picked
            // afterwards when the form is submitted.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.EnableChangeOrderDateInSendTaxCollector, accessTypeEnum.Confirm)) return;

            ucOrderDate.Enabled = true;
            btnEnableOrderDateEdit.Hide();
            ucOrderDate.Focus();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Turns the controls into codes, blocks a successful or pending send of the same subject,
        /// runs the adjustment and reference checks, then loads the shared bus and queues the
        /// order. Any exception is logged and the dialog stays open.
        /// </summary>
        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Invoice type code: 1 when buyer info is sent, 2 when not; ApplyLastTaxRowValues
                // reads it back the same way.
                int invoiceType = chxSendBuyerInfo.Checked ? 1 : 2;
                // Taken from the selected caption, so a cancellation gives 3 whether it sits at
                // index 1 (deleted order) or index 2 (live order).
                int invoiceSubject = GetSelectedInvoiceSubject();
                // Settlement code is the 1-based position, so the first item gives 1.
                int setm = cmxSetm.SelectedIndex + 1;

                // A previous send with the same subject blocks a new one: "SUCCESS" means already
                // accepted, any other status means it is still pending. A different subject may go
                // ahead.
                if (TaxCollectorBus.GetInstance().TryGetLastStatus(this.sendingOrderId, out var status))
                {
                    // Example: a last status with Ins 1 and Status SUCCESS, with Original chosen
                    // again, is blocked here. Choosing cancellation (3) instead skips both
                    // branches and the send goes on.
                    if (status.Ins == invoiceSubject && status.Status == "SUCCESS")
                    {
                        tools.showMessageBox("پیام", $"سفارش {this.sendingOrderId} قبلا با موفقیت ارسال شده است.");
                        return;
                    }
                    else if (status.Ins == invoiceSubject && status.Status != "SUCCESS")
                    {
                        tools.showMessageBox("توجه", $"سفارش {this.sendingOrderId} قبلا ارسال شده و در حال بررسی است. لطفا تا دریافت نتیجه منتظر بمانید.");
                        return;
                    }
                }

                // Checked in this order: the adjustment block, which cancellation skips, then the
                // reference length. Each failure shows its own message and leaves the form open
                // with its values.
                if (!CanSendOrderAdjustments(invoiceSubject)) return;
                if (!ValidateReferenceTaxId(invoiceSubject)) return;

                // A hidden or unset buyer-type combo has index -1; Max keeps the code at least 1.
                int tob = System.Math.Max(1, cmxTob.SelectedIndex + 1);

                // The bus is shared, so every setter is called before AddToQueue to replace values
                // left from an earlier order.
                TaxCollectorBus.GetInstance()
                    .SetOrderId(this.sendingOrderId)
                    .SetInvoiceType(invoiceType)
                    .SetInvoiceSubject(invoiceSubject)
                    .SetTob(tob)
                    .SetIrTaxId(txtBaseTaxId.Text.Trim())
                    .SetSETM(setm)
                    .SetAppendCaptionToName(chxAppendCaptionToName.Checked)
                    .SetInvoiceDate(GetSelectedInvoiceDate())
                    .AddToQueue();

                // Reached only after AddToQueue returns; an exception in any setter skips the
                // message and the close.
                tools.showMessageBox("پیام", $"سفارش {this.sendingOrderId} در صف ارسال قرار گرفت.");
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// Cancellation (3) skips the adjustment check; any other subject is blocked when the
        /// helper returns a message, and passes on null.
        /// </summary>
        private bool CanSendOrderAdjustments(int invoiceSubject)
        {
            if (invoiceSubject == 3) return true;

            // Passes the form's order object, which LoadOrderDate filled during Load.
            string message = TaxCollectorSendHelper.GetOrderAdjustmentBlockMessage(order);
            if (message == null) return true;

            tools.showMessageBox("خطا", message);
            return false;
        }

        /// <summary>
        /// Original (1 or less) needs no reference. Other subjects need exactly TaxIdLength
        /// characters after trimming, and the trimmed value is written back before it is queued.
        /// </summary>
        private bool ValidateReferenceTaxId(int invoiceSubject)
        {
            if (invoiceSubject <= 1) return true;

            string baseTaxId = txtBaseTaxId.Text.Trim();
            if (baseTaxId.Length == TaxIdLength)
            {
                // Writes the trimmed text back, and the queue call trims the same box again, so
                // the queued ID is the checked one. Example: a 22-character ID typed with a space
                // on each side is 24 characters, trims to 22 and passes; 21 characters fail.
                txtBaseTaxId.Text = baseTaxId;
                return true;
            }

            tools.showMessageBox("خطا", $"شماره منحصر به فرد مالیاتی مرجع باید {TaxIdLength} کاراکتر باشد.");
            txtBaseTaxId.Focus();
            return false;
        }

        /// <summary>
        /// Uses the picked date; with no date or default(DateTime) it reloads the order and falls
        /// back to its entry date.
        /// </summary>
        private DateTime GetSelectedInvoiceDate()
        {
            var selectedDate = ucOrderDate.SelectedDate;
            if (selectedDate.HasValue && selectedDate.Value != default(DateTime))
                return selectedDate.Value;

            // Selects the order again before reading ENTRY_DATE, so the fallback is the entry date
            // stored at submit time.
            this.order.select(sendingOrderId);
            return this.order.ENTRY_DATE;
        }

        #endregion

        #region WinForms events
        /// <summary>
        /// Order matters: LoadOrderDate sets isDeletedOrder, which access controls, the subject
        /// list and the default subject all read; saved values are applied after the defaults, and
        /// an explicit reference header last so it wins.
        /// </summary>
        private void FrmPreSendTaxCollector_Load(object sender, EventArgs e)
        {
            // Checks that the client id and the API URL are both set. If either is empty, the form
            // closes before any order is read.
            if (!TaxCollectorConfigsIsValid())
            {
                tools.showMessageBox("خطا", "تنظیمات سامانه مودیان صحیح نمی باشد.");
                this.Close();
                return;
            }

            // Reads the order and sets isDeletedOrder before the steps that depend on it.
            LoadOrderDate();
            this.ApplyAccessControls();
            FillInvoiceSubjects();
            // A deleted order has no Original item, so it starts on cancellation.
            SetSelectedInvoiceSubject(isDeletedOrder ? 3 : 1);
            // Settlement starts on its first item (code 1); a saved header may change it in the
            // next step.
            cmxSetm.SelectedIndex = 0;
            // Runs after the defaults, so saved values replace them. The guard flag keeps the
            // subject and base-order handlers from undoing them.
            ApplyLastTaxRowValues();
            ApplyInitialReferenceTaxHeader();
        }

        /// <summary>
        /// The date picker starts locked; only a deleted order shows the unlock button.
        /// </summary>
        private void ApplyAccessControls()
        {
            this.canEnterReferenceManually = AuthorizationHelper.CheckAccess(
                programPartsEnum.WebService,
                accessTypeEnum.Confirm,
                false);

            this.btnManualBaseTaxId.Visible = false;
            this.btnEnableOrderDateEdit.Visible = isDeletedOrder;
            // LoadOrderDate has already disabled the picker. It stays locked until
            // BtnEnableOrderDateEdit_Click passes its access check.
            this.ucOrderDate.Enabled = false;
            
            
            ToolTip tip = GetHelpToolTip();
            tip.SetToolTip(this.btnManualBaseTaxId, "ورود دستی شماره منحصر به فرد مالیاتی مرجع");
            tip.SetToolTip(this.btnEnableOrderDateEdit, "فعال کردن تغییر تاریخ صورتحساب");
        }

        private void LoadOrderDate()
        {
            // Fills the shared order object. STATUS, ENTRY_DATE and PERSON are read from it later.
            order.select(sendingOrderId);
            isDeletedOrder = order.STATUS == orderStatusEnum.Deleted;
            // The picker starts on the entry date, so GetSelectedInvoiceDate falls back to
            // ENTRY_DATE only when the user clears it.
            ucOrderDate.SelectedDate = this.order.ENTRY_DATE;
            ucOrderDate.Enabled = false;
        }

        private bool TaxCollectorConfigsIsValid()
        {
            // A null or empty value fails; a value of only spaces passes this check.
            if (string.IsNullOrEmpty(ConfigWrapper.Instance.TaxClientId))
                return false;

            if (string.IsNullOrEmpty(ConfigWrapper.Instance.TaxCollectorApiUrl))
                return false;

            return true;
        }

        /// <summary>
        /// Original is left out for deleted orders, so item indexes differ between deleted and live
        /// orders; lookups go by text.
        /// </summary>
        private void FillInvoiceSubjects()
        {
            // Cleared first, so the list holds exactly four captions on a live order and three on
            // a deleted one.
            cmxInvoiceSubject.Items.Clear();

            // Live order indexes: Original 0, corrective 1, cancellation 2, return 3. On a deleted
            // order the other captions each move up by one: corrective 0, cancellation 1, return
            // 2.
            if (!isDeletedOrder)
                cmxInvoiceSubject.Items.Add(InvoiceSubjectOriginal);

            cmxInvoiceSubject.Items.AddRange(new object[]
            {
                InvoiceSubjectModified,
                InvoiceSubjectCancellation,
                InvoiceSubjectReturn
            });
        }

        /// <summary>
        /// No selection or unknown text counts as Original (1).
        /// </summary>
        private int GetSelectedInvoiceSubject()
        {
            // SelectedItem is null before Load fills and selects the list; ?. turns that into
            // null, which goes to the default case.
            string selectedText = cmxInvoiceSubject.SelectedItem?.ToString();
            switch (selectedText)
            {
                case InvoiceSubjectOriginal:
                    return 1;
                case InvoiceSubjectModified:
                    return 2;
                case InvoiceSubjectCancellation:
                    return 3;
                case InvoiceSubjectReturn:
                    return 4;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// A subject not in the list, such as Original on a deleted order, leaves the selection
        /// unchanged.
        /// </summary>
        private void SetSelectedInvoiceSubject(int invoiceSubject)
        {
            // Example: code 3 gives index 1 on a deleted order and index 2 on a live one; code 1
            // on a deleted order gives -1.
            string selectedText = GetInvoiceSubjectText(invoiceSubject);
            int selectedIndex = cmxInvoiceSubject.Items.IndexOf(selectedText);
            if (selectedIndex >= 0)
                cmxInvoiceSubject.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Any code other than 2, 3 or 4 gives Original.
        /// </summary>
        private static string GetInvoiceSubjectText(int invoiceSubject)
        {
            switch (invoiceSubject)
            {
                case 2:
                    return InvoiceSubjectModified;
                case 3:
                    return InvoiceSubjectCancellation;
                case 4:
                    return InvoiceSubjectReturn;
                default:
                    return InvoiceSubjectOriginal;
            }
        }

        /// <summary>
        /// Fills the form from the latest active header of this order, if one exists; the guard
        /// flag stops the change handlers from clearing these values.
        /// </summary>
        private void ApplyLastTaxRowValues()
        {
            // With no active header, the notice label is hidden and Load's defaults stay in place.
            if (!TaxCollectorBus.GetInstance().TryGetLastActiveTaxHeader(this.sendingOrderId, out var lastTaxHeader))
            {
                ShowLastLoadedInfo(null);
                return;
            }

            isApplyingLastTaxRowValues = true;
            // try/finally clears the flag even if a setter throws, so the change handlers are not
            // left switched off.
            try
            {
                // This is the inverse of submit: Inty 2 means no buyer info, and any other code
                // checks the box. A real change runs the buyer-info handler, which ignores the
                // flag and sets cmxTob from the person's type. The saved Tob below then overrides
                // that value.
                chxSendBuyerInfo.Checked = lastTaxHeader.Inty != 2;
                // The subject handler returns at once under the flag, so
                // ApplyReferenceInvoiceValues sets the reference rows instead.
                SetSelectedInvoiceSubject(lastTaxHeader.Ins);
                // Stored codes are 1-based; out-of-range codes leave the combo as it is.
                SetSelectedIndex(cmxTob, lastTaxHeader.Tob - 1);
                SetSelectedIndex(cmxSetm, lastTaxHeader.Setm - 1);
                // Reads the subject just selected, so it must follow SetSelectedInvoiceSubject.
                ApplyReferenceInvoiceValues(lastTaxHeader);

                ShowLastLoadedInfo(lastTaxHeader);
            }
            finally
            {
                isApplyingLastTaxRowValues = false;
            }
        }

        /// <summary>
        /// For subjects above 1, a saved IrTaxId is used as is; otherwise the ID is looked up at
        /// once, without the debounce.
        /// </summary>
        private void ApplyReferenceInvoiceValues(TaxHeaderVO lastTaxHeader)
        {
            // Reads the combo, not lastTaxHeader.Ins. On a deleted order, an Ins of 1 leaves
            // cancellation selected, so the reference branch below runs.
            if (GetSelectedInvoiceSubject() <= 1)
            {
                txtBaseOrderId.ResetText();
                txtBaseTaxId.ResetText();
                SetQueryTaxIdState(QueryTaxIdState.Aborted);
                return;
            }

            // Shown here because the flag stops the subject handler from showing them.
            lblBaseOrderId.Show();
            txtBaseOrderId.Show();
            // TextChanged returns under the flag, so setting this text starts no delayed lookup.
            txtBaseOrderId.Text = lastTaxHeader.OrderId.ToString();

            if (!string.IsNullOrWhiteSpace(lastTaxHeader.IrTaxId))
            {
                txtBaseTaxId.Text = lastTaxHeader.IrTaxId;
                SetQueryTaxIdState(QueryTaxIdState.Found);
            }
            else
                TryFillBaseTaxId(lastTaxHeader.OrderId);
        }

        /// <summary>
        /// Does the same bus lookup as the delayed one in TxtBaseOrderId_TextChanged and ends in
        /// the same Found or NotFound state. It runs at once, with no spinner.
        /// </summary>
        private void TryFillBaseTaxId(int baseOrderId)
        {
            if (TaxCollectorBus.GetInstance().TryGetTaxIdByOrderId(baseOrderId, out var irTaxId))
            {
                txtBaseTaxId.Text = irTaxId;
                SetQueryTaxIdState(QueryTaxIdState.Found);
            }
            else
            {
                txtBaseTaxId.ResetText();
                SetQueryTaxIdState(QueryTaxIdState.NotFound);
            }
        }

        /// <summary>
        /// The flag stops the subject change from clearing the base order filled in the next lines.
        /// </summary>
        private void ApplyInitialReferenceTaxHeader()
        {
            // Null when the form was built from an order id alone.
            if (this.initialReferenceTaxHeader == null) return;

            isApplyingLastTaxRowValues = true;

            try
            {
                // Cancellation is in both the live and the deleted lists, so this always selects
                // it. It replaces any subject restored from the last header.
                SetSelectedInvoiceSubject(3);
                txtBaseOrderId.Text = this.initialReferenceTaxHeader.OrderId.ToString();
                // Uses the header's TaxId, whereas ApplyReferenceInvoiceValues uses IrTaxId. The
                // header passed in is itself the invoice being referenced.
                txtBaseTaxId.Text = this.initialReferenceTaxHeader.TaxId;
                // Shows the reference rows, makes the ID read-only and enables submit; no lookup
                // runs for this header.
                SetQueryTaxIdState(QueryTaxIdState.Found);
            }
            finally
            {
                isApplyingLastTaxRowValues = false;
            }
        }

        /// <summary>
        /// Ignores indexes outside the list, including -1 from a 0 code.
        /// </summary>
        private static void SetSelectedIndex(ComboBox comboBox, int selectedIndex)
        {
            if (selectedIndex >= 0 && selectedIndex < comboBox.Items.Count)
                comboBox.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// A null header hides the notice and clears its tooltip.
        /// </summary>
        private void ShowLastLoadedInfo(TaxHeaderVO lastTaxHeader)
        {
            ToolTip tip = GetHelpToolTip();

            if (lastTaxHeader == null)
            {
                lblLatestLoadedInfo.Hide();
                tip.SetToolTip(this.lblLatestLoadedInfo, string.Empty);
                return;
            }

            lblLatestLoadedInfo.Show();
            tip.SetToolTip(this.lblLatestLoadedInfo, BuildLastLoadedInfoToolTip());
        }

        private static string BuildLastLoadedInfoToolTip()
        {
            return "مقادیر این فرم بر اساس آخرین صورتحساب فعال همین سفارش تنظیم شده\u200Cاند.";
        }

        /// <summary>
        /// Escape closes the dialog from any control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled here, before child controls see the key, so Escape closes the form whatever
            // has focus. Returning true marks the key as handled.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Only Finding lets a pending delayed lookup run; the other three values make it return
        /// without calling the bus.
        /// </summary>
        private enum QueryTaxIdState
        {
            Aborted = 0,
            Finding = 1,
            Found = 2,
            NotFound = 3
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gpxControlsDescription;
        private System.Windows.Forms.TableLayoutPanel tblLayout;
        private MyLabel lblLatestLoadedInfo;
        private AutoFitComboBox cmxInvoiceSubject;
        private MyLabel lblInvoiceSubject;
        private MyRadButton btnSubmit;
        private MyRadButton btnCancel;
        private MyLabel lblBaseOrderId;
        private farsiTextBox txtBaseOrderId;
        private MyLabel lblBaseTaxId;
        private farsiTextBox txtBaseTaxId;
        private MyRadCheckBox chxSendBuyerInfo;
        private System.Windows.Forms.PictureBox loading;
        private MyLabel lblTaxIdNotFound;
        private MyLabel lblTob;
        private AutoFitComboBox cmxTob;
        private MyLabel lblSetm;
        private AutoFitComboBox cmxSetm;
        private MyRadCheckBox chxAppendCaptionToName;
        private MyRadButton btnManualBaseTaxId;
        private UCDatePicker ucOrderDate;
        private MyRadButton btnEnableOrderDateEdit;
        private MyRadButton btnViewTaxRows;

        /// <summary>
        /// Removes the AmountChanged handler only on an explicit dispose. A new delegate for the
        /// same method and target is equal to the one added in SubscribeEvents, so it removes that
        /// subscription.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                TaxCollectorBus.GetInstance().AmountChanged -= new System.EventHandler(this.FrmTaxDataBuilder_AmountChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an 11-row, 3-column table inside a group box. Buyer type, settlement, the
        /// loaded-values notice, the spinner and the manual button all start hidden. The subject
        /// combo starts empty until Load fills it. Buyer type has four items and settlement two, so
        /// submit sends tob 1–4 and setm 1–2. The base order box starts at "0", which its
        /// TextChanged handler ignores.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaxDataBuilder));
            this.gpxControlsDescription = new System.Windows.Forms.GroupBox();
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblLatestLoadedInfo = new MyLabel();
            this.chxSendBuyerInfo = new MyRadCheckBox();
            this.lblTob = new MyLabel();
            this.cmxTob = new AutoFitComboBox();
            this.lblSetm = new MyLabel();
            this.cmxSetm = new AutoFitComboBox();
            this.lblInvoiceSubject = new MyLabel();
            this.cmxInvoiceSubject = new AutoFitComboBox();
            this.chxAppendCaptionToName = new MyRadCheckBox();
            this.ucOrderDate = new UCDatePicker();
            this.btnEnableOrderDateEdit = new MyRadButton();
            this.lblBaseOrderId = new MyLabel();
            this.txtBaseOrderId = new farsiTextBox();
            this.loading = new System.Windows.Forms.PictureBox();
            this.lblBaseTaxId = new MyLabel();
            this.txtBaseTaxId = new farsiTextBox();
            this.lblTaxIdNotFound = new MyLabel();
            this.btnManualBaseTaxId = new MyRadButton();
            this.btnSubmit = new MyRadButton();
            this.btnCancel = new MyRadButton();
            this.btnViewTaxRows = new MyRadButton();
            this.gpxControlsDescription.SuspendLayout();
            this.tblLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLatestLoadedInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendBuyerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSetm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvoiceSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAppendCaptionToName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnableOrderDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBaseOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBaseTaxId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxIdNotFound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManualBaseTaxId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewTaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpxControlsDescription
            // 
            this.gpxControlsDescription.Controls.Add(this.tblLayout);
            this.gpxControlsDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxControlsDescription.Location = new System.Drawing.Point(0, 0);
            this.gpxControlsDescription.Name = "gpxControlsDescription";
            this.gpxControlsDescription.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.gpxControlsDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxControlsDescription.Size = new System.Drawing.Size(560, 370);
            this.gpxControlsDescription.TabIndex = 0;
            this.gpxControlsDescription.TabStop = false;
            this.gpxControlsDescription.Text = "تنظیمات پیش از ارسال";
            // 
            // tblLayout
            // 
            this.tblLayout.AutoScroll = true;
            this.tblLayout.ColumnCount = 3;
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLayout.Controls.Add(this.lblLatestLoadedInfo, 0, 0);
            this.tblLayout.Controls.Add(this.chxSendBuyerInfo, 0, 1);
            this.tblLayout.Controls.Add(this.lblTob, 0, 2);
            this.tblLayout.Controls.Add(this.cmxTob, 1, 2);
            this.tblLayout.Controls.Add(this.lblSetm, 0, 3);
            this.tblLayout.Controls.Add(this.cmxSetm, 1, 3);
            this.tblLayout.Controls.Add(this.lblInvoiceSubject, 0, 4);
            this.tblLayout.Controls.Add(this.cmxInvoiceSubject, 1, 4);
            this.tblLayout.Controls.Add(this.chxAppendCaptionToName, 0, 5);
            this.tblLayout.Controls.Add(this.ucOrderDate, 0, 6);
            this.tblLayout.Controls.Add(this.btnEnableOrderDateEdit, 2, 6);
            this.tblLayout.Controls.Add(this.lblBaseOrderId, 0, 7);
            this.tblLayout.Controls.Add(this.txtBaseOrderId, 1, 7);
            this.tblLayout.Controls.Add(this.loading, 2, 7);
            this.tblLayout.Controls.Add(this.lblBaseTaxId, 0, 8);
            this.tblLayout.Controls.Add(this.txtBaseTaxId, 1, 8);
            this.tblLayout.Controls.Add(this.lblTaxIdNotFound, 0, 9);
            this.tblLayout.Controls.Add(this.btnManualBaseTaxId, 2, 9);
            this.tblLayout.Controls.Add(this.btnSubmit, 0, 10);
            this.tblLayout.Controls.Add(this.btnCancel, 1, 10);
            this.tblLayout.Controls.Add(this.btnViewTaxRows, 2, 10);
            this.tblLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayout.Location = new System.Drawing.Point(3, 21);
            this.tblLayout.Name = "tblLayout";
            this.tblLayout.RowCount = 11;
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.Size = new System.Drawing.Size(554, 346);
            this.tblLayout.TabIndex = 0;
            // 
            // lblLatestLoadedInfo
            // 
            this.tblLayout.SetColumnSpan(this.lblLatestLoadedInfo, 3);
            this.lblLatestLoadedInfo.ForeColor = System.Drawing.Color.Red;
            this.lblLatestLoadedInfo.Location = new System.Drawing.Point(335, 3);
            this.lblLatestLoadedInfo.Name = "lblLatestLoadedInfo";
            this.lblLatestLoadedInfo.Size = new System.Drawing.Size(216, 18);
            this.lblLatestLoadedInfo.TabIndex = 8;
            this.lblLatestLoadedInfo.Text = "آخرین اطلاعات ارسال شما بارگزاری شده است.";
            this.lblLatestLoadedInfo.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblLatestLoadedInfo.Visible = false;
            // 
            // chxSendBuyerInfo
            // 
            this.tblLayout.SetColumnSpan(this.chxSendBuyerInfo, 2);
            this.chxSendBuyerInfo.Location = new System.Drawing.Point(400, 27);
            this.chxSendBuyerInfo.Name = "chxSendBuyerInfo";
            this.chxSendBuyerInfo.Size = new System.Drawing.Size(151, 18);
            this.chxSendBuyerInfo.TabIndex = 1;
            this.chxSendBuyerInfo.Text = "اطلاعات خریدار ارسال شود؟";
            // 
            // lblTob
            // 
            this.lblTob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTob.Location = new System.Drawing.Point(426, 54);
            this.lblTob.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblTob.Name = "lblTob";
            this.lblTob.Size = new System.Drawing.Size(91, 18);
            this.lblTob.TabIndex = 3;
            this.lblTob.Text = "نوع شخص خریدار:";
            this.lblTob.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblTob.Visible = false;
            // 
            // cmxTob
            // 
            this.cmxTob.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmxTob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxTob.DropDownWidth = 95;
            this.cmxTob.ErrorMessage = null;
            this.cmxTob.IsRequired = false;
            this.cmxTob.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی",
            "مشارکت مدنی",
            "اتباع غیر ایرانی"});
            this.cmxTob.Location = new System.Drawing.Point(240, 51);
            this.cmxTob.Name = "cmxTob";
            this.cmxTob.Size = new System.Drawing.Size(180, 21);
            this.cmxTob.TabIndex = 2;
            this.cmxTob.Visible = false;
            // 
            // lblSetm
            // 
            this.lblSetm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSetm.Location = new System.Drawing.Point(426, 81);
            this.lblSetm.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblSetm.Name = "lblSetm";
            this.lblSetm.Size = new System.Drawing.Size(64, 18);
            this.lblSetm.TabIndex = 3;
            this.lblSetm.Text = "روش تسویه:";
            this.lblSetm.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblSetm.Visible = false;
            // 
            // cmxSetm
            // 
            this.cmxSetm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSetm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmxSetm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxSetm.DropDownWidth = 46;
            this.cmxSetm.ErrorMessage = null;
            this.cmxSetm.IsRequired = false;
            this.cmxSetm.Items.AddRange(new object[] {
            "نقدی",
            "نسیه"});
            this.cmxSetm.Location = new System.Drawing.Point(240, 78);
            this.cmxSetm.Name = "cmxSetm";
            this.cmxSetm.Size = new System.Drawing.Size(180, 21);
            this.cmxSetm.TabIndex = 2;
            this.cmxSetm.Visible = false;
            // 
            // lblInvoiceSubject
            // 
            this.lblInvoiceSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInvoiceSubject.Location = new System.Drawing.Point(426, 108);
            this.lblInvoiceSubject.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblInvoiceSubject.Name = "lblInvoiceSubject";
            this.lblInvoiceSubject.Size = new System.Drawing.Size(102, 18);
            this.lblInvoiceSubject.TabIndex = 3;
            this.lblInvoiceSubject.Text = "موضوع صورتحساب:";
            this.lblInvoiceSubject.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmxInvoiceSubject
            // 
            this.cmxInvoiceSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxInvoiceSubject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmxInvoiceSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxInvoiceSubject.DropDownWidth = 98;
            this.cmxInvoiceSubject.ErrorMessage = null;
            this.cmxInvoiceSubject.IsRequired = false;
            this.cmxInvoiceSubject.Location = new System.Drawing.Point(240, 105);
            this.cmxInvoiceSubject.Name = "cmxInvoiceSubject";
            this.cmxInvoiceSubject.Size = new System.Drawing.Size(180, 21);
            this.cmxInvoiceSubject.TabIndex = 2;
            // 
            // chxAppendCaptionToName
            // 
            this.tblLayout.SetColumnSpan(this.chxAppendCaptionToName, 2);
            this.chxAppendCaptionToName.Location = new System.Drawing.Point(354, 132);
            this.chxAppendCaptionToName.Name = "chxAppendCaptionToName";
            this.chxAppendCaptionToName.Size = new System.Drawing.Size(197, 18);
            this.chxAppendCaptionToName.TabIndex = 1;
            this.chxAppendCaptionToName.Text = "عنوان آیتم، همراه با نام کالا ارسال شود";
            // 
            // ucOrderDate
            // 
            this.ucOrderDate.AutoSize = true;
            this.tblLayout.SetColumnSpan(this.ucOrderDate, 2);
            this.ucOrderDate.DefaultTime = "00:00";
            this.ucOrderDate.ErrorMessage = null;
            this.ucOrderDate.Hour = 0;
            this.ucOrderDate.IsRequired = false;
            this.ucOrderDate.Location = new System.Drawing.Point(304, 156);
            this.ucOrderDate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ucOrderDate.Minute = 0;
            this.ucOrderDate.Name = "ucOrderDate";
            this.ucOrderDate.ShowDate = true;
            this.ucOrderDate.ShowTime = true;
            this.ucOrderDate.Size = new System.Drawing.Size(247, 24);
            this.ucOrderDate.TabIndex = 8;
            this.ucOrderDate.Title = "تاریخ سفارش:";
            this.ucOrderDate.Value = null;
            // 
            // btnEnableOrderDateEdit
            // 
            this.btnEnableOrderDateEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEnableOrderDateEdit.Image = Properties.Resources.edit4;
            this.btnEnableOrderDateEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEnableOrderDateEdit.Location = new System.Drawing.Point(80, 156);
            this.btnEnableOrderDateEdit.Name = "btnEnableOrderDateEdit";
            this.btnEnableOrderDateEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnEnableOrderDateEdit.Size = new System.Drawing.Size(154, 24);
            this.btnEnableOrderDateEdit.TabIndex = 9;
            this.btnEnableOrderDateEdit.Text = "اعمال تغییر در تاریخ";
            this.btnEnableOrderDateEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // lblBaseOrderId
            // 
            this.lblBaseOrderId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseOrderId.Location = new System.Drawing.Point(426, 192);
            this.lblBaseOrderId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblBaseOrderId.Name = "lblBaseOrderId";
            this.lblBaseOrderId.Size = new System.Drawing.Size(106, 18);
            this.lblBaseOrderId.TabIndex = 3;
            this.lblBaseOrderId.Text = "شناسه سفارش مرجع:";
            this.lblBaseOrderId.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBaseOrderId
            // 
            this.txtBaseOrderId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBaseOrderId.ALLOW_NEGATIVE = false;
            this.txtBaseOrderId.AllowedCharacter = "";
            this.txtBaseOrderId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBaseOrderId.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtBaseOrderId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBaseOrderId.ErrorMessage = null;
            this.txtBaseOrderId.IsRequired = false;
            this.txtBaseOrderId.Location = new System.Drawing.Point(240, 189);
            this.txtBaseOrderId.MaxScaleDigits = 0;
            this.txtBaseOrderId.MONEY = false;
            this.txtBaseOrderId.Name = "txtBaseOrderId";
            this.txtBaseOrderId.NUMERIC = true;
            this.txtBaseOrderId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBaseOrderId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtBaseOrderId.SELECT_ALL_ON_FOCUS = true;
            this.txtBaseOrderId.Size = new System.Drawing.Size(180, 20);
            this.txtBaseOrderId.TabIndex = 5;
            this.txtBaseOrderId.Text = "0";
            this.txtBaseOrderId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // loading
            // 
            this.loading.Image = ((System.Drawing.Image)(resources.GetObject("loading.Image")));
            this.loading.Location = new System.Drawing.Point(190, 189);
            this.loading.Name = "loading";
            this.loading.Size = new System.Drawing.Size(44, 30);
            this.loading.TabIndex = 6;
            this.loading.TabStop = false;
            this.loading.Visible = false;
            // 
            // lblBaseTaxId
            // 
            this.lblBaseTaxId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseTaxId.Location = new System.Drawing.Point(426, 228);
            this.lblBaseTaxId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblBaseTaxId.Name = "lblBaseTaxId";
            this.lblBaseTaxId.Size = new System.Drawing.Size(125, 18);
            this.lblBaseTaxId.TabIndex = 3;
            this.lblBaseTaxId.Text = "شناسه صورتحساب مرجع:";
            this.lblBaseTaxId.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBaseTaxId
            // 
            this.txtBaseTaxId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBaseTaxId.ALLOW_NEGATIVE = false;
            this.txtBaseTaxId.AllowedCharacter = "";
            this.txtBaseTaxId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBaseTaxId.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtBaseTaxId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBaseTaxId.ErrorMessage = null;
            this.txtBaseTaxId.IsRequired = false;
            this.txtBaseTaxId.Location = new System.Drawing.Point(240, 225);
            this.txtBaseTaxId.MaxScaleDigits = 0;
            this.txtBaseTaxId.MONEY = false;
            this.txtBaseTaxId.Name = "txtBaseTaxId";
            this.txtBaseTaxId.NUMERIC = false;
            this.txtBaseTaxId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBaseTaxId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtBaseTaxId.SELECT_ALL_ON_FOCUS = true;
            this.txtBaseTaxId.Size = new System.Drawing.Size(180, 20);
            this.txtBaseTaxId.TabIndex = 5;
            this.txtBaseTaxId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTaxIdNotFound
            // 
            this.tblLayout.SetColumnSpan(this.lblTaxIdNotFound, 2);
            this.lblTaxIdNotFound.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxIdNotFound.ForeColor = System.Drawing.Color.Red;
            this.lblTaxIdNotFound.Location = new System.Drawing.Point(278, 255);
            this.lblTaxIdNotFound.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblTaxIdNotFound.Name = "lblTaxIdNotFound";
            this.lblTaxIdNotFound.Size = new System.Drawing.Size(273, 18);
            this.lblTaxIdNotFound.TabIndex = 3;
            this.lblTaxIdNotFound.Text = "شماره منحصر به فرد مالیاتی صورتحساب مرجع یافت نشد.";
            this.lblTaxIdNotFound.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnManualBaseTaxId
            // 
            this.btnManualBaseTaxId.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnManualBaseTaxId.Image = Properties.Resources.check;
            this.btnManualBaseTaxId.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnManualBaseTaxId.Location = new System.Drawing.Point(80, 252);
            this.btnManualBaseTaxId.Name = "btnManualBaseTaxId";
            this.btnManualBaseTaxId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnManualBaseTaxId.Size = new System.Drawing.Size(154, 24);
            this.btnManualBaseTaxId.TabIndex = 9;
            this.btnManualBaseTaxId.Text = "شماره مرجع را دارم";
            this.btnManualBaseTaxId.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnManualBaseTaxId.Visible = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(426, 319);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSubmit.Size = new System.Drawing.Size(125, 24);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "ارسال";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(304, 319);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new System.Drawing.Size(116, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnViewTaxRows
            // 
            this.btnViewTaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewTaxRows.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnViewTaxRows.Image = ((System.Drawing.Image)(resources.GetObject("btnViewTaxRows.Image")));
            this.btnViewTaxRows.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnViewTaxRows.Location = new System.Drawing.Point(3, 319);
            this.btnViewTaxRows.Name = "btnViewTaxRows";
            this.btnViewTaxRows.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnViewTaxRows.Size = new System.Drawing.Size(187, 24);
            this.btnViewTaxRows.TabIndex = 7;
            this.btnViewTaxRows.Text = "سوابق صورتحساب این سفارش";
            this.btnViewTaxRows.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // FrmTaxDataBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(560, 370);
            this.Controls.Add(this.gpxControlsDescription);
            this.Name = "FrmTaxDataBuilder";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "ارسال سفارش به سامانه مودیان";
            this.gpxControlsDescription.ResumeLayout(false);
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLatestLoadedInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendBuyerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSetm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvoiceSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAppendCaptionToName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnableOrderDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBaseOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBaseTaxId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxIdNotFound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManualBaseTaxId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewTaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
