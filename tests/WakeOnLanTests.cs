/*
 * Checks the wake-on-LAN sender by receiving its packet on a loopback UDP port and comparing
 * bytes, checks that a short MAC is reported rather than thrown, and checks which strings the
 * address validator accepts. Messages are read from the shared MessageBox.Shown list, so only its
 * last entry belongs to the current test.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows;
using WakeOnLan.classes;
using Xunit;

namespace WakeOnLan.Tests
{
    public class WakeOnLanTests
    {
        [Fact]
        public void WakeUp_SendsMagicPacketToAddressAndPort()
        {
            // Port 0 lets the system pick a free port, which is read back below; the timeout makes
            // Receive throw rather than hang if no packet arrives.
            using var listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            listener.Client.ReceiveTimeout = 5000;
            var port = ((IPEndPoint)listener.Client.LocalEndPoint).Port;
            byte[] mac = { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E };

            SendMagicPacket.WakeUp(mac, "127.0.0.1", port);

            var from = new IPEndPoint(IPAddress.Any, 0);
            var packet = listener.Receive(ref from);
            // Six 0xFF bytes plus sixteen copies of the 6-byte MAC give 6 + 96 = 102 bytes.
            var expected = Enumerable.Repeat((byte)0xFF, 6)
                .Concat(Enumerable.Range(0, 16).SelectMany(_ => mac)).ToArray();
            Assert.Equal(102, packet.Length);
            Assert.Equal(expected, packet);
            Assert.Equal("Magic Packet Sent!", MessageBox.Shown.Last());
        }

        [Fact]
        public void WakeUp_ShortMac_ReportsAndDoesNotThrow()
        {
            SendMagicPacket.WakeUp(new byte[] { 0x00, 0x1A, 0x2B }, "127.0.0.1", 9);

            Assert.Equal("Could not connect to client.", MessageBox.Shown.Last());
        }

        [Theory]
        [InlineData("127.0.0.1", true)]
        [InlineData("::1", true)]
        [InlineData(null, false)]
        [InlineData("", false)]
        [InlineData("not an address", false)]
        public void IsIpvalid_AcceptsAddressesOnly(string text, bool valid)
        {
            Assert.Equal(valid, ValidateIpAdress.IsIpvalid(text));
        }
    }
}
