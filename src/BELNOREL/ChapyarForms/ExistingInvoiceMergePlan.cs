using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// One invoice line that may be merged into a destination invoice.
    /// HostIsConcludedYear tells whether the fiscal year hosting this line's invoice
    /// is concluded.
    /// </summary>
    public sealed class ExistingInvoiceMergeCandidate
    {
        public int ItemId { get; set; }
        public int OrderId { get; set; }
        public int PersonId { get; set; }
        public bool IsSale { get; set; }
        public bool IsProForma { get; set; }
        public bool IsDeleted { get; set; }
        public bool HostIsConcludedYear { get; set; }
    }

    /// <summary>
    /// The destination invoice. PersonId is the destination invoice's own customer.
    /// </summary>
    public sealed class ExistingInvoiceMergeDestination
    {
        public int OrderId { get; set; }
        public string InvoiceNumber { get; set; }
        public int PersonId { get; set; }
        public bool IsSale { get; set; }
        public bool IsProForma { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsConcludedYear { get; set; }
    }

    /// <summary>
    /// The charges of a source invoice that moves whole into the destination, with the rows and
    /// services they came from.
    /// </summary>
    public sealed class ExistingInvoiceMergeCharge
    {
        public int SourceOrderId { get; set; }
        public decimal Ezafat { get; set; }
        public decimal Discount { get; set; }
        public decimal Avarez { get; set; }
        public decimal Vat { get; set; }
        public decimal ServicesPrice { get; set; }
        public List<int> ItemIds { get; } = new List<int>();
        public List<int> ServiceIds { get; } = new List<int>();
    }

    public sealed class ExistingInvoiceMergeBatch
    {
        public List<ExistingInvoiceMergeCandidate> Accepted { get; } = new List<ExistingInvoiceMergeCandidate>();
        public List<string> Skipped { get; } = new List<string>();
    }

    /// <summary>
    /// Pure policy for the existing-invoice merge, kept free of any Windows Forms call
    /// so every acceptance rule is testable on its own. Pro-forma lines and lines hosted
    /// in a concluded fiscal year are refused with a reason, not silently filtered.
    /// </summary>
    public static class ExistingInvoiceMergePlan
    {
        /// <summary>
        /// Returns null when the destination is acceptable. The checks run in this order, so only
        /// the first failing reason is reported. A requiredPersonId of zero or less skips the
        /// customer match.
        /// </summary>
        public static string DestinationRejectReason(ExistingInvoiceMergeDestination destination, int requiredPersonId)
        {
            // A null destination and an id of zero or less both count as nothing selected.
            if (destination == null || destination.OrderId <= 0)
                return "فاکتور مقصد را انتخاب کنید";
            if (destination.IsConcludedYear)
                return "سال مختومه قابل ادغام نیست";
            if (!destination.IsSale)
                return "فقط فاکتور فروش قابل ادغام است";
            if (destination.IsProForma)
                return "پیش‌فاکتور را نمی‌توانید به عنوان مقصد انتخاب کنید. اول تبدیل به فاکتور کنید.";
            if (destination.IsDeleted)
                return "فاکتور حذف‌شده قابل انتخاب نیست";
            if (requiredPersonId > 0 && destination.PersonId != requiredPersonId)
                return "این فاکتور متعلق به مشتری دیگری است";
            return null;
        }

        /// <summary>
        /// Returns null when the line may be staged, otherwise the first failing reason. The
        /// concluded-year and duplicate checks come before the sale, pro-forma and deleted checks,
        /// so those reasons win. A zero or negative destination id or customer id turns off that
        /// check.
        /// </summary>
        public static string ItemRejectReason(ExistingInvoiceMergeCandidate item, int destinationOrderId, int requiredPersonId, ICollection<int> alreadyStagedItemIds = null)
        {
            if (item == null) return "آیتمی برای ادغام انتخاب نشده است";
            if (item.HostIsConcludedYear) return "سال مختومه قابل ادغام نیست";
            if (alreadyStagedItemIds != null && alreadyStagedItemIds.Contains(item.ItemId))
                return "آیتم " + item.ItemId + " را قبلا وارد کرده‌اید";
            if (!item.IsSale) return "فقط آیتم فروش قابل ادغام است";
            if (item.IsProForma) return "آیتم پیش فاکتور را نمی‌توانید ادغام کنید، اول تبدیل به فاکتور کنید.";
            if (item.IsDeleted) return "آیتم حذف‌شده قابل ادغام نیست";
            // A line already sitting on the destination invoice cannot be merged onto it again.
            if (destinationOrderId > 0 && item.OrderId == destinationOrderId)
                return "آیتم " + item.ItemId + " همین حالا روی فاکتور مقصد است";
            if (requiredPersonId > 0 && item.PersonId != requiredPersonId)
                return "این آیتم متعلق به مشتری دیگری است";
            return null;
        }

        /// <summary>
        /// Splits one resolved batch into staged candidates and human-readable skip
        /// reasons. A freshly added line counts as already-staged for the rest of the
        /// same batch, so entering the same ItemId twice in one batch skips the duplicate
        /// instead of staging it twice. Without a required customer, the first accepted
        /// line's customer becomes the required one.
        /// </summary>
        public static ExistingInvoiceMergeBatch Partition(IEnumerable<ExistingInvoiceMergeCandidate> items, int destinationOrderId, int requiredPersonId, ICollection<int> alreadyStagedItemIds)
        {
            var batch = new ExistingInvoiceMergeBatch();
            // Copied so that ids accepted in this batch are never written back into the caller's
            // collection.
            var staged = alreadyStagedItemIds == null ? new HashSet<int>() : new HashSet<int>(alreadyStagedItemIds);
            var required = requiredPersonId;
            // A null sequence yields an empty batch with nothing accepted and nothing skipped.
            foreach (var item in items ?? Enumerable.Empty<ExistingInvoiceMergeCandidate>())
            {
                // The running customer is passed in, so once a line is accepted, later lines in
                // the batch are checked against that line's customer rather than against "no
                // requirement".
                var reason = ItemRejectReason(item, destinationOrderId, required, staged);
                if (reason != null) {
                    batch.Skipped.Add(reason);
                    continue;
                }
                batch.Accepted.Add(item);
                // Adding the id here makes a second copy of the same ItemId later in the batch
                // fail the duplicate check.
                staged.Add(item.ItemId);
                // Only the first accepted line sets the customer. Example: with required 0 and
                // lines for customers 7 then 9, the first line is accepted and the 9 line is
                // skipped as belonging to another customer.
                if (required <= 0) required = item.PersonId;
            }
            return batch;
        }

        /// <summary>
        /// True only when every item of the source invoice is staged together.
        /// </summary>
        public static bool SourceFullyMoves(int sourceItemCount, int acceptedFromThatSource)
        {
            // An empty source never counts as fully moved. Example: 3 items with 3 accepted gives
            // true, and 3 with 2 gives false.
            return sourceItemCount > 0 && acceptedFromThatSource == sourceItemCount;
        }
    }
}
