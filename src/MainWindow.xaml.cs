/*
 * Restores the last-used IP address, six MAC byte fields and port from application settings into
 * the window's text boxes. On the send button it parses those boxes into a six-byte MAC, checks
 * the IP and port, and passes them to SendMagicPacket.WakeUp. The typed values are written back to
 * Settings.Default after a send attempt and again when the window closes, so the next start shows
 * them. Failures are reported in message boxes and not passed on, except in the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows;
using WakeOnLan.classes;
using WakeOnLan.Properties;

namespace WakeOnLan
{
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();

            try
            {
                // The port is stored as a number in settings, so it is turned back into text for
                // its box.
                EnteredIp.Text = Settings.Default.IPAdress;
                EnteredMacAdress1.Text = Settings.Default.b1;
                EnteredMacAdress2.Text = Settings.Default.b2;
                EnteredMacAdress3.Text = Settings.Default.b3;
                EnteredMacAdress4.Text = Settings.Default.b4;
                EnteredMacAdress5.Text = Settings.Default.b5;
                EnteredMacAdress6.Text = Settings.Default.b6;
                EnteredPort.Text = Convert.ToString(Settings.Default.port);
            }
            catch (Exception)
            {
                MessageBox.Show("0x00001: Could not save data.");
                // Rethrows after the message, so a failure while loading settings stops the window
                // from being built.
                throw;
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {

                // Each box is read as one base-16 byte: for example, "1A" gives 26. Text that is
                // not hex, or that is above FF, throws and ends up in the MAC-address handler
                // below.
                var b1 = Convert.ToByte(EnteredMacAdress1.Text, 16);
                var b2 = Convert.ToByte(EnteredMacAdress2.Text, 16);
                var b3 = Convert.ToByte(EnteredMacAdress3.Text, 16);
                var b4 = Convert.ToByte(EnteredMacAdress4.Text, 16);
                var b5 = Convert.ToByte(EnteredMacAdress5.Text, 16);
                var b6 = Convert.ToByte(EnteredMacAdress6.Text, 16);

                // The box order 1 to 6 is the byte order the MAC is sent in.
                byte[] macOut =
                {
                    b1, b2, b3, b4, b5, b6
                };

                if (ValidateIpAdress.IsIpvalid(EnteredIp.Text))
                {
                    try
                    {
                        // ToUInt16 limits the port to 0-65535, so "70000" throws and shows the
                        // port message. WakeUp catches its own send errors, so this handler only
                        // sees port parsing failures.
                        int portNumber = Convert.ToUInt16(EnteredPort.Text);

                        //Class þar sem Magic er sent.
                        SendMagicPacket.WakeUp(macOut, EnteredIp.Text, portNumber);
                        // The port is saved whenever it parses, even if WakeUp reported a failed
                        // send.
                        Settings.Default.port = Convert.ToUInt16(EnteredPort.Text);
                        Settings.Default.Save();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("0x00002: Non-valid Portnumber. Try again.");
                    }
                }
                else
                {
                    MessageBox.Show("0x00003: Non-valid IP Address. Try again.");
                }

                // The IP and MAC texts are saved whether or not the IP was valid, but only after
                // all six MAC boxes parsed.
                Settings.Default.IPAdress = EnteredIp.Text;
                Settings.Default.b1 = EnteredMacAdress1.Text;
                Settings.Default.b2 = EnteredMacAdress2.Text;
                Settings.Default.b3 = EnteredMacAdress3.Text;
                Settings.Default.b4 = EnteredMacAdress4.Text;
                Settings.Default.b5 = EnteredMacAdress5.Text;
                Settings.Default.b6 = EnteredMacAdress6.Text;
                Settings.Default.Save();
            }
            catch (Exception)
            {
                MessageBox.Show("0x00004: Non-valid MAC Address. Try again.");
            }
        }

        //Metode sem postar gögnum þegar notandi lokar forriti.
        private void MainWindow_OnClosing(object sender, CancelEventArgs e)
        {
            // The close is never cancelled, so a failed save only shows a message and the window
            // still closes.
            try
            {
                Settings.Default.IPAdress = EnteredIp.Text;
                Settings.Default.b1 = EnteredMacAdress1.Text;
                Settings.Default.b2 = EnteredMacAdress2.Text;
                Settings.Default.b3 = EnteredMacAdress3.Text;
                Settings.Default.b4 = EnteredMacAdress4.Text;
                Settings.Default.b5 = EnteredMacAdress5.Text;
                Settings.Default.b6 = EnteredMacAdress6.Text;
                // A port that does not parse keeps the saved one, so the other fields are still
                // written.
                if (ushort.TryParse(EnteredPort.Text, out var port))
                {
                    Settings.Default.port = port;
                }
                Settings.Default.Save();
            }
            catch (Exception)
            {
                MessageBox.Show("0x00005: Could not save user data.");
            }
        }

        private void WOLAbout_OnClick(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("wol-tool.example" + "\n" + "Version 1.0");
        }
    }
}
