/*
 * Creates SMS messengers from SmsFactory's single instance, each from a JSON payload. A PortNo
 * picks the GSM modem, and username, password and number pick the internet gateway, which also
 * exposes its sending number. An invalid recipient is refused with a status and a return code.
 */
using BELNOREL.Enums;
using BELNOREL.SMS;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class SmsTests
    {
        [Fact]
        public void GatewayPayload_ChoosesTheModemForAPortAndTheWebServiceOtherwise()
        {
            // The payload holds only a serial port name.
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

            var status = web.SendSMSMessage("12345", "سلام");

            // "12345" is refused as NumberIncorrect, and the status carries return code "400".
            Assert.Equal(smsStatusEnum.NumberIncorrect, status.STATUS);
            Assert.Equal("400", status.RETURN_CODE);
        }
    }
}
