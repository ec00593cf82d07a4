/*
 * Checks the pure rules behind merging existing invoice lines into a destination invoice.
 * Partition splits candidate lines into accepted lines and Persian skip messages.
 * DestinationRejectReason gives the first rule that bars a destination, or null when it is
 * allowed. SourceFullyMoves is called with two counts and returns a bool.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarForms;
using Xunit;

namespace Chapyar.Tests.Forms
{
    public class MergeFactorsTests
    {
        private static ExistingInvoiceMergeCandidate Sale(int itemId, int orderId, int personId) =>
            new ExistingInvoiceMergeCandidate { ItemId = itemId, OrderId = orderId, PersonId = personId, IsSale = true };

        [Fact]
        public void Partition_StagesEachLineOnceForTheFirstCustomer()
        {
            var proForma = Sale(4, 11, 7);
            proForma.IsProForma = true;
            // Trace with destination order 20 and item 5 already staged. The first item 1 is
            // accepted and its repeat is skipped as already entered. Item 2 belongs to person 9,
            // not the first customer 7. Item 3 already sits on order 20. The pro forma line is
            // refused, and item 5 is skipped because it is in the staged list.
            var batch = ExistingInvoiceMergePlan.Partition(
                new[] { Sale(1, 10, 7), Sale(1, 10, 7), Sale(2, 12, 9), Sale(3, 20, 7), proForma, Sale(5, 11, 7) },
                20, 0, new List<int> { 5 });

            Assert.Equal(new[] { 1 }, batch.Accepted.ConvertAll(c => c.ItemId));
            Assert.Equal(new[]
            {
                "آیتم 1 را قبلا وارد کرده‌اید",
                "این آیتم متعلق به مشتری دیگری است",
                "آیتم 3 همین حالا روی فاکتور مقصد است",
                "آیتم پیش فاکتور را نمی‌توانید ادغام کنید، اول تبدیل به فاکتور کنید.",
                "آیتم 5 را قبلا وارد کرده‌اید",
            }, batch.Skipped);
        }

        [Fact]
        public void Destination_ConcludedYearComesBeforeOtherReasons()
        {
            // Both the concluded-year flag and the pro forma flag are set; the concluded-year
            // reason is the one reported.
            var destination = new ExistingInvoiceMergeDestination { OrderId = 20, PersonId = 7, IsConcludedYear = true, IsProForma = true };
            Assert.Equal("سال مختومه قابل ادغام نیست", ExistingInvoiceMergePlan.DestinationRejectReason(destination, 9));
            destination.IsConcludedYear = false;
            destination.IsProForma = false;
            destination.IsSale = true;
            Assert.Equal("این فاکتور متعلق به مشتری دیگری است", ExistingInvoiceMergePlan.DestinationRejectReason(destination, 9));
            Assert.Null(ExistingInvoiceMergePlan.DestinationRejectReason(destination, 7));
            // With the counts 3 and 2, the source is not reported as fully moved.
            Assert.False(ExistingInvoiceMergePlan.SourceFullyMoves(3, 2));
        }
    }
}
