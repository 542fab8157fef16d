namespace DeviceConnector
{
    /// <summary>
    /// Klasa opisywania wysyłanych komend
    /// </summary>
    public class ConfigurationCommand
    {
        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>
        /// The command.
        /// </value>
        public string Command { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether to [send alone].
        /// </summary>
        /// <value>
        /// <c>true</c> if [send alone]; otherwise, <c>false</c>.
        /// </value>
        public bool SendAlone { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether to [send last].
        /// </summary>
        /// <value>
        /// <c>true</c> if [send last]; otherwise, <c>false</c>.
        /// </value>
        public bool SendLast { get; set; }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="command">Komenda</param>
        public ConfigurationCommand(string command)
        {
            // SendLast is left unset here, so it keeps the bool default of false; only the
            // three-argument constructor can make a command go last.
            Command = command;
            SendAlone = false;
        }
        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="command">Komenda</param>
        /// <param name="sendAlone">wysyłać samą</param>
        public ConfigurationCommand(string command, bool sendAlone)
        {
            // SendLast stays false here as well, so SendAlone and SendLast can only both be true
            // through the three-argument constructor.
            Command = command;
            SendAlone = sendAlone;
        }
        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="command">Komenda</param>
        /// <param name="sendAlone">Wysyłać samą</param>
        /// <param name="sendLast">Wysyłać jako ostatnia</param>
        public ConfigurationCommand(string command, bool sendAlone, bool sendLast)
        {
            // No check is made that SendAlone and SendLast agree; both flags can be true together,
            // and the command text is stored as given, even null.
            Command = command;
            SendAlone = sendAlone;
            SendLast = sendLast;
        }
    }
}
