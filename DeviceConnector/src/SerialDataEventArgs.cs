using System;

namespace DeviceConnector
{
    /// <summary>
    /// Klasa zdarzenia odbioru danych z portu szeregowego
    /// </summary>
    public class SerialDataEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public string Data { get; set; }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="data">Data</param>
        public SerialDataEventArgs(string data)
        {
            // The text is kept exactly as received, so a single event may carry a partial reply or
            // several replies run together.
            Data = data;
        }
    }
}
