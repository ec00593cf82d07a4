namespace BELNOREL.Telegram.Bridge
{
    /// <summary>
    /// The TDLib connection state of a client, as the forms show it. The other names of a state
    /// have the same value.
    /// </summary>
    public enum ConnectionState
    {
        waitNetwork,
        waitingForNetwork = waitNetwork,
        WaitingForNetwork = waitNetwork,

        connectingProxy,
        connectingToProxy = connectingProxy,
        ConnectingToProxy = connectingProxy,
        ConnectionStateConnectingToProxy = connectingProxy,

        connecting,
        Connecting = connecting,

        updating,
        Updating = updating,
        PendingConnecting = updating,

        ready,
        Connected = ready,
        ConnectionStateReady = ready,
    }
}
