/*
 * Builds a Wake-on-LAN magic packet, which is six 0xFF bytes followed by the six-byte MAC repeated
 * sixteen times, 102 bytes in all. It sends the packet as one UDP datagram to the given address
 * and port, and reports the result in message boxes.
 */
using System.Net.Sockets;

namespace WakeOnLan.classes
{
    internal class SendMagicPacket
    {
        public static void WakeUp(byte[] mac, string ipAdress, int portNumber)
        {
            using var udpConnection = new UdpClient();
            try
            {
                // Connect sets the default remote endpoint, so Send needs no address.
                udpConnection.Connect(ipAdress, portNumber);

                var packet = new byte[17 * 6];

                for (var p = 0; p < 6; p++)
                {
                    packet[p] = 0xff;
                }

                for (var q = 1; q <= 16; q++)
                for (var r = 0; r < 6; r++)
                {
                    // Repetition q starts at index 6*q: q=1, r=0 writes index 6, and q=16, r=5
                    // writes index 101, the last byte.
                    packet[q * 6 + r] = mac[r];
                }
                try
                {
                    udpConnection.Send(packet, packet.Length);
                    System.Windows.MessageBox.Show("Magic Packet Sent!");
                }
                catch (System.Exception)
                {
                    System.Windows.MessageBox.Show("Could not send Magic Packet to client.");
                }
            }
            catch (System.Exception)
            {
                System.Windows.MessageBox.Show("Could not connect to client.");
            }
        }
    }
}
