using System;
using System.Data;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;

namespace WelsaNex.Business.ValueObject
{
    /// <summary>
    /// One proxy record of the Telegram client. Tdlib_id is the id the client gave the proxy when
    /// it was added to it; Processing, PingProcessing, PingStatus and PingSeconds are the state of
    /// that client work and are not stored.
    /// </summary>
    public class TelegramProxyVO : ValueObjectBase, IValueObjectNS.IValueObject
    {
        public int ID { get; set; }
        public string Hostname { get; set; } = string.Empty;
        public int Port { get; set; }
        public string Username { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public bool Status { get; set; }
        public int Tdlib_id { get; set; }
        public ProxyTypeEnum Proxytype { get; set; } = ProxyTypeEnum.Unknown;
        public string Secretkey { get; set; } = string.Empty;

        public bool Processing { get; set; }
        public bool PingProcessing { get; set; }
        public string PingStatus { get; set; } = string.Empty;
        public int PingSeconds { get; set; }

        /// <summary>
        /// Columns the row lacks or leaves empty keep their defaults.
        /// </summary>
        public void Initialize(DataRow dr)
        {
            ID = (int)ReturnValue(dr, typeof(int), TelegramProxyEnum.id.ToString());
            Hostname = (string)ReturnValue(dr, typeof(string), TelegramProxyEnum.hostname.ToString());
            Port = (int)ReturnValue(dr, typeof(int), TelegramProxyEnum.port.ToString());
            Username = (string)ReturnValue(dr, typeof(string), TelegramProxyEnum.username.ToString());
            Password = (string)ReturnValue(dr, typeof(string), TelegramProxyEnum.password.ToString());
            Status = (bool)ReturnValue(dr, typeof(bool), TelegramProxyEnum.status.ToString());
            Tdlib_id = (int)ReturnValue(dr, typeof(int), TelegramProxyEnum.tdlib_id.ToString());
            Proxytype = (ProxyTypeEnum)ReturnValue(dr, typeof(ProxyTypeEnum), TelegramProxyEnum.proxytype.ToString(), ProxyTypeEnum.Unknown);
            Secretkey = (string)ReturnValue(dr, typeof(string), TelegramProxyEnum.secretkey.ToString());
        }

        /// <summary>
        /// A proxy can be added to the client when it has a host, a port, a known type, and for
        /// MTProto a secret.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrWhiteSpace(Hostname) && Port > 0
                && (Proxytype == ProxyTypeEnum.Socks || Proxytype == ProxyTypeEnum.Http || Proxytype == ProxyTypeEnum.MtProto)
                && (Proxytype != ProxyTypeEnum.MtProto || !string.IsNullOrWhiteSpace(Secretkey));
        }

        public override int PrimaryKey
        {
            get { return ID; }
        }
    }
}
