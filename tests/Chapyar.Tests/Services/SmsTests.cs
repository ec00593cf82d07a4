/*
 * Tests the SMS factory's choice of driver from the keys of a JSON payload. It also checks that a
 * malformed recipient is refused before the gateway is called. With the web driver's shared
 * HttpClient pointed at a closed local port, sending, receiving, login and the credential check
 * must each report failure.
 */
using System;
using System.Net.Http;
using System.Reflection;
using BELNOREL.Enums;
using BELNOREL.SMS;
using BELNOREL.SMS.Strategies.Drivers;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class SmsTests
    {
        [Fact]
        public void GatewayPayload_ChoosesTheModemForAPortAndTheWebServiceOtherwise()
        {
            // A PortNo key gives the GSM modem driver; Username, Password and SmsNumber give the
            // web driver.
            var modem = SmsFactory.GetInstance().CreateMessenger(new SmsConfig { Payload = "{\"PortNo\":\"COM3\"}" });
            var web = SmsFactory.GetInstance().CreateMessenger(new SmsConfig { Payload = "{\"Username\":\"u\",\"Password\":\"p\",\"SmsNumber\":\"3000123\"}" });

            Assert.Equal(SmsServiceType.OverGsm, modem.DeviceType);
            Assert.Equal(SmsServiceType.OverInternet, web.DeviceType);
            Assert.Equal("3000123", web.SmsNumber);
        }

        [Fact]
        public void InvalidRecipient_IsRefusedBeforeTheGateway()
        {
            var web = SmsFactory.GetInstance().CreateMessenger(new SmsConfig { Payload = "{\"Username\":\"u\",\"Password\":\"p\",\"SmsNumber\":\"3000123\"}" });

            // "12345" is refused with NumberIncorrect and return code "400" without a request
            // being made.
            var status = web.SendSMSMessage("12345", "سلام");

            Assert.Equal(smsStatusEnum.NumberIncorrect, status.STATUS);
            Assert.Equal("400", status.RETURN_CODE);
        }

        [Fact]
        public void SendingReceivingOrLoggingInWithTheGatewayUnreachable_ReportsTheFailure()
        {
            // The driver's one client is pointed at a closed port on this machine before it sends anything.
            var client = (HttpClient)typeof(MizbanPayamakVer2).GetField("client", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The client is static, so this affects every instance of the driver; HttpClient
            // accepts a new BaseAddress only before its first request.
            client.BaseAddress = new Uri("http://127.0.0.1:1/");
            var web = SmsFactory.GetInstance().CreateMessenger(new SmsConfig { Payload = "{\"Username\":\"u\",\"Password\":\"p\",\"SmsNumber\":\"3000123\"}" });

            // A well-formed number passes validation, so the send reaches the closed port.
            var status = web.SendSMSMessage("09121234567", "سلام");

            Assert.Equal(smsStatusEnum.SEND_FAILED, status.STATUS);
            Assert.Equal(smsStatusEnum.NOT_RECEIVED_STATUS, web.Login().STATUS);
            Assert.Null(web.ReceiveMessage());

            // A user type that another instance fetched earlier is no proof of these credentials.
            typeof(MizbanPayamakVer2).GetField("userType", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 1);
            // The gateway cannot be reached, so the check must fail even though the static field
            // is set.
            Assert.False(((MizbanPayamakVer2)web).TestCredentials());
        }
    }
}
