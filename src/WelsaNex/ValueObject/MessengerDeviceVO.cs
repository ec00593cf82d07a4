/*
 * Describes a message-sending device by id, name and service type. Setters flag IsChange and raise
 * PropertyChanged. MessengerGatewayVO reads DeviceType to decide how a line is named.
 */
using BELNOREL.Enums;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class MessengerDeviceVO : ValueObjectBase, INotifyPropertyChanged
    {
        #region Private Variables

        private int _id;
        private string _deviceName;
        private SmsServiceType _deviceType;

        #endregion

        #region Properties

        #region ValueObject members
        /// <summary>
        /// The key mirrors Id.
        /// </summary>
        public override int PrimaryKey => this.Id;
        #endregion

        #region Public properties

        /// <summary>
        /// شماره دستگاه ارسالی
        /// </summary>
        public int Id
        {
            get => this._id;
            set
            {
                this._id = value;
                this.NotifyPropertyChanged(nameof(this.Id));
            }
        }


        /// <summary>
        /// نام دستگاه ارسالی
        /// </summary>
        public string DeviceName
        {
            get => this._deviceName;
            set
            {
                this._deviceName = value;
                this.NotifyPropertyChanged(nameof(this.DeviceName));
            }
        }


        /// <summary>
        /// نوع دستگاه پیامک
        /// </summary>
        public SmsServiceType DeviceType
        {
            get => this._deviceType;
            set
            {
                this._deviceType = value;
                // MessengerGatewayVO.LineName branches on this value, choosing between the
                // SIM-style name and the helper's lookup.
                this.NotifyPropertyChanged(nameof(this.DeviceType));
            }
        }
        #endregion

        #endregion

        #region INotifyPropertyChanged member

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The setters pass nameof explicitly. That gives the same name CallerMemberName would
        /// supply, and IsChange is set first either way.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
