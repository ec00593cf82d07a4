/*
 * Computes and stores per-item cache rows holding the current order's total price and gross profit
 * cost, and shows a bottom progress strip for a form. Both cache methods fetch item details from
 * OrderBusBase.TryGetProperties, match each detail's Item1 to an ORDER_ITEMS entry by ID, compute
 * values through myPrintSetting.GetColumnValue and pass the list to CacheBus. One method upserts
 * and the other inserts. OrderSaveProgress adds its panel in the constructor, advances on each
 * Step call and removes the panel in Dispose, restoring the saved cursor.
 */
using WelsaNex.Business;
using ChapyarHelper.ChapyarSystem;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ChapyarBT.userAuditLogData;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Pos;
using BELNOREL.ReportLib;
using BELNOREL.SharedControls;
using BELNOREL.SMS;
using Newtonsoft.Json;
using PriorityHandler;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فاکتور فروش یا خرید
    /// </summary>
    public partial class frmOrder : MyRadForm, IOrderFormDiagnosticsHost
    {
        private void UpsertOrderItemPriceCaches()
        {
            // Details are looked up by CurrentOrderObject.ID. When this returns false, nothing is
            // built or written.
            if (WelsaNex.Business.BusinessObject.OrderBusBase.GetInstance().TryGetProperties(CurrentOrderObject.ID, out var itemGoodsDetails))
            {
                var lst = new List<CacheVO>();
                // Two entries are made per detail, all total-price entries first, then all
                // gross-profit entries. For 3 details the list holds 6 entries.
                lst.AddRange(itemGoodsDetails.Select(oi => new CacheVO
                {
                    RefID = oi.Item1,
                    RefType = (int)refTypeEnum.Order,
                    KeyColumn = FactorColumnEnum.KALA_TOTAL_PRICE.ToString()
                }));
                lst.AddRange(itemGoodsDetails.Select(oi => new CacheVO
                {
                    RefID = oi.Item1,
                    RefType = (int)refTypeEnum.Order,
                    KeyColumn = FactorColumnEnum.KALA_GROSS_PROFIT_COST.ToString()
                }));

                foreach (var cache in lst)
                {
                    // An entry whose RefID matches no order item keeps ValueColumn unset but still
                    // goes to UpsertCaches.
                    var oi = CurrentOrderObject.ORDER_ITEMS.FirstOrDefault(i => i.ID == cache.RefID);
                    // The key string is parsed back into the enum, so the one loop computes
                    // whichever column each entry names.
                    if (oi != null)
                        cache.ValueColumn = myPrintSetting.GetColumnValue(oi, (FactorColumnEnum)Enum.Parse(typeof(FactorColumnEnum), cache.KeyColumn), 0, CurrentOrderObject, CurrentOrderObject.ORDER_TYPE);
                }

                WelsaNex.Business.BusinessObject.CacheBus.GetInstance().UpsertCaches(lst);
            }
        }
        private void InsertOrderItemPriceCaches()
        {
            // Unlike the upsert path, details here are looked up by CurrentID.
            var hasProperties = WelsaNex.Business.BusinessObject.OrderBusBase.GetInstance().TryGetProperties(CurrentID, out var itemGoodsDetails);
            if (hasProperties)
            {
                var lst = new List<CacheVO>();
                foreach (var item in itemGoodsDetails)
                {
                    var oi = CurrentOrderObject.ORDER_ITEMS.FirstOrDefault(o => o.ID == item.Item1);
                    // Unmatched details are skipped, so they add no entries at all.
                    if (oi == null)
                        continue;
                    var ch = new CacheVO
                    {
                        RefID = oi.ID,
                        RefType = (int)refTypeEnum.Order,
                        KeyColumn = FactorColumnEnum.KALA_TOTAL_PRICE.ToString(),
                        ValueColumn = myPrintSetting.GetColumnValue(oi, FactorColumnEnum.KALA_TOTAL_PRICE, 0, CurrentOrderObject, CurrentOrderObject.ORDER_TYPE)
                    };
                    var ch1 = new CacheVO
                    {
                        RefID = oi.ID,
                        RefType = (int)refTypeEnum.Order,
                        KeyColumn = FactorColumnEnum.KALA_GROSS_PROFIT_COST.ToString(),
                        ValueColumn = myPrintSetting.GetColumnValue(oi, FactorColumnEnum.KALA_GROSS_PROFIT_COST, 0, CurrentOrderObject, CurrentOrderObject.ORDER_TYPE)
                    };
                    // Entries are added in pairs per item, so the list alternates total price and
                    // gross profit cost.
                    lst.Add(ch);
                    lst.Add(ch1);
                }
                WelsaNex.Business.BusinessObject.CacheBus.GetInstance().Insert(lst);
            }
        }

        /// <summary>
        /// نوار پیشرفت نازک در پایین فرم + label فارسی راست‌چین.
        /// </summary>
        internal sealed class OrderSaveProgress : IDisposable
        {
            internal const string PanelName = "pnlOrderSaveProgress";
            /// <summary>
            /// {0} is the number of Step calls so far and {1} is the total passed to the
            /// constructor.
            /// </summary>
            internal const string CaptionFormat = "در حال ثبت آیتم {0} از {1}";

            private readonly Control host;
            private readonly Panel panel;
            private readonly Label label;
            private readonly ProgressBar bar;
            private readonly Cursor oldCursor;
            private readonly int total;
            /// <summary>
            /// Counts Step calls. It is not capped, so it can pass total.
            /// </summary>
            private int current;

            /// <summary>
            /// Sequential layout mirrors the Win32 MSG structure, so PeekMessage can fill it.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            private struct NativeMessage
            {
                public IntPtr hWnd;
                public uint message;
                public IntPtr wParam;
                public IntPtr lParam;
                public uint time;
                public Point pt;
            }

            /// <summary>
            /// Called with remove flag 0, which only looks at the thread's message queue and leaves
            /// messages in place.
            /// </summary>
            [DllImport("user32.dll")]
            private static extern bool PeekMessage(out NativeMessage msg, IntPtr hWnd, uint filterMin, uint filterMax, uint remove);

            public OrderSaveProgress(Control host, int total)
            {
                this.host = host;
                // Host and total are stored before the guard. When the guard returns, panel stays
                // null, Step only counts and Dispose does nothing.
                this.total = total;
                if (host == null || host.IsDisposed || total <= 0)
                    return;

                bar = new ProgressBar
                {
                    Dock = DockStyle.Fill,
                    Minimum = 0,
                    Maximum = total,
                    Style = ProgressBarStyle.Continuous
                };
                label = new Label
                {
                    Dock = DockStyle.Right,
                    AutoSize = true,
                    RightToLeft = RightToLeft.Yes,
                    TextAlign = ContentAlignment.MiddleRight,
                    Padding = new Padding(6, 6, 6, 0)
                };
                // A 28-pixel strip across the bottom of the host's client area, anchored so it
                // stretches when the host is resized.
                panel = new Panel
                {
                    Name = PanelName,
                    Bounds = new Rectangle(0, host.ClientSize.Height - 28, host.ClientSize.Width, 28),
                    Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                    RightToLeft = RightToLeft.No
                };
                panel.Controls.Add(bar);
                // The right-docked label takes its auto-sized width and the filled bar uses the
                // space left beside it.
                panel.Controls.Add(label);
                host.Controls.Add(panel);
                // Keeps the strip drawn above the host's existing controls.
                panel.BringToFront();
                // Saved so Dispose can put the host's cursor back.
                oldCursor = host.Cursor;
                host.Cursor = Cursors.WaitCursor;
                Cursor.Current = Cursors.WaitCursor;
            }

            public void Step()
            {
                // Incremented before the null check, so the count advances even when no panel was
                // built.
                current++;
                if (panel == null)
                    return; // total<=0 یا host غیر قابل دسترس
                label.Text = string.Format(CaptionFormat, current, total);
                // Clamped because a Value above Maximum throws. With total 5, a sixth Step shows
                // "6 of 5" while the bar stays full.
                bar.Value = Math.Min(current, total);
                // Refresh repaints immediately rather than waiting for queued paint messages.
                panel.Refresh();
                NativeMessage _;
                PeekMessage(out _, IntPtr.Zero, 0, 0, 0);
            }

            public void Dispose()
            {
                if (panel == null)
                    return;
                // If the host is already disposed, removal and cursor restore are skipped, but the
                // panel itself is still disposed.
                if (!host.IsDisposed)
                {
                    host.Controls.Remove(panel);
                    host.Cursor = oldCursor;
                }
                panel.Dispose();
            }
        }

        private enum UpdateDefaultFlowProcess
        {
            None = 0,
            AllItems = 1,
            OnlyInsertedItem = 2,
        }
    }
}
