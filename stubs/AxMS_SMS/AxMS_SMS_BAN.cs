// Stand-in for AxMS_SMS.AxMS_SMS_BAN, the ActiveX wrapper of the MS_SMS GSM modem control: no modem is connected,
// so there are no devices, nothing is read or sent, and every command reports failure.
using System.Windows.Forms;

namespace AxMS_SMS
{
    public class AxMS_SMS_BAN : Control
    {
        public int SMS_Device_Count() => 0;
        public bool SMS_Select_Device(int index) => false;
        public bool SMS_Char_Mode(int mode) => false;
        public bool SMS_PDU_Mode(bool pdu) => false;
        public bool GSM_Ready() => false;
        public bool GSM_Test_Connect() => false;
        public bool GSM_ON() => false;
        public bool GSM_OFF() => false;
        public string GSM_Signal() => "0";
        public int Get_SMS_NO() => 0;
        public string SMS_Dev_INFO() => string.Empty;
        public string SMS_Soft_Ver() => string.Empty;
        public string R_GSM_Date_Time() => string.Empty;
        public bool Set_GSM_Date_Time(short year, short month, short day, short hour, short minute, short second) => false;
        public bool Send_SMS_PDU(string countryCode, string phoneNumber, string message) => false;
        public string Send_SMS_PDU2(string countryCode, string phoneNumber, string message) => string.Empty;
        public bool SMS_Delete(int index, int deleteType) => false;
        public string GSM_Send_USSD(string ussd) => string.Empty;
        public string GSM_GetUSSD() => string.Empty;
        public bool GSM_Dial_NO(string countryCode, string number, ref string result) => false;
        public bool SMS_Bat_charging(ref short status) => false;

        public void SMS_Battery(ref int percent, ref int voltage)
        {
            percent = 0;
            voltage = 0;
        }

        public bool R_SMS(bool pdu, int index, ref string status, ref string direction, ref string dateTime, ref string phoneNumber, ref string text) => false;

        public bool R_SMS2(bool pdu, int index, ref string status, ref string direction, ref string dateTime, ref string phoneNumber, ref string text) => false;

        public bool R_SMS3(bool pdu, int index, ref string status, ref string direction, ref string dateTime, ref string serviceCenter,
            ref string pduText, ref string phoneNumber, ref string text, ref string tsp, ref string tva, ref string tfc, ref string tmt) => false;
    }
}
