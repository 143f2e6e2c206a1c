namespace PP.Network.Core
{
    /// <summary>
    /// State of a SocketNet.
    /// </summary>
    public enum NetWorkState
    {
        CLOSED,
        CONNECTING,
        CONNECTED,
        DISCONNECTED,
        ERROR,
        INVALID,
    }
}
