/*
 * Hosts the order automation board, a UCFlowPages control that shows order-item cards by flow
 * stage, with buttons and the F3/F5 keys for search and refresh. The board loads asynchronously on
 * Load with searchModel. Advanced search replaces that model and reloads, while simple search only
 * finds a card already on the board. Other forms reach the board through
 * AdvancedAutomationNavigator.OpenBoard, which points at ShowFor. ShowFor hands a match predicate
 * to tmrGoTo, which waits for IsBoardLoaded before jumping to the card. Card edits and log
 * requests come back through the EditAction and ViewOrderLog delegates.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.CardView;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject.OrderItems;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// اتوماسیون پیشرفته سفارش‌ها: کارت آیتم‌های سفارش در مراحل هر فلو، با جستجو در کارت‌ها
    /// </summary>
    public class frmAdvancedOrderAutomation_New : RelatedUserControls.MyRadForm
    {
        readonly UCFlowPages ucFlowPages = new UCFlowPages();
        readonly Timer tmrGoTo = new Timer { Interval = 300 };
        OrderItemFilters searchModel = new OrderItemFilters();
        /// <summary>
        /// Set by ShowFor and read on the first tick after the board has loaded. A second call
        /// before then overwrites both fields, so only the latest target is sought. pendingItem is
        /// true when orderItemId &gt; 0 and chooses which not-found message is shown.
        /// </summary>
        Func<WelsaNex.ValueObject.OrderItemVOBase, bool> pendingMatch;
        bool pendingItem;

        /// <summary>
        /// نمایش یک سفارش یا آیتم در کارتابل از فرم‌های دیگر (AdvancedAutomationNavigator) به این فرم می‌رسد
        /// </summary>
        static frmAdvancedOrderAutomation_New()
        {
            // A static constructor runs only when the type is first used, so the navigator's hook
            // exists only after this form's type has been touched.
            AdvancedAutomationNavigator.OpenBoard = ShowFor;
        }

        public frmAdvancedOrderAutomation_New()
        {
            Text = "اتوماسیون پیشرفته";
            Name = nameof(frmAdvancedOrderAutomation_New);
            RightToLeft = RightToLeft.Yes;
            WindowState = FormWindowState.Maximized;
            KeyPreview = true;

            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.Add(NewButton("جستجو (F3)", (s, e) => SimpleSearch()));
            pnlButtons.Controls.Add(NewButton("جستجوی پیشرفته", (s, e) => AdvancedSearch()));
            pnlButtons.Controls.Add(NewButton("بروزرسانی (F5)", (s, e) => ucFlowPages.RefreshChanges()));
            ucFlowPages.Dock = DockStyle.Fill;
            ucFlowPages.EditAction = EditOrderItem;
            ucFlowPages.ViewOrderLog = ViewOrderLog;
            // The Fill control is added before the Top panel because docking lays out the
            // later-added panel first, so the board fills the space under the buttons.
            Controls.Add(ucFlowPages);
            Controls.Add(pnlButtons);

            tmrGoTo.Tick += TmrGoTo_Tick;
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F3) SimpleSearch();
                else if (e.KeyCode == Keys.F5) ucFlowPages.RefreshChanges();
            };
            Load += (s, e) => ucFlowPages.PopulatePageViewWithFlowAsync(searchModel, null);
        }

        static Button NewButton(string text, EventHandler click)
        {
            var btn = new Button { Text = text, AutoSize = true };
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// کارتابل فقط در سال مالی این بانک که بسته نشده است باز می‌شود، چون جابجایی کارت‌ها در بانک ثبت می‌شود
        /// </summary>
        public static bool CanOpenInCurrentAccYear(bool showMessage)
        {
            var accYear = new accYearClass();
            // The && short-circuits: when the select fails, IS_THIS_DB and FINISH_CONCLUSION are
            // not read and the board counts as closed.
            bool open = accYear.select(mainDataBase.GlobalAccYearID) && accYear.IS_THIS_DB && !accYear.FINISH_CONCLUSION;
            if (!open && showMessage)
                tools.showMessageBox("خطا", "اتوماسیون پیشرفته فقط در سال مالی جاری که بسته نشده است در دسترس است.");
            return open;
        }

        /// <summary>
        /// کارتابل را باز می‌کند (یا فرم باز را جلو می‌آورد) و پس از بارگذاری روی کارت سفارش یا آیتم می‌رود
        /// </summary>
        public static void ShowFor(int orderId, int orderItemId)
        {
            // An open board is reused, so repeated calls bring one form forward instead of opening
            // more.
            var frm = Application.OpenForms.OfType<frmAdvancedOrderAutomation_New>().FirstOrDefault() ?? new frmAdvancedOrderAutomation_New();
            frm.pendingMatch = AdvancedAutomationNavigator.BoardMatch(orderId, orderItemId);
            frm.pendingItem = orderItemId > 0;
            frm.tmrGoTo.Start();
            frm.Show();
            frm.Activate();
        }

        void TmrGoTo_Tick(object sender, EventArgs e)
        {
            if (!ucFlowPages.IsBoardLoaded) return;
            // The timer is stopped only after the load check. Ticks keep polling every 300 ms
            // until the board is ready, and then the search runs exactly once.
            tmrGoTo.Stop();
            var result = ucFlowPages.Search(new SearchItemInput { Match = pendingMatch });
            if (result.Result && result.ItemList.Any())
                ucFlowPages.GoToSearchResult(result.ItemList.First());
            else
                tools.showMessageBox("توجه", AdvancedAutomationNavigator.NotOnBoardMessage(pendingItem));
        }

        /// <summary>
        /// جستجوی نام کالا یا شناسه سفارش در کارت‌ها و رفتن به اولین نتیجه
        /// </summary>
        void SimpleSearch()
        {
            using (var frm = new frmAdvancedAutomationSearch())
            {
                frm.Open(frmAdvancedAutomationSearch.SearchType.Simple);
                if (frm.ShowDialog() != DialogResult.OK) return;
                var result = ucFlowPages.Search(frm.getSearchInput());
                if (result.Result && result.ItemList.Any())
                    ucFlowPages.GoToSearchResult(result.ItemList.First());
                else
                    tools.showMessageBox("توجه", "کارتی با این مشخصات پیدا نشد.");
            }
        }

        /// <summary>
        /// فیلتر آیتم‌های کارتابل و بارگذاری دوباره آن
        /// </summary>
        void AdvancedSearch()
        {
            using (var frm = new frmAdvancedAutomationSearch())
            {
                frm.Open(frmAdvancedAutomationSearch.SearchType.Advanced, searchModel);
                // Cancel or a null model keeps the old filter and the board as loaded.
                if (frm.ShowDialog() != DialogResult.OK || frm.CurrentSearchModel == null) return;
                searchModel = frm.CurrentSearchModel;
                ucFlowPages.PopulatePageViewWithFlowAsync(searchModel, null);
            }
        }

        void EditOrderItem(int orderItemID)
        {
            var item = new orderItemsClass();
            // The item is loaded only to find its order id and order type, because the order form
            // edits the whole order.
            item.select(orderItemID);
            using (var f = new frmOrder())
            {
                f.Open(InsertEditDeleteEum.Edite, item.ORDER_ID, item.ORDER_TYPE, false);
                f.ShowDialog();
                // The board is reloaded only when the order form reports a save.
                if (f.submitted) ucFlowPages.RefreshChanges();
            }
        }

        static void ViewOrderLog(int refID, refTypeEnum refType)
        {
            using (var frm = new FrmOrderLog())
            {
                frm.RefID = refID;
                frm.RefType = refType;
                frm.ShowDialog();
            }
        }
    }
}
