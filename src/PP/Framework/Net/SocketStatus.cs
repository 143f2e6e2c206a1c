namespace PP.Framework.Net
{
    /// <summary>
    /// State of a TcpConnection; a new connection starts at Close.
    /// </summary>
    public enum SocketStatus
    {
        Close,
        Connected,
        Connect_Fail,
        Connect_Timeout,
        Socket_Error,
    }
}
