/*
 * Checks how Connector.GetPackets groups configuration commands into packets, and that opening a
 * port that does not exist throws an IOException and leaves the connector closed.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DeviceConnector;
using Xunit;

namespace Obmelor.Tests
{
    public class ConnectorTests
    {
        [Fact]
        public void GetPackets_SendsAloneCommandsOnTheirOwnAndSendLastOnesAfterTheRest()
        {
            // The second and third arguments are SendAlone and SendLast, so LN1 is marked to go
            // last and K,AB to go alone.
            var commands = new List<ConfigurationCommand>
            {
                new ConfigurationCommand("LN1=2;", false, true),
                new ConfigurationCommand("A=1;"),
                new ConfigurationCommand("K,AB;", true),
                new ConfigurationCommand("B=2;"),
                new ConfigurationCommand("C=3;"),
            };

            // A=1 fills the first packet, K,AB gets a packet of its own, then B and C share the
            // next one, and LN1, though first in the list, ends it.
            Assert.Equal(new[] { "A=1;", "K,AB;", "B=2;C=3;LN1=2;" }, Connector.GetPackets(commands));
        }

        [Fact]
        public void GetPackets_SplitsBetweenCommandsAtMaxPacketLength()
        {
            // Commands of 10 characters: two full packets and five commands over.
            int count = 2 * Connector.MaxPacketLength / 10 + 5;
            var commands = Enumerable.Range(0, count)
                .Select(i => new ConfigurationCommand(string.Format("P{0:000}=1234;", i)))
                .ToList();

            List<string> packets = Connector.GetPackets(commands);

            // Packets are filled to exactly MaxPacketLength; the five commands left over make 50
            // characters.
            Assert.Equal(new[] { Connector.MaxPacketLength, Connector.MaxPacketLength, 50 }, packets.Select(p => p.Length));
            // Joined back together, the packets give every command in its original order.
            Assert.Equal(string.Concat(commands.Select(c => c.Command)), string.Concat(packets));
        }

        [Fact]
        public void Open_MissingPort_Throws()
        {
            using (var connector = new Connector())
            {
                // The port name is one not expected to exist; any IOException subtype is accepted.
                Assert.ThrowsAny<IOException>(() => connector.Open("COM249"));
                Assert.False(connector.IsOpen);
            }
        }
    }
}
