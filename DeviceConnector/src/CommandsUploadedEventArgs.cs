using System;

namespace DeviceConnector
{
    /// <summary>
    /// Klasa Eventu wszytkie komendy wysłane
    /// </summary>
    public class CommandsUploadedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the init message.
        /// </summary>
        /// <value>
        /// The init message.
        /// </value>
        public string InitMessage { get; set; }
        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>
        /// The phone number.
        /// </value>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="initMessage">initMessage</param>
        /// <param name="phoneNumber">phoneNumber</param>
        public CommandsUploadedEventArgs(string initMessage, string phoneNumber)
        {
            // Both values are stored as passed, without checks, so handlers of the uploaded event
            // must allow for null or empty text in either one.
            InitMessage = initMessage;
            PhoneNumber = phoneNumber;
        }
    }
}
