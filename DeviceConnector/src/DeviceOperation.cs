namespace DeviceConnector
{
    /// <summary>
    /// Kind of operation the device link is running
    /// </summary>
    public enum DeviceOperation
    {
        None,
        ReadDeviceInfo,
        ReadConfiguration,
        SendConfiguration,
        ReadLog,
        Command
    }
}
