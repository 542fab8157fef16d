namespace Obmelor
{
    /// <summary>
    /// Connection protocol, kept as an int in Settings.Protocol
    /// </summary>
    public enum Protocol
    {
        USB,
        SMS,
        FTP
    }

    /// <summary>
    /// Steps of an FTP exchange, shown in the status line
    /// </summary>
    public enum FtpOperationState
    {
        WaitForConnection,
        Receiving,
        Sending,
        Verify
    }
}
