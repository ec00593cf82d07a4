/*
 * Manages SMS messenger device rows in the MessengerDevices table through Dapper, on a connection
 * each instance takes at construction and closes in Dispose, so instances belong in a using block.
 * Static helpers use cached program settings to report whether the web and modem SMS modules are
 * enabled. Another helper classifies the active gateways as web, modem, both or unknown. Insert
 * and Update run ModelIsValid first, which uses the caller's name to decide whether a positive Id
 * is required. Delete is not supported.
 */
#region

using static BELNOREL.ChapyarBT.mainDataBase;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.Enums;
using BELNOREL.SMS;
using Dapper;
using NLog;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;

#endregion

namespace WelsaNex.Business.BusinessObject
{
    public class MessengerDeviceBus : IBusinessObject, IDisposable
    {
        #region private Fields

        private static Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Taken from MainDBEmptyClass.DisposableConnection per instance and disposed in Dispose,
        /// so the object must not be used after disposal.
        /// </summary>
        private readonly SqlConnection _connection;

        /// <summary>
        /// Null until first asked, then holds the setting for the rest of the process, so later
        /// changes to module activation are not seen by these helpers; the GSM flag below works the
        /// same way.
        /// </summary>
        private static bool? _webSmsModuleIsActive = null;

        private static bool? _gsmSmsModuleIsActive = null;

        #endregion private Fields

        #region Public Constructors

        public MessengerDeviceBus()
        {
            this._connection = MainDBEmptyClass.DisposableConnection;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// بیانگر و بازگو کننده فعال بودن ماژول 
        /// ارسال و دریافت وب پلتفرمی پیامک یا خیر
        /// </summary>
        /// <returns></returns>
        public static bool WebSmsModuleIsActive()
        {
            if (_webSmsModuleIsActive == null)
                _webSmsModuleIsActive = mySettingClass.isModuleActive(
                    ModulesEnum.WebSMS);
            return _webSmsModuleIsActive.Value;
        }

        /// <summary>
        /// بیانگر و بازگو کننده فعال بودن ماژول
        /// ارسال و دریافت پیامک با مودم یا خیر
        /// </summary>
        /// <returns></returns>
        public static bool GsmSmsModuleIsActive()
        {
            if (_gsmSmsModuleIsActive == null)
                _gsmSmsModuleIsActive = mySettingClass.isModuleActive(
                    ModulesEnum.SmsReceiverSender);

            return _gsmSmsModuleIsActive.Value;
        }

        /// <summary>
        /// این متد مشخص میکند که دستگاه های فعال چه نوع دستگاههایی هستند:
        /// وب، مودم و یا هردو
        /// </summary>
        /// <param name="gateways"></param>
        /// <returns></returns>
        public static SmsServiceType GetSmsSubmitType(System.Collections.Generic.IList<WelsaNex.ValueObject.MessengerGatewayVO> gateways = null)
        {
            System.Collections.Generic.IEnumerable<WelsaNex.ValueObject.MessengerGatewayVO> activeGateways;

            // A supplied list is filtered in memory by IsActive. With no list, the active gateways
            // are read from the database through a short-lived MessengerGatewayBus.
            if (gateways != null)
            {
                activeGateways = gateways.Where(m => m.IsActive);
            }
            else
            {
                // The query runs and materializes its list inside this using block, so enumerating
                // activeGateways after the bus is disposed does not touch the closed connection.
                using (MessengerGatewayBus bus = new MessengerGatewayBus())
                {
                    activeGateways = bus.GetActiveGateways();
                }
            }

            if (activeGateways != null && activeGateways.Any())
            {
                // Each gateway's MessengerDevice must be non-null here. Example: one active
                // WebPlatform gateway and one GsmDevice gateway make both flags false and yield
                // Both, while all WebPlatform yields WebPlatform.
                bool allWeb = activeGateways.All(g => g.MessengerDevice.DeviceType == SmsServiceType.WebPlatform);
                bool allGsm = activeGateways.All(g => g.MessengerDevice.DeviceType == SmsServiceType.GsmDevice);

                if (allWeb)
                    return SmsServiceType.WebPlatform;
                else if (allGsm)
                    return SmsServiceType.GsmDevice;

                return SmsServiceType.Both;
            }
            // A null or empty active set, for example when every gateway is inactive, yields
            // UnKnown.
            return SmsServiceType.UnKnown;
        }

        #endregion Public Properties

        #region Interface implementions

        public bool Delete(IValueObjectNS.IValueObject vo)
        {
            // Deleting devices is not supported, and callers get NotSupportedException.
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            _logger.Info("MessengerDeviceBusis disposing");
            // Closes the per-instance connection, which this class owns.
            _connection.Dispose();
        }

        public IValueObjectNS.IValueObject GetEntity(int id)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@id", id);

            // Returns null when no row has that id; columns map to MessengerDeviceVO properties by
            // name.
            var resualt = _connection.QueryFirstOrDefault<MessengerDeviceVO>
                ("SELECT * FROM MessengerDevices WHERE id = @id", parameters);
            return resualt;
        }

        public int Insert(IValueObjectNS.IValueObject vo)
        {
            // ModelIsValid applies no Id check when called from Insert, so only the value type,
            // name and device type are validated.
            if (ModelIsValid(vo))
            {
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add("@deviceName", (vo as MessengerDeviceVO).DeviceName);
                parameters.Add("@deviceType", (vo as MessengerDeviceVO).DeviceType);

                // The batch inserts the row and then reads SCOPE_IDENTITY in the same scope, so
                // the returned value is the new row's id; the -1 below marks an invalid model.
                return _connection.QueryFirstOrDefault<int>(@"INSERT INTO MessengerDevices(deviceName, deviceType) VALUES (@deviceName, @deviceType)
                                       Select TOP (1) SCOPE_IDENTITY() from MessengerDevices", parameters);
            }
            return -1;
        }

        public bool Update(IValueObjectNS.IValueObject vo)
        {
            if (ModelIsValid(vo))
            {
                MessengerDeviceVO device = vo as MessengerDeviceVO;
                DynamicParameters parameters = new DynamicParameters();
                parameters.Add("@id", device.Id);
                parameters.Add("@deviceName", device.DeviceName);
                parameters.Add("@deviceType", device.DeviceType);

                var affectedRows = _connection.Execute("UPDATE MessengerDevices SET deviceName = @deviceName, deviceType = @deviceType WHERE id = @id", parameters);
                // False when no row has that id, as well as when validation fails.
                return affectedRows > 0;
            }
            return false;
        }

        #endregion Interface implementions

        #region private Methods

        /// <summary>
        /// CallerMemberName fills callerName with the calling method's name, so the same checks
        /// adapt: from Insert no Id is needed, and from Update the Id must be positive.
        /// </summary>
        private bool ModelIsValid(IValueObjectNS.IValueObject vo,
            [CallerMemberName] string callerName = "")
        {
            var messenger = vo as MessengerDeviceVO;
            if (messenger == null)
                return false;

            // A name that is null, empty or only whitespace is rejected, as is an UnKnown device
            // type below.
            if (string.IsNullOrEmpty(messenger.DeviceName) || string.IsNullOrWhiteSpace(messenger.DeviceName))
                return false;

            if (messenger.DeviceType == SmsServiceType.UnKnown)
                return false;

            if (callerName == nameof(GetEntity) || callerName == nameof(Update) || callerName == nameof(Delete))
            {
                if (messenger.Id <= 0)
                    return false;
            }

            return true;
        }

        #endregion private Methods
    }
}
