namespace DeviceConnector
{
    /// <summary>
    /// Remote read by SMS: the read commands to send and the parameter whose answer ends the read
    /// </summary>
    public class SmsReadOperation : SmsOperation
    {
        public string ExpectedParameter { get; private set; }

        public SmsReadOperation(string phoneNumber, string commandsMessage, string expectedParameter)
        {
            PhoneNumber = phoneNumber;
            CommandsMessage = commandsMessage;
            ExpectedParameter = expectedParameter;
        }
    }
}
