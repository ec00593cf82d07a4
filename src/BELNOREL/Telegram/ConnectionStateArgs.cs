/*
 * Event data holding a Bridge ConnectionState value, which stays settable after construction.
 */
using System;
using BELNOREL.Telegram.Bridge;

namespace BELNOREL.Telegram
{
    public class ConnectionStateArgs : EventArgs
    {
        public ConnectionState ConnectionState { get; set; }
        public ConnectionStateArgs(ConnectionState connectionState)
        {
            ConnectionState = connectionState;
        }
    }
}
