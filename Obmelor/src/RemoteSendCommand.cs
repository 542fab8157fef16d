namespace Obmelor
{
    public class RemoteSendCommand
    {
        public string Command { get; private set; }
        public string ExpectedParameter { get; private set; }
        public bool ExpectingResponse { get; private set; }
        public int ExpectedMessagesCount { get; private set; }
        /// <summary>
        /// A reply is expected only when expParam is non-empty.
        /// </summary>
        public RemoteSendCommand(string comm, string expParam)
        {
            Command = comm;
            ExpectedParameter = expParam;
            ExpectingResponse = !string.IsNullOrEmpty(expParam);
        }

        /// <summary>
        /// A count of zero or less means no reply is expected.
        /// </summary>
        public RemoteSendCommand(string comm, int count)
        {
            Command = comm;
            ExpectedMessagesCount = count;
            ExpectingResponse = (count <= 0) ? false : true;
        }
        /// <summary>
        /// This constructor and the empty one leave ExpectingResponse false and the count at 0.
        /// </summary>
        public RemoteSendCommand(string comm)
        {
            Command = comm;
            
        }

        public RemoteSendCommand()
        {
        }
    }
}
