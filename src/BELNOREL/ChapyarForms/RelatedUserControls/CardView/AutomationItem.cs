using WelsaNex.Business;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.CardView.UCAutomationList;
using PriorityHandler;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using toolsSpace;

namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    public class AutomationItem : ISearchableAutomationItem
    {
        #region ITEM - START

        private Guid _GUID;

        /// <summary>
        /// وضعیت‌های مختلفی که آیتم می‌تواند داشته باشد
        /// </summary>
        public enum ItemStateEnum
        {
            Normal = 0,
            Selected = 1,

            /// <summary>
            /// این آیتم باعث می شود که پس از تغییر وضعیت کنترل، اطلاعات جزئیات آیتم مورد نظر به کنترل ارسال شود
            /// </summary>
            SelectForShowDetails = 2,
            HitAsTargetInDragDrop = 3,
            AddToSelected = 4
        }

        /// <summary>
        /// حالت نمایش آیتم: تک آیتم یا گروهی از آیتم‌ها
        /// </summary>
        public enum ModeEnum
        {
            ItemMode = 0,
            CategoryMode = 1
        }

        public delegate void ItemStateChangedDelegate(AutomationItem Sender, ItemStateEnum oldState, ItemStateEnum newState);
        /// <summary>
        /// هر وقت وضعیت آیتم تغییر کرد، این رویداد صدا زده می شود
        /// </summary>
        public event ItemStateChangedDelegate OnItemStateChanged;
        public event ItemStateChangedDelegate OnItemStateChanged_ForUserControl;

        /// <summary>
        /// گروه شامل این آیتم
        /// </summary>
        private UCAutomationList.UCAutomationList parentList = null;


        /// <summary>
        /// این آیتم تحت چه کنترلی نمایش داده می شوند
        /// </summary>
        private UCAutomationGroupItem _RelatedControl = null;

        public AutomationItem()
        {
            // Each card gets its own identity when created, independent of the order rows it
            // holds.
            GUID = Guid.NewGuid();
        }

        #region FLOW&PROCESS

        /// <summary>
        /// آخرین مرحله ای که آیتم در آن قرار گرفته
        /// </summary>
        public int LastFlowID
        {
            get
            {
                if (CurrentMode == ModeEnum.ItemMode && Value != null)
                    return Value.LastFlowID;
                else if (CurrentMode == ModeEnum.CategoryMode && Values != null && Values.Any())
                    return Values.First().LastFlowID;
                else return 0;
            }
            set
            {
                if (CurrentMode == ModeEnum.ItemMode && Value != null)
                    Value.LastFlowID = value;
                else if (CurrentMode == ModeEnum.CategoryMode && Values != null && Values.Any())
                    foreach (var itm in Values)
                    {
                        itm.LastFlowID = value;
                    }
            }
        }

        /// <summary>
        /// آخرین فرآیندی که آیتم در آن قرار گرفته
        /// </summary>
        public int LastProcessID
        {
            get
            {
                if (CurrentMode == ModeEnum.ItemMode && Value != null)
                    return Value.LastProcessID;
                else if (CurrentMode == ModeEnum.CategoryMode && Values != null && Values.Any())
                    return Values.First().LastProcessID;
                else return 0;
            }
            set
            {
                if (CurrentMode == ModeEnum.ItemMode && Value != null)
                    Value.LastProcessID = value;
                else if (CurrentMode == ModeEnum.CategoryMode && Values != null && Values.Any())
                    foreach (var itm in Values)
                    {
                        itm.LastProcessID = value;
                    }
            }
        }

        /// <summary>
        /// بررسی اینکه الان آیتم در مرحله و فرآیند وارد شده قرار گرفته یا خیر و برگرداندن نتیجه بررسی
        /// </summary>
        /// <param name="CurrentFlowID"></param>
        /// <param name="CurrentProcessID"></param>
        /// <returns></returns>
        internal bool setFlowProcess(int CurrentFlowID, int CurrentProcessID)
        {
            var changed = false;
            if (CurrentMode == ModeEnum.ItemMode && Value != null)
            {
                // The change flag is computed before the overwrite. Moving the assignments above
                // this line would always report no change.
                changed = Value.LastFlowID != CurrentFlowID || Value.LastProcessID != CurrentProcessID;
                Value.LastFlowID = CurrentFlowID;
                Value.LastProcessID = CurrentProcessID;
            }
            else if (Values != null)
            {
                foreach (var itm in Values)
                {
                    // Once one row differs, the flag stays true. Every row is still overwritten,
                    // so the group ends up uniform.
                    if (!changed)
                        changed = itm.LastFlowID != CurrentFlowID || itm.LastProcessID != CurrentProcessID;
                    itm.LastFlowID = CurrentFlowID;
                    itm.LastProcessID = CurrentProcessID;
                }
            }
            return changed;
        }
        #endregion

        internal void AddToGroup(IEnumerable<AutomationItem> newItems, bool shouldCheckAcess = true)
        {
            // The user is checked for View access on the regroup permission unless the caller opts
            // out, for example when regrouping is done by the program itself. Without access, a
            // message is shown and nothing moves.
            if (shouldCheckAcess && !AuthorizationHelper.CheckAccess(programPartsEnum.MovingOrderItemsCategory, accessTypeEnum.View, mainDataBase.GlobalUserID, false))
            {
                tools.showMessageBox("خطا", "شما دسترسی به گروه‌بندی آیتمهای سفارش را ندارید", false, "");
                return;
            }

            // Requires RelatedControl to be set. The actual regrouping is done by the control.
            RelatedControl.AddToGroup(newItems);
        }

        /// <summary>
        /// آیا این آیتم Category است؟
        /// </summary>
        public bool isCategory
        {
            get
            {
                // A list with exactly one row is not treated as a category, even in CategoryMode.
                // Such a card opened with SetOneItemAsGroup reports false here, and CatID falls
                // back to Value, or to the single row when Value is not set.
                return Values != null && Values.Any() && Values.Count > 1;
            }
        }

        /// <summary>
        /// برگرداندن ID سفارش مربوط به این آیتم
        /// - در صورتی که چند آیتم کنار هم گروه شده باشند، ID سفارش اولین آنها برگردانده می شود
        /// </summary>
        /// <returns></returns>
        public int getOrderID()
        {
            // This checks Values before Value, regardless of CurrentMode. It returns -1 only when
            // neither is set, so callers must treat -1 as no order.
            if (Values != null && Values.Any())
                return Values.First().OrderID;
            else if (Value != null) return Value.OrderID;
            else return -1;
        }

        /// <summary>
        /// برگرداندن شماره زیرگروه مربوط به این آیتم
        /// - در صورتی که چند آیتم کنار هم گروه شده باشند، ID زیرگروه آیتم اول برگردانده می شود
        /// </summary>
        public int CatID
        {
            get
            {
                if (isCategory) return Values.First().CatID;
                else if (Value != null) return Value.CatID;
                else if (Values != null && Values.Any()) return Values.First().CatID;
                else return 0;
            }
        }

        /// <summary>
        /// شناسه یکتای هر آیتم
        /// </summary>
        public Guid GUID
        {
            get
            {
                return _GUID;
            }

            set
            {
                _GUID = value;
            }
        }

        private ModeEnum _CurrentMode;

        /// <summary>
        /// حالت فعلی آیتم
        /// </summary>
        public ModeEnum CurrentMode
        {
            get
            {
                return _CurrentMode;
            }

            set
            {
                // Setting the same mode again is ignored.
                if (this._CurrentMode == value)
                    return;
                this._CurrentMode = value;
            }
        }

        #region Refresh

        internal void RefreshValue(int OrderItemID)
        {
            #region Load OrderItemValue

            WelsaNex.Business.BusinessObject.OrderItemBusBase busItem = new WelsaNex.Business.BusinessObject.OrderItemBusBase();
            var newItemValue = busItem.GetEntity(OrderItemID);
            orderItemFilesClass filesT = new orderItemFilesClass();
            var filesTmp = filesT.ListThumbnailsByOrderID(OrderItemID);
            // Thumbnails replace ListOfFiles only when some exist. Otherwise the list from
            // GetEntity is kept as loaded.
            if (filesTmp != null && filesTmp.Any()) newItemValue.ListOfFiles = filesTmp.Select(p => new Tuple<int, Image>(p.ID, p.THUMBNAIL)).ToList();
            WelsaNex.Business.BusinessObject.BlobBus blobBus = new WelsaNex.Business.BusinessObject.BlobBus();
            newItemValue.PictureImage = blobBus.GetProfileImage(newItemValue.UserID);
            if (CurrentMode == ModeEnum.ItemMode)
            {
                Value = newItemValue;
            }
            else
            {
                // In group mode only the row with the same Id is replaced, and the order is kept.
                // If no row matches, the freshly loaded value is dropped. This assumes Values is
                // not null in CategoryMode.
                for (int i = 0; i < Values.Count; i++)
                {
                    if (Values[i].Id == newItemValue.Id)
                    {
                        Values[i] = newItemValue;
                    }
                }
            }
            #endregion
        }

        internal void changeApereanceBasedState()
        {
        }

        #endregion

        #region OpenMethods

        /// <summary>
        /// با این متد می توان آیتمی که به عنوان حالت نمایش تک آیتم باز شود
        /// </summary>
        /// <param name="val"></param>
        public void Open(OrderItemVOBase val)
        {
            // Values is cleared before the mode is switched, because several getters test Values
            // without checking the mode.
            Values = null;
            Value = val;
            CurrentMode = ModeEnum.ItemMode;
        }

        /// <summary>
        /// با این متد می توان چند آیتم به عنوان یک گروه باز کرد
        /// </summary>
        /// <param name="val"></param>
        public void Open(IEnumerable<OrderItemVOBase> enumerable, bool SetOneItemAsGroup = false)
        {
            // A null or empty sequence leaves the card unchanged, keeping its previous Value,
            // Values and mode.
            if (enumerable == null || !enumerable.Any()) return;
			
            // A single row becomes a plain item unless the caller asks for group display.
            // Open(val) then clears Values and switches the mode.
            if (enumerable.Count() == 1 && !SetOneItemAsGroup)
            {
                Open(enumerable.FirstOrDefault());
            }//مواقعی که می خواهیم یک آیتم را به حالت گروه نمایش دهیم
            else
            {
                // Values is copied into a new list, so later Remove calls on this card do not
                // change the caller's sequence.
                Values = enumerable.ToList();
                Value = null;
                CurrentMode = ModeEnum.CategoryMode;
            }
        }

        #endregion

        #region Drag Drop

        public delegate void DragDirectionInTargetChangedDelegate(AutomationItem Sender, directions newDirect);
        public event DragDirectionInTargetChangedDelegate OnDragDirectionInTargetChanged;
        private directions _DragDirectionInTarget;

        /// <summary>
        /// جهت کشیدن در صورتی که این آیتم مقصد رهاسازی آیتم دیگری باشد
        /// </summary>
        public directions DragDirectionInTarget
        {
            get
            {
                return _DragDirectionInTarget;
            }

            set
            {
                _DragDirectionInTarget = value;
                // Like the state event, this fires on every set, even when the direction did not
                // change, unless events are disabled.
                if (!DisableEvents && OnDragDirectionInTargetChanged != null)
                {
                    OnDragDirectionInTargetChanged(this, value);
                }
            }
        }
        #endregion

        #region ISearchableAutomationItem Implements
        public SearchItemResultDetails getItem(int ID, bool SearchByCat)
        {
            var res = new SearchItemResultDetails();
            if (SearchByCat)
            {
                // When searching by category, the category ID of the first grouped row stands for
                // the whole card, so any other row's CatID never matches here.
                if (CatID == ID)
                {
                    res.ItemControl = this;
                    return res;
                }
                else return null;
            }
            else
            {
                if (isCategory || (Value == null && Values != null))
                {
                    // Grouped items that carry a roll use (RollUseId > 0) are never returned by ID
                    // search. Only plain rows match, and the same rule holds in single-item mode
                    // below.
                    if (Values != null && Values.Any(p => p.Id == ID && p.RollUseId <= 0))
                    {
                        res.ItemControl = this;
                        return res;
                    }
                }
                else
                {
                    if (Value != null && Value.Id == ID && Value.RollUseId <= 0)
                    {
                        res.ItemControl = this;
                        return res;
                    }
                }
                return null;
            }
        }

        void ISearchableAutomationItem.GoToSearchResult(SearchItemResultDetails item)
        {
            // A null result still selects the card, just without moving to a row. Setting the
            // state raises both state events.
            ShowMatchedItem(item == null ? 0 : item.MatchedOrderItemId);
            ItemState = ItemStateEnum.Selected;
        }

        /// <summary>
        /// اگر جستجو متناسب با شماره آیتم سفارش باشد، این کارت‌های گروه را روی همان شماره آیتم می‌برد.
        /// </summary>
        /// <param name="orderItemId"></param>
        private void ShowMatchedItem(int orderItemId)
        {
            // Jumping to a matched row applies only to groups. Single items, and IDs of 0 or below
            // that mean no specific row, return early.
            if (orderItemId <= 0 || CurrentMode != ModeEnum.CategoryMode || Values == null) return;
            var idx = Values.FindIndex(v => v != null && v.Id == orderItemId);
            // The row position is left alone when the row is already current, so the control is
            // not redrawn for nothing.
            if (idx < 0 || idx == CurrentItemIdnex) return;
            CurrentItemIdnex = idx;
            // Only the control currently showing this card is redrawn. Other cards just keep the
            // new index for when they are shown.
            if (RelatedControl != null && RelatedControl.CurrentAutomationItem == this) RelatedControl.ShowCurrentItemIndex();
        }
        #endregion

        /// <summary>
        /// تنظیم اولویت آیتم. این مقدار اولویت مبنای قرارگیری آنها در زیرگروه خودش است
        /// </summary>
        public int ItemPriority
        {
            get
            {
                if (CurrentMode == ModeEnum.ItemMode)
                {
                    if (Value != null) return Value.ItemPriority;
                }
                else
                {
                    // A group reports the average of its rows' priorities, rounded by ToInt. For
                    // example, rows with 1, 2 and 4 give 2.33, which becomes 2. The setter below
                    // writes one value to every row, so a read after a write returns that value
                    // exactly.
                    if (Values != null && Values.Any()) return Values.Average(p => p.ItemPriority).ToInt();
                }
                return 0;
            }
            set
            {
                if (CurrentMode == ModeEnum.ItemMode)
                {
                    if (Value != null) Value.ItemPriority = value;
                }
                else
                {
                    if (Values != null && Values.Any())
                        foreach (var val in Values)
                        {
                            val.ItemPriority = value;
                        }
                }
            }
        }

        public void UpdatePriority()
        {
            // Writes the group's lowest row priority back to every row, so after a removal the
            // whole group sorts by its most urgent remaining row. In single-item mode Values is
            // null, so this resets the priority to 0.
            if (Values != null && Values.Any()) ItemPriority = Values.Min(p => p.ItemPriority);
            else ItemPriority = 0;
        }

        /// <summary>
        /// این آیتم ممکن است شامل چند آیتم دیگر باشد، این متد کار برداشتن یکی از آیتم های گروه را دارد
        /// </summary>
        /// <param name="OrderItemID"></param>
        /// <returns></returns>
        public OrderItemVOBase RemoveOrderItemID(int OrderItemID)
        {
            // Assumes Values is not null; this throws in single-item mode. Only the first row with
            // the given Id is removed.
            if (Values.Any(p => p.Id == OrderItemID))
            {
                var ret = Values.First(p => p.Id == OrderItemID);
                Values.Remove(ret);
                // Without a related control, neither the index nor the priority is updated after
                // removal.
                if (RelatedControl != null)
                {
                    RelatedControl.UpdateIndexAfterRemoveIrem(OrderItemID);
                    UpdatePriority();
                }
                return ret;
            }
            return null;
        }

        /// <summary>
        /// برگرداندن آیتم سفارش با شناسه داده شده از میان مقادیر این آیتم
        /// </summary>
        /// <param name="OrderItemID"></param>
        /// <returns></returns>
        public OrderItemVOBase getItemByID(int OrderItemID)
        {
            if (CurrentMode == ModeEnum.ItemMode && Value != null && Value.Id == OrderItemID)
                return Value;
            else if (CurrentMode == ModeEnum.CategoryMode && Values != null)
                return Values.FirstOrDefault(p => p.Id == OrderItemID);
            else return null;
        }

        internal void RemoveItem(int iD)
        {
            // If more than one row remains, only that row is dropped from the group. Otherwise the
            // whole card is removed from the parent list. Both paths need ParentListControl set.
            if (CurrentMode == ModeEnum.CategoryMode && Values.Count > 1)
            {
                this.RemoveOrderItemID(iD);
                ParentListControl.RefreshDataForCurrentScroll();
            }
            else
            {
                ParentListControl.Remove(iD);
                ParentListControl.RefreshDataForCurrentScroll();
            }
        }

        public void Dispose()
        {
            OnItemStateChanged = null;
            Values = null;
            Value = null;
            ParentListControl = null;
        }

        public UCAutomationList.UCAutomationList ParentListControl { get => parentList; set => parentList = value; }
        public UCAutomationGroupItem RelatedControl { get => _RelatedControl; set => _RelatedControl = value; }

        #endregion /ITEM - END

        /// <summary>
        /// برای اینکه در زمان lock کردن مشکلی در سیستم ایجاد نشود
        /// </summary>
        private bool _DisableEvents = false;

        public bool DisableEvents { get => _DisableEvents; set => _DisableEvents = value; }

        private ItemStateEnum itemState;

        public int CurrentItemIdnex { get => _CurrentItemIdnex; set => _CurrentItemIdnex = value; }

        public ItemStateEnum ItemState
        {
            get
            {
                return itemState;
            }

            set
            {
                // The old state is kept so that both events receive the previous and the new
                // value.
                var raiseEvent = itemState;
                itemState = value;
                // The user-control event ignores DisableEvents and always fires, even with an
                // unchanged value. Only OnItemStateChanged is muted while events are disabled.
                if (OnItemStateChanged_ForUserControl != null) OnItemStateChanged_ForUserControl(this, raiseEvent, value);

                if (!DisableEvents && OnItemStateChanged != null)
                {
                    OnItemStateChanged(this, raiseEvent, value);
                }
            }
        }



        #region Values

        public OrderItemVOBase Value
        {
            get
            {
                return _Value;
            }

            set
            {
                _Value = value;
            }
        }

        public List<OrderItemVOBase> Values
        {
            get
            {
                return _Values;
            }

            set
            {
                _Values = value;
            }
        }

        private OrderItemVOBase _Value;
        private int _CurrentItemIdnex;

        public List<OrderItemVOBase> _Values;

        /// <summary>
        /// نام کالایی که این آیتم به آن مربوط می شود
        /// </summary>
        public string KalaName
        {
            get
            {
                try
                {
                    // Any missing Value or empty Values throws, and the exception is turned into
                    // an empty name.
                    if (CurrentMode == ModeEnum.ItemMode) return Value.KalaName;
                    return Values.First().KalaName;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }
        #endregion

        #region Search
        
        public SearchItemResult Search(SearchItemInput input)
        {
            var res = new SearchItemResult();
            bool ok = false;
            int matchedOrderItemId = 0;
            if (CurrentMode == ModeEnum.ItemMode)
            {
                if (Value != null)
                {
                    if (RowMatches(input, Value))
                    {
                        ok = true;
                        matchedOrderItemId = Value.Id;
                    }
                    else ok = false;
                }
            }
            else
            {
                if (Values != null)
                {
                    foreach (var orderItem in Values)
                    {
                        if (RowMatches(input, orderItem))
                        {
                            ok = true;
                            matchedOrderItemId = orderItem.Id;
                            // Only the first matching row in a group is reported, so MatchCount is
                            // always 1 for a hit.
                            break;
                        }
                    }
                }
            }
            if (ok)
            {
                res.Result = ok;
                res.MatchCount = 1;
                res.ItemList = new List<SearchItemResultDetails>();
                var matchedItem = new SearchItemResultDetails();
                matchedItem.ItemControl = this;
                matchedItem.MatchedOrderItemId = matchedOrderItemId;
                res.ItemList.Add(matchedItem);
            }
            else res.SetNegative();
            return res;
        }

        /// <summary>
        /// بررسی تطابق یک ردیف آیتم سفارش با ورودی جستجو:
        /// در صورت وجود تطابق سفارشی فقط همان استفاده می‌شود، وگرنه نام کالا، جستجوی سریع و شماره فاکتور بررسی می‌شوند.
        /// </summary>
        private static bool RowMatches(SearchItemInput input, OrderItemVOBase item)
        {
            // تطابق سفارشی: جایگزین جستجوی پیش‌فرض متن
            if (input.Match != null) return item != null && input.Match(item);
            // جستجوی متن در نام کالا و فیلدهای جستجوی سریع آیتم
            if (item.KalaName.Contains(input.Text) || item.IsMatchForQuickSearch(input.Text)) return true;
            // The invoice lookup is called only for real orders (OrderID > 0) and only when text
            // search failed. A null result never matches.
            var factorId = input.FactorIdForOrder != null && item.OrderID > 0
                ? input.FactorIdForOrder(item.OrderID)
                : null;
            return SearchItemResultDetails.FactorIdMatches(factorId, input.Text);
        }

        #endregion

        /// <summary>
        /// تعداد کل آیتم‌هایی که در این آیتم ذخیره شده
        /// </summary>
        /// <returns></returns>
        public int getTotal()
        {
            if (CurrentMode == ModeEnum.ItemMode) return 1;
            else
            {
                // The Any and Count > 0 tests are equivalent. An empty or null group still counts
                // as 1.
                if (Values != null && Values.Any() && Values.Count > 0) return Values.Count;
                else return 1;
            }
        }

        public override string ToString()
        {
            return $"Value: {Value}, CatId: {CatID}, Priority: {ItemPriority}";
        }
    }

    /// <summary>
    /// ورودی جستجو
    /// </summary>
    public class SearchItemInput : IDisposable
    {
        private string _Text;

        public string Text { get => _Text; set => _Text = value; }

        /// <summary>
        /// شماره فاکتور مربوط به سفارش داده شده (در صورت وجود)
        /// </summary>
        public Func<int, string> FactorIdForOrder { get; set; }

        /// <summary>
        /// تطابق سفارشی با یک ردیف، اگر مقدار داشته باشد، فقط همین فیلتر استفاده می‌شود و جستجوی پیش‌فرض متن اجرا نمی‌شود.
        /// </summary>
        public Func<OrderItemVOBase, bool> Match { get; set; }

        public void Dispose()
        {
        }
    }

    public class SearchItemResultDetails : IDisposable
    {
        private AutomationItem _ItemControl;
        private UCAutomationList.UCAutomationList _ListControl;
        private UCProcessCards _Card;
        private UCProcessCardListView _CardList;
        private UCFlowPages _FlowPage;

        public AutomationItem ItemControl { get => _ItemControl; set => _ItemControl = value; }
        public UCAutomationList.UCAutomationList ListControl { get => _ListControl; set => _ListControl = value; }
        public UCProcessCards Card { get => _Card; set => _Card = value; }
        public UCProcessCardListView CardList { get => _CardList; set => _CardList = value; }
        public UCFlowPages FlowPage { get => _FlowPage; set => _FlowPage = value; }
        /// <summary>شناسه ردیف دقیق آیتم (در سفارش چند آیتمی)؛ نوار جزئیات را به همین ردیف و تب‌های درون‌سفارش روی همین ردیف می‌برد.</summary>
        public int MatchedOrderItemId { get; set; }
        public string OrderTitle { get; set; }
        public string FactorId { get; set; }
        public int OrderId
        {
            get
            {
                var item = FirstOrderItem();
                return item == null ? 0 : item.OrderID;
            }
        }

        public void Dispose()
        {
            if (ItemControl != null)
            {
                ItemControl = null;
            }

            if (ListControl != null)
            {
                ListControl = null;
            }

            if (Card != null)
            {
                Card = null;
            }

            if (CardList != null)
            {
                CardList = null;
            }

            if (FlowPage != null) { FlowPage = null; }

        }

        /// <summary>
        /// متن این ردیف از نتیجه جستجو (فلاو -> نام مرحله -> نام کالا -> شناسه سفارش -> شماره فاکتور -> عنوان آیتم -> عنوان سفارش)
        /// </summary>
        public override string ToString()
        {
            string flowName = null;
            if (CardList != null && CardList.Flow != null) flowName = CardList.Flow.Name;
            string processName = Card != null ? Card.ProcessName : null;
            string kalaName = ItemControl != null ? ItemControl.KalaName : null;
            string line = FormatLine(flowName, processName, kalaName, ItemTitleText(), OrderTitle, OrderId, FactorId);
            var orderItem = FirstOrderItem();
            if (orderItem == null) return line;
            return WithRollUse(line, orderItem.RollUseId, orderItem.RollSpoolNo, orderItem.RollDisplayQty, orderItem.RollSpoolTitle);
        }

        /// <summary>
        /// سازندهٔ متن هر ردیف نتیجه جستجو به صورت یک‌جا، تا سایر بخش‌های برنامه از همان فرمت نمایش جستجو استفاده کنند.
        /// </summary>
        public static string FormatLine(string flowName, string processName, string kalaName, string itemTitle, string orderTitle, int orderId = 0, string factorId = null)
        {
            string s = "";
            if (flowName != null) s += flowName;
            if (processName != null) s += "->" + processName;
            if (kalaName != null) s += "->" + kalaName;
            // An order ID of 0 or below is left out of the line, and each field is added only when
            // present. If the flow name is absent, the line starts with "->".
            if (orderId > 0) s += " - شناسه سفارش: " + orderId;
            if (HasFactorId(factorId)) s += " - شماره فاکتور: " + factorId.Trim();
            if (!string.IsNullOrWhiteSpace(itemTitle)) s += " - عنوان آیتم: " + itemTitle.Trim();
            if (!string.IsNullOrWhiteSpace(orderTitle)) s += " - عنوان سفارش: " + orderTitle.Trim();
            return s;
        }

        /// <summary>
        /// آیا یک مقدار شماره فاکتور معتبری برای نمایش وجود دارد یا خیر
        /// </summary>
        public static bool HasFactorId(string factorId)
        {
            if (string.IsNullOrWhiteSpace(factorId)) return false;
            // شماره فاکتور صفر به این معناست که هنوز فاکتوری صادر نشده است
            return factorId.Trim() != "0";
        }

        /// <summary>
        /// آیا یک شماره فاکتور با متن جستجوی کاربر برابر است یا خیر
        /// </summary>
        public static bool FactorIdMatches(string factorId, string text)
        {
            if (!HasFactorId(factorId) || string.IsNullOrWhiteSpace(text)) return false;
            // Invoice numbers are compared exactly, after trimming only. Partial or case-folded
            // matches are not accepted.
            return string.Equals(factorId.Trim(), text.Trim(), StringComparison.Ordinal);
        }

        /// <summary>
        /// برآوردی از عرض متن برای نوار جستجو،
        /// به‌طوری که ردیف حاوی شماره فاکتور یا عنوان سفارش طولانی، همچنان به‌صورت کامل نمایش داده شود.
        /// </summary>
        public static int MeasureLineWidth(System.Drawing.Graphics graphics, string text, System.Drawing.Font font)
        {
            if (graphics == null || font == null || string.IsNullOrEmpty(text)) return 0;
            // عرض متن با MeasureString
            int fromString = (int)System.Math.Ceiling(graphics.MeasureString(text, font).Width);
            // عرض متن با TextRenderer در حالت NoPrefix/SingleLine + NoPadding
            int fromGdi = System.Windows.Forms.TextRenderer.MeasureText(graphics, text, font, new System.Drawing.Size(int.MaxValue, int.MaxValue), System.Windows.Forms.TextFormatFlags.NoPrefix | System.Windows.Forms.TextFormatFlags.SingleLine | System.Windows.Forms.TextFormatFlags.NoPadding).Width;
            // Takes the wider of the MeasureString and TextRenderer widths, because the two can
            // disagree on the same text, then adds 32 pixels of slack. For example, 180 and 184
            // give 216, so a long invoice number or order title is not clipped.
            return System.Math.Max(fromString, fromGdi) + 32;
        }

        /// <summary>
        /// افزودن اطلاعات رول (اسپول و مقدار مصرفی) به متن این ردیف، فقط در صورت وجود یک استفادهٔ فعال
        /// </summary>
        public static string WithRollUse(string line, int rollUseId, string spool, decimal? amount)
        {
            return WithRollUse(line, rollUseId, spool, amount, null);
        }

        /// <summary>
        /// نسخهٔ همراه با عنوان ستون اسپول
        /// </summary>
        public static string WithRollUse(string line, int rollUseId, string spool, decimal? amount, string spoolTitle)
        {
            // Without an active roll use, the line comes back unchanged, with null turned into an
            // empty string.
            if (rollUseId <= 0) return line ?? "";
            if (line == null) line = "";
            if (!string.IsNullOrWhiteSpace(spool)) line += " - " + BELNOREL.ChapyarBT.BUS.RollKalaSnapshot.DisplaySpoolTitle(spoolTitle) + ": " + spool.Trim();
            // The amount is shown with up to four decimals and no trailing zeros. For example,
            // 2.50 becomes "2.5".
            if (amount.HasValue) line += " - مقدار: " + amount.Value.ToString("0.####");
            return line;
        }

        /// <summary>
        /// فونت سازگار شده برای نوار جستجو که اگر خانوادهٔ از پیش تعیین شدهٔ نوار
        /// Tahoma باشد، متن را ضخیم و بزرگ‌تر نمی‌کند
        /// </summary>
        public static System.Drawing.Font CreateSearchResultFont(System.Drawing.FontFamily family)
        {
            if (family == null) return new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9f, System.Drawing.FontStyle.Bold);
            var isTahoma = string.Equals(family.Name, "tahoma", StringComparison.OrdinalIgnoreCase);
            // Tahoma gets 8.25pt regular, and any other family gets 9pt bold. With no family, the
            // generic sans-serif font is used in bold.
            var size = isTahoma ? 8.25f : 9f;
            var style = isTahoma ? System.Drawing.FontStyle.Regular : System.Drawing.FontStyle.Bold;
            return new System.Drawing.Font(family, size, style);
        }

        /// <summary>
        /// عنوان آیتم داخل سفارش (Caption) و در غیر این صورت یادداشت کارت رول (RollCardNote).
        /// </summary>
        private string ItemTitleText()
        {
            var item = FirstOrderItem();
            if (item == null) return "";
            if (!string.IsNullOrWhiteSpace(item.Caption)) return item.Caption;
            if (!string.IsNullOrWhiteSpace(item.RollCardNote)) return item.RollCardNote;
            return "";
        }

        /// <summary>
        /// ردیف آیتم این نتیجه جستجو: در حالت گروهی ردیف با شناسه MatchedOrderItemId و در غیر این صورت اولین ردیف گروه؛
        /// در حالت تک آیتم همان آیتم.
        /// </summary>
        private OrderItemVOBase FirstOrderItem()
        {
            if (ItemControl == null) return null;
            if (ItemControl.CurrentMode == AutomationItem.ModeEnum.CategoryMode && ItemControl.Values != null && ItemControl.Values.Count > 0)
            {
                // Falls back to the first row when the matched ID is 0 or below, or is no longer
                // in the group, for example after a removal.
                var matched = MatchedOrderItemId <= 0 ? null : ItemControl.Values.Find(v => v != null && v.Id == MatchedOrderItemId);
                return matched ?? ItemControl.Values[0];
            }
            // In single-item mode, or for an empty group, this is Value, which may be null.
            return ItemControl.Value;
        }
    }

    /// <summary>
    /// نتیجه جستجو، شامل آیتم‌هایی که با ورودی جستجو مطابقت داشته‌اند
    /// </summary>
    public class SearchItemResult : IDisposable
    {
        public SearchItemResult()
        {
            ItemList = new List<SearchItemResultDetails>();
        }

        public bool Result { get; internal set; }

        public List<SearchItemResultDetails> ItemList { get; internal set; }

        public int MatchCount { get; internal set; }

        public void Dispose()
        {
            if (ItemList != null)
            {
                foreach (var item in ItemList)
                {
                    item.Dispose();
                }
                ItemList.Clear();
                ItemList = null;
            }
        }

        internal void SetNegative()
        {
            Result = false;
            MatchCount = 0;
            ItemList = null;
        }
    }

    /// <summary>
    /// آیتم موقت اولویت‌دار
    /// </summary>
    public class PriorityTemp : IPriorityItem, ICloneable
    {
        public PriorityTemp()
        {
            GUID = Guid.NewGuid().ToString();
        }

        public int Priority { get; set; }
        public string GUID { get; set; }
        public object Clone()
        {
            // A shallow copy that keeps the same GUID, so a clone is treated as the same priority
            // item.
            return this.MemberwiseClone() as PriorityTemp;
        }
    }
}
