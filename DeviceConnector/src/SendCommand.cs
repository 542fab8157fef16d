namespace DeviceConnector
{
    /// <summary>
    /// Klasa wsyłania komendy
    /// </summary>
    public class SendCommand
    {
        /// <summary>
        /// Gets or sets the exp messages count.
        /// </summary>
        /// <value>
        /// The exp messages count.
        /// </value>
        public int ExpMessagesCount { get; set; }
        /// <summary>
        /// Gets or sets the exp message.
        /// </summary>
        /// <value>
        /// The exp message.
        /// </value>
        public string ExpMessage { get; set; }
        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>
        /// The command.
        /// </value>
        public string Command { get; set; }
    }
}
