/*
 * Holds a command string together with the reply it waits for, if any: either a named parameter or
 * a number of messages.
 */
namespace Obmelor
{
    public class RemoteSendCommand
    {
        public string Command { get; private set; }
        public string ExpectedParameter { get; private set; }
        public bool ExpectingResponse { get; private set; }
        public int ExpectedMessagesCount { get; private set; }
        /// <summary>
        /// A reply is expected only when expectedParameter is non-empty.
        /// </summary>
        public RemoteSendCommand(string command, string expectedParameter)
        {
            Command = command;
            ExpectedParameter = expectedParameter;
            ExpectingResponse = !string.IsNullOrEmpty(expectedParameter);
        }

        public RemoteSendCommand(string command, int count)
        {
            Command = command;
            ExpectedMessagesCount = count;
            // A reply is expected only for a positive count; zero or a negative count means none.
            ExpectingResponse = count > 0;
        }
        /// <summary>
        /// This constructor and the parameterless one expect no reply, leaving no parameter and a
        /// message count of zero.
        /// </summary>
        public RemoteSendCommand(string command)
        {
            Command = command;
            
        }

        public RemoteSendCommand()
        {
        }
    }
}
