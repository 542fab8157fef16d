namespace Obmelor
{
    /// <summary>
    /// Asks the remote device's phone number: the credentials window in its SMS form
    /// </summary>
    public class DevicePhoneNumberWindow : FtpCredentialsWindow
    {
        public DevicePhoneNumberWindow()
            : base(Protocol.SMS)
        {
        }
    }
}
