namespace DeviceConnector
{
    /// <summary>
    /// Abstract, so only a derived type can set CommandsMessage, through its protected setter;
    /// PhoneNumber stays publicly settable.
    /// </summary>
    public abstract class SmsOperation
    {
        /// <summary>
        /// Komendy send sms
        /// </summary>
        public string CommandsMessage { get; protected set; }
        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>
        /// The phone number.
        /// </value>
        public string PhoneNumber { get; set; }

    }
}
