/*
 * Starts the bot. It shows the options dialog and stops unless that returns OK. It then connects
 * with the settings the dialog left in Global.ConnectionInfo, joins each of the chosen
 * connection's channels with one child window per channel, and runs the message loop until the
 * main window closes.
 */
using System;
using System.Windows.Forms;
using CSharpIrcBot.Forms;
using CSharpIrcBot.Templates;

namespace CSharpIrcBot
{
    static class Program
    {
        /// <summary>
        /// Asks for a connection, connects, joins its channels and shows a window for each.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmOptions options = new frmOptions();
            if (options.ShowDialog() != DialogResult.OK)
                return;

            // Global.ConnectionInfo is filled in by the dialog's Save, so the connection can only
            // be built after the dialog returns.
            Global.ircConnection = new Sharkbite.Irc.Connection(Global.ConnectionInfo);
            // Blocks until the server welcomes the nick, and throws IOException on an error reply
            // or a closed stream, so channels are joined only once registration has finished.
            Global.ircConnection.Connect();

            Form main = new Form() { IsMdiContainer = true, Text = "CSharpIrcBot" };
            foreach (string channel in options.SelectedConnection.Channels)
            {
                Global.ircConnection.Sender.Join(channel);
                new ChannelTemplate(channel) { MdiParent = main }.Show();
            }
            Application.Run(main);
            // Runs once the main window has closed; it sends QUIT and closes the socket.
            Global.ircConnection.Disconnect();
        }
    }
}
