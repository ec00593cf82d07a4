/*
 * Describes one sending line: its device, a raw payload, a daily limit, a priority and an active
 * flag. Setters flag IsChange and raise PropertyChanged. SmsNumber extracts the number from the
 * payload with a regular expression, and LineName builds a display name from that number based on
 * the device's type. Instances can be sorted as priority items and cloned shallowly.
 */
using BELNOREL.Enums;
using BELNOREL.Tools.WebTools;
using PriorityHandler;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace WelsaNex.ValueObject
{
    public class MessengerGatewayVO : ValueObjectBase, INotifyPropertyChanged, IPriorityItem, ICloneable
    {
        #region Private Variable

        private int _id;
        private int _messengerDeviceId;
        private string _payload;
        private int _maximumDailySend;
        private int _priority;
        private bool _isActive;
        private MessengerDeviceVO _messengerDevice;
        /// <summary>
        /// This matches only the digits between the quote after the SmsNumber key, followed by a
        /// colon and exactly one space, and the closing quote. A payload written without that
        /// single space yields no match.
        /// </summary>
        private const string ExtractingSmsNumberPattern = "(?<=\"SmsNumber\": \")\\d*(?=\")";

        #endregion

        #region Constructor
        /// <summary>
        /// A default device is created so that LineName can read DeviceType right away. The
        /// MessengerDevice setter can still replace it with null.
        /// </summary>
        public MessengerGatewayVO() { this._messengerDevice = new MessengerDeviceVO(); }
        #endregion

        #region Properties

        #region ValueObject member

        public override int PrimaryKey => this.Id;

        #endregion

        /// <summary>
        /// شماره خطوط ارسالی
        /// </summary>
        public int Id
        {
            get => this._id;
            set
            {
                this._id = value;
                this.NotifyPropertyChanged();
            }
        }


        /// <summary>
        /// شماره دستگاه
        /// </summary>
        public int MessengerDeviceId
        {
            get => this._messengerDeviceId;
            set
            {
                this._messengerDeviceId = value;
                this.NotifyPropertyChanged();
            }
        }


        /// <summary>
        /// پاسخ دستگاه
        /// </summary>
        public string Payload
        {
            get => this._payload;
            set
            {
                this._payload = value;
                this.NotifyPropertyChanged();
            }
        }


        /// <summary>
        /// حداکثر تعداد هر روز ارسال
        /// </summary>
        public int MaximumDailySend
        {
            get => this._maximumDailySend;
            set
            {
                this._maximumDailySend = value;
                this.NotifyPropertyChanged();
            }
        }


        /// <summary>
        /// اولویت ارسال
        /// </summary>
        public int Priority
        {
            get => this._priority;
            set
            {
                this._priority = value;
                this.NotifyPropertyChanged();
            }
        }


        /// <summary>
        /// فعال یا غیرفعال
        /// </summary>
        public bool IsActive
        {
            get => this._isActive;
            set
            {
                this._isActive = value;
                this.NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Takes only the first match. A null Payload or a payload with no match gives an empty
        /// string.
        /// </summary>
        public string SmsNumber => Regex.Match(this.Payload ?? "", MessengerGatewayVO.ExtractingSmsNumberPattern).Value ?? "";

        public string LineName
        {
            get
            {
                // For this device type, LineName appends four characters starting at index 7. A
                // number shorter than 11 characters throws, and the catch returns the prefix
                // alone. Example: an 11-digit number contributes its last four digits. Other types
                // are named by MizbanPayamakHelper.
                if (this.MessengerDevice.DeviceType == SmsServiceType.وب_نگارسامانه)
                {
                    try
                    {
                        return "سیمکارت" + this.SmsNumber.Substring(7, 4);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        return "سیمکارت";
                    }
                }
                else
                {
                    return MizbanPayamakHelper.GetSmsNumberName(this.SmsNumber);
                }
            }
        }

        /// <summary>
        /// دستگاه ارسالی
        /// </summary>
        public MessengerDeviceVO MessengerDevice
        {
            get => this._messengerDevice;
            set
            {
                this._messengerDevice = value;
                // Replacing the device raises MessengerDevice only. Nothing is raised for
                // LineName, which depends on it.
                this.NotifyPropertyChanged();
            }
        }
        #endregion

        /// <summary>
        /// کلون
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // This is a shallow copy. The clone shares the same MessengerDeviceVO instance and
            // PropertyChanged subscribers, so editing the device through either object affects
            // both.
            var item = this.MemberwiseClone() as MessengerGatewayVO;

            return item;
        }

        #region INotifyPropertyChanged member
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // IsChange is set before the event, even when nothing has subscribed.
            this.IsChange = true;
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
