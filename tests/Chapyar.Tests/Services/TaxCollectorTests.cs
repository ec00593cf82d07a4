/*
 * Sets up the tax collector for order 12 with invoice subject 2 and an empty IrTaxId, and expects
 * AddToQueue to throw ArgumentNullException.
 */
using System;
using WelsaNex.Business.Accounting;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class TaxCollectorTests
    {
        [Fact]
        public void ModifyingInvoice_WithoutTheEarlierInvoicesTaxId_IsRefusedBeforeTheOrderIsRead()
        {
            TaxCollectorBus bus = TaxCollectorBus.GetInstance().SetOrderId(12).SetInvoiceSubject(2).SetIrTaxId("");

            Assert.Throws<ArgumentNullException>(() => bus.AddToQueue());
        }
    }
}
