/*
 * Links one accounting transaction to an order. Typing an order ID starts a delayed lookup that
 * loads the order into the shared `order` object and fills the read-only title, person and price
 * boxes. Submit is enabled only after a successful lookup. On submit, the transaction's rows are
 * checked for one whose SARFASL_CODE matches the order person's. After the user confirms, the
 * transaction's refId, refType and personID columns are set. Handlers are attached in the
 * constructor and detached when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;
using ChapyarHelper.ToastNotification;
using BELNOREL.Enums;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;
using BELNOREL.ChapyarForms.RelatedUserControls;
using System.Windows.Threading;
using BELNOREL.ChapyarBT;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmLinkTransactionToOrder : MyRadForm
    {
        readonly int transactionId;
        readonly DebounceDispatcher debounce;
        /// <summary>
        /// Shared by the lookup and by submit: submit acts on whatever order the last successful
        /// select loaded.
        /// </summary>
        readonly ChapyarBT.BUS.orderClass order;

        public FrmLinkTransactionToOrder(int transactionId)
        {
            InitializeComponent();

            this.transactionId = transactionId;

            this.debounce = new DebounceDispatcher();
            this.order = new ChapyarBT.BUS.orderClass(0);

            SubscribeEvents();
        }

        /// <summary>
        /// Passing false removes the same four handlers that true attaches; the FormClosed handler
        /// calls it so the form releases them.
        /// </summary>
        void SubscribeEvents(bool subscribe = true)
        {
            if (subscribe)
            {
                btnSubmit.Click += BtnSubmit_Click;
                btnCancel.Click += BtnCancel_Click;

                txtOrderId.TextChanged += TxtBaseOrderId_TextChanged;


                this.FormClosed += FrmPreSendTaxCollector_FormClosed;
            }
            else
            {
                btnSubmit.Click -= BtnSubmit_Click;
                btnCancel.Click -= BtnCancel_Click;

                txtOrderId.TextChanged -= TxtBaseOrderId_TextChanged;

                this.FormClosed -= FrmPreSendTaxCollector_FormClosed;
            }
        }

        private void FrmPreSendTaxCollector_FormClosed(object sender, FormClosedEventArgs e)
        {
            SubscribeEvents(false);
        }

        private void TxtBaseOrderId_TextChanged(object sender, EventArgs e)
        {
            // An empty or zero ID skips the lookup entirely, so the previous results and Submit's
            // enabled state are left unchanged.
            if (string.IsNullOrEmpty(txtOrderId.Text))
                return;

            if (txtOrderId.getNumber() == 0)
                return;

            // Finding clears the shown order and disables Submit before the delay starts, so the
            // old order cannot be submitted while a new ID is pending.
            loading.Show();
            SetQueryTaxIdState(QueryState.Finding);
            // The callback reads txtOrderId again when it runs, so it uses the text current after
            // the 1000 ms delay rather than the text at the keystroke.
            debounce.Debounce(1000, (_) =>
            {
                try
                {
                    if (order.select(txtOrderId.getNumber(), false, false))
                    {
                        SetQueryTaxIdState(QueryState.Found);
                        txtOrderTitle.Text = order.CAPTION;
                        txtPersonName.Text = order.PERSON_NAME;
                        txtOrderOverallPrice.Text = order.OVERALL_PRICE.ToString("N0");
                    }
                    else
                    {
                        // Only the label changes here; Submit stays disabled from the Finding
                        // step.
                        SetQueryTaxIdState(QueryState.NotFound);
                    }
                }
                finally
                {
                    // Hides the loading image whether select returns or throws.
                    loading.Hide();
                }
            }, null);
        }

        enum QueryState
        {
            Finding,
            Found,
            NotFound,
        }

        void SetQueryTaxIdState(QueryState state)
        {
            switch (state)
            {
                case QueryState.Finding:
                    txtOrderTitle.Clear();
                    txtPersonName.Clear();
                    txtOrderOverallPrice.Clear();

                    lblOrderNotFound.Hide();
                    btnSubmit.Enabled = false;
                    break;
                case QueryState.Found:
                    btnSubmit.Enabled = true;
                    break;
                case QueryState.NotFound:
                    lblOrderNotFound.Show();
                    break;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Relies on `order` holding the looked-up order, which is guaranteed only because Submit
        /// is enabled solely in the Found state.
        /// </summary>
        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            var bus = new transactionSanad_listClass();
            try
            {
                bus.openConnection();
                // Loads every row whose transactionID matches, with int.MaxValue as the count
                // limit.
                var queue = bus.getList(bus.selectRelToColumn("transactionID", transactionId), int.MaxValue);
                // The link is allowed only if at least one row's SARFASL_CODE equals the order
                // person's; otherwise an error naming the person is shown and the dialog stays
                // open.
                if(queue.Any(t=> t.SARFASL_CODE == order.PERSON.SARFASL_CODE))
                {
                    if(tools.showMessageBox("سوال", "این عملیات قابل بازگشت نیست. آیا مطمئن هستید؟") == DialogResult.Yes)
                    {
                        var tsBus = new transactionSanadClass();
                        tsBus.updateColumn(transactionId, "refId", order.ID);
                        tsBus.updateColumn(transactionId, "refType", (int)ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.order);
                        tsBus.updateColumn(transactionId, "personID", order.PERSON_ID);
                        order.UpdateTasvye(order.ID, -1);
                        new ToastManager().DisplayToastNotification(ToastNotificationType.Success, "پیام", "عملیات با موفقیت انجام شد.", this);
                    }
                    // Closes whether the user answered Yes or No to the confirmation.
                    this.Close();
                    return;
                }

                tools.showMessageBox("خطا", $"هیچ رکورد مرتبطی با \"{order.PERSON.NAME}\" در این سند حسابداری وجود ندارد!");

            }
            catch (Exception ex)
            {
                // Failures are only logged; the finally block still closes the connection.
                ErrorManager.writeError(ex);
            }
            finally
            {
                bus.closeConnection();
            }
        }
    }
}
