/*
 * Stores and retrieves SMS gateway configurations in the MessengerGateways table, each tied to a
 * row in MessengerDevices, using Dapper over a connection the instance owns and closes in Dispose.
 * Reads join gateways with their devices and order them by priority, and UnKnown means no
 * device-type filter. GenerateGateway registers a device by reusing or creating a MessengerDevices
 * row for its type through MessengerDeviceBus, setting the phone number, and inserting an active
 * gateway with the next priority. ModelIsValid checks only the value's type and, for Update and
 * Delete, a positive Id.
 */
#region

using static BELNOREL.ChapyarBT.mainDataBase;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using BELNOREL.Enums;
using BELNOREL.SMS;
using Dapper;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

#endregion

namespace WelsaNex.Business.BusinessObject
{
    public sealed class MessengerGatewayBus : IBusinessObject, IDisposable
    {
        #region Private Fields

        private static Logger _logger = LogManager.GetCurrentClassLogger();

        private readonly SmsServiceType _deviceType;

        /// <summary>
        /// Obtained at construction and disposed in Dispose; every query in this class runs on it.
        /// </summary>
        private readonly SqlConnection _connection;

        #endregion Private Fields

        #region Public Constructors

        public MessengerGatewayBus()
        {
            this._connection = MainDBEmptyClass.DisposableConnection;
        }

        #endregion Public Constructors

        #region Interface implementions

        #region private Methods

        /// <summary>
        /// callerName comes from CallerMemberName, so Insert passes with any Id, while Update and
        /// Delete need an Id above zero.
        /// </summary>
        private bool ModelIsValid(IValueObjectNS.IValueObject vo,
            [CallerMemberName] string callerName = "")
        {
            var messengerGateway = vo as MessengerGatewayVO;
            if (messengerGateway == null)
                return false;

            if (callerName == nameof(GetEntity) || callerName == nameof(Update) || callerName == nameof(Delete))
            {
                if (messengerGateway.Id <= 0)
                    return false;
            }
            return true;
        }

        #endregion private Methods

        #region Interface implementions

        public WelsaNex.IValueObjectNS.IValueObject GetEntity(int id)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@id", id);

            // Returns null when no gateway has that id, and no device data is joined in here.
            var resualt = _connection.QueryFirstOrDefault<MessengerGatewayVO>(
                    "SELECT * FROM MessengerGateways where id = @id", parameters) as IValueObjectNS.IValueObject;

            return resualt;
        }

        public int Insert(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            if (ModelIsValid(vo))
            {
                var gateway = vo as MessengerGatewayVO;

                DynamicParameters parameters = new DynamicParameters();
                parameters.Add("@messengerDeviceId", gateway.MessengerDeviceId);
                parameters.Add("@payload", gateway.Payload);
                parameters.Add("@priority", gateway.Priority);
                parameters.Add("@maximumDailySend", gateway.MaximumDailySend);
                parameters.Add("@isActive", gateway.IsActive);

                // Returns the new id read with SCOPE_IDENTITY in the same batch, or -1 when the
                // value is not a MessengerGatewayVO.
                return _connection.QueryFirstOrDefault<int>(
                    @"Insert into MessengerGateways (messengerDeviceId, payload, [priority], maximumDailySend, isActive)
                                            VALUES (@messengerDeviceId, @payload, @priority, @maximumDailySend, @isActive)
                                            Select TOP (1) SCOPE_IDENTITY() from MessengerGateways", parameters);
            }
            return -1;
        }

        public bool Update(IValueObjectNS.IValueObject vo)
        {
            if (ModelIsValid(vo))
            {
                var gateway = vo as MessengerGatewayVO;

                DynamicParameters parameters = new DynamicParameters();

                parameters.Add("@id", gateway.Id);
                parameters.Add("@messengerDeviceId", gateway.MessengerDeviceId);
                parameters.Add("@payload", gateway.Payload);
                parameters.Add("@priority", gateway.Priority);
                parameters.Add("@maximumDailySend", gateway.MaximumDailySend);
                parameters.Add("@isActive", gateway.IsActive);

                _connection.Execute(@"UPDATE MessengerGateways SET messengerDeviceId = @messengerDeviceId, 
                                                payload = @payload, [priority] = @priority, isActive = @isActive,
                                                maximumDailySend = @maximumDailySend WHERE id = @id", parameters);
                // Returns true once the statement runs, whether or not a row had that id.
                return true;
            }
            return false;
        }

        public bool Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            if (ModelIsValid(vo))
            {
                var gateway = vo as MessengerGatewayVO;

                DynamicParameters parameters = new DynamicParameters();

                parameters.Add("@id", gateway.Id);

                _connection.Execute(@"DELETE FROM MessengerGateways WHERE id = @id", parameters);
                // As with Update, true only means the statement ran after validation, so a missing
                // id still gives true.
                return true;
            }

            return false;
        }

        public void Dispose()
        {
            _logger.Info("MessengerGatewayBusis disposing");
            _connection.Dispose();
        }

        #endregion Interface implementions

        public IList<MessengerGatewayVO> GetMessengerGateways(SmsServiceType deviceType)
        {
            // UnKnown is treated as all device types rather than as a type to match.
            if (deviceType == SmsServiceType.UnKnown)
            {
                // Dapper multi-mapping: splitOn Id starts the MessengerDeviceVO at the second Id
                // column, md.id. The lambda copies name and type onto the gateway's own
                // MessengerDevice, which must already be non-null, and does not copy the device's
                // Id.
                var resualt = _connection.Query<MessengerGatewayVO, MessengerDeviceVO, MessengerGatewayVO>
                   (@"SELECT * FROM MessengerGateways AS mg INNER JOIN MessengerDevices AS md ON mg.messengerDeviceId = md.id
                                                ORDER BY priority",
                       (messengerGateway, messengerDevice) =>
                       {
                           messengerGateway.MessengerDevice.DeviceName = messengerDevice.DeviceName;
                           messengerGateway.MessengerDevice.DeviceType = messengerDevice.DeviceType;
                           return messengerGateway;
                       }, splitOn: "Id").AsList().AsReadOnly();

                return resualt;
            }
            else
            {
                DynamicParameters parameters = new DynamicParameters();
                // Same join and ordering, restricted to devices whose deviceType equals the
                // requested value.
                parameters.Add("@deviceType", deviceType);

                var resualt = _connection.Query<MessengerGatewayVO, MessengerDeviceVO, MessengerGatewayVO>
                  (@"SELECT * FROM MessengerGateways AS mg INNER JOIN MessengerDevices AS md ON mg.messengerDeviceId = md.id 
                                                WHERE deviceType = @deviceType ORDER BY priority", (messengerGateway, messengerDevice) =>
                                                {
                                                    messengerGateway.MessengerDevice.DeviceName = messengerDevice.DeviceName;
                                                    messengerGateway.MessengerDevice.DeviceType = messengerDevice.DeviceType;
                                                    return messengerGateway;
                                                }, parameters, splitOn: "Id").AsList().AsReadOnly();
                return resualt;
            }
        }

        public IEnumerable<MessengerGatewayVO> GetActiveGateways()
        {
            // Loads all gateways and filters by IsActive in memory; the Where is lazy but runs
            // over the already-loaded list.
            return GetMessengerGateways(SmsServiceType.UnKnown).Where(g => g.IsActive);
        }

        public MessengerGatewayVO GenerateGateway(ISMS messengerDevice, string number, CancellationToken cancellation)
        {
            // Cancellation is checked only once, before any database work, and nothing after this
            // point observes the token.
            cancellation.ThrowIfCancellationRequested();

            WelsaNex.ValueObject.MessengerDeviceVO deviceVO;
            // When no device row of this type exists, one is inserted. deviceVO is then the empty
            // object from TryGetMessengerDevice and receives the new id, or -1 if
            // MessengerDeviceBus rejects the name or type.
            if (!TryGetMessengerDevice(messengerDevice.DeviceType, out deviceVO))
            {
                using (MessengerDeviceBus deviceBus = new MessengerDeviceBus())
                {
                    MessengerDeviceVO deviceObj = new MessengerDeviceVO
                    {
                        DeviceName = messengerDevice.DeviceName,
                        DeviceType = messengerDevice.DeviceType
                    };
                    deviceVO.Id = deviceBus.Insert(deviceObj);
                }
            }

            // Assigned before GetPayload is called, so the payload is built with this number set
            // on the device.
            messengerDevice.SmsNumber = number;

            // Priority is one more than the current maximum, and MaximumDailySend keeps its
            // default.
            MessengerGatewayVO gateway = new MessengerGatewayVO
            {
                MessengerDeviceId = deviceVO.Id,
                Payload = messengerDevice.GetPayload(),
                Priority = GetNewPriorityValue(),
                IsActive = true
            };

            gateway.MessengerDevice.DeviceName = messengerDevice.DeviceName;
            gateway.MessengerDevice.DeviceType = messengerDevice.DeviceType;

            // The returned gateway carries the new id; Insert validates here because the value is
            // a MessengerGatewayVO.
            gateway.Id = this.Insert(gateway);

            return gateway;
        }

        private bool TryGetMessengerDevice(SmsServiceType deviceType, out MessengerDeviceVO messenger)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("@deviceType", deviceType);
            // TOP (1) without ORDER BY takes whichever matching row the server returns first. With
            // no match the out value becomes a new MessengerDeviceVO, so it is never null.
            messenger = _connection.QueryFirstOrDefault<MessengerDeviceVO>
                ($"SELECT TOP (1) * FROM MessengerDevices WHERE deviceType = @deviceType", parameters)
                 ?? new MessengerDeviceVO();

            // Counts as found only when the row has a positive id.
            return messenger.Id > 0;
        }

        private int GetNewPriorityValue()
        {
            // ISNULL turns the MAX of an empty table into 0. Example: priorities 1 and 3 give 4,
            // and no gateways give 1.
            return _connection.QueryFirst<int>($"SELECT ISNULL(MAX(priority),0) FROM MessengerGateways") + 1;
        }

        #endregion Interface implementions
    }
}
