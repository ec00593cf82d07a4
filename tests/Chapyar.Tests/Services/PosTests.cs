/*
 * Drives the POS factory with a test implementation of the configuration interface. It checks the
 * provider picked from ProviderId, the port the factory writes back for each connection type, and
 * the failure result raised when no terminal answers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BELNOREL.Pos.Infrastructure;
using ChapyarHelper.IBussinessObject;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class PosTests
    {
        /// <summary>
        /// A plain property bag. The port test shows the factory writes back into it.
        /// </summary>
        sealed class Terminal : IPosConfig
        {
            public int Id { get; set; }
            public string Alias { get; set; }
            public string ProviderId { get; set; }
            public string ConnectionType { get; set; }
            public string IPAddress { get; set; }
            public string Port { get; set; }
            public int BankAccountId { get; set; }
            public string ProviderName { get; set; }
            public string BankAccountName { get; set; }
        }

        [Fact]
        public void BpmPurchaseWithNoTerminal_ReportsTheDeviceErrorWithItsCode()
        {
            var config = new Terminal { ProviderId = "BPM", ConnectionType = "LAN", IPAddress = "127.0.0.1", BankAccountId = 7 };
            IPosResult result = null;
            // The result arrives through an event, so the test blocks on this signal instead of
            // reading it right after SendAmount.
            var done = new ManualResetEventSlim();
            var pos = PosFactory.Factory.GetPos(config);
            pos.PosResultReceived += (s, e) => { result = e; done.Set(); };

            pos.SendAmount(25000);

            // The wait is bounded at ten seconds, and false means no result event was raised.
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal("BPM", pos.Provider);
            Assert.Equal(25000, result.Amount);
            Assert.Equal(7, result.BankAccountId);
            Assert.False(result.IsSuccess);
            Assert.Equal("خطایی در ارتباط با دستگاه رخ داد. کد خطا -1", result.Description);
        }

        [Fact]
        public void SadadOverUsb_KeepsItsComPort_AndOverLanTakesTheTerminalsPort()
        {
            var usb = new Terminal { ProviderId = "SADAD", ConnectionType = "USB", Port = "COM3" };
            var lan = new Terminal { ProviderId = "SADAD", ConnectionType = "LAN", IPAddress = "127.0.0.1", Port = "COM3" };

            Assert.Equal("SADAD", PosFactory.Factory.GetPos(usb).Provider);
            // The return value is unused, because the call is made for its effect on the
            // configuration's Port.
            PosFactory.Factory.GetPos(lan);

            Assert.Equal("COM3", usb.Port);
            // Over LAN the port is replaced with 8888, while over USB the COM port is kept.
            Assert.Equal("8888", lan.Port);
        }

        [Fact]
        public void ProviderIdIsMatchedExactly()
        {
            Assert.Equal("SEP", PosFactory.Factory.GetPos(new Terminal { ProviderId = "SEP" }).Provider);
            // Lowercase "sep" throws KeyNotFoundException, so the provider lookup is
            // case-sensitive.
            Assert.Throws<KeyNotFoundException>(() => PosFactory.Factory.GetPos(new Terminal { ProviderId = "sep" }));
        }
    }
}
