/*
 * Contract that every SMS driver exposes: sending, login, credit, inbound messages, number listing
 * and a JSON dump. SMSBase implements it and leaves the transport to its subclasses.
 */
using System.Collections.Generic;
using BELNOREL.Enums;

namespace BELNOREL.SMS
{
    public interface ISMS
    {
        string SmsNumber { get; set; }
        string DeviceName { get; }
        SmsServiceType DeviceType { get; }
        MessageStatus SendSMSMessage(string phoneNumber, string messageBody);
        MessageStatus Login();
        double GetCredit();
        List<SMSContent> ReceiveMessage();
        List<string> GetNumbers();
        string GetPayload();
    }
}
