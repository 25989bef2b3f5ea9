/*
 * Drives the options form through its buttons: Cancel must write no connections file, while Save
 * must write the edited connection and copy host, port and nick into Global.ConnectionInfo, which
 * Program connects with.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CSharpIrcBot.Forms;
using Xunit;

namespace CSharpIrcBot.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Find searches nested controls too, so buttons inside the form's user controls are
        /// reached; an unknown name makes the index throw.
        /// </summary>
        private static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        [Fact]
        public void SaveWritesTheEditedConnectionAndSetsConnectionInfo()
        {
            Global.UserDataPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            using (frmOptions cancelled = new frmOptions())
            {
                // Showing the form runs the user control's Load, which creates the connection that
                // SelectedConnection returns.
                cancelled.Show();
                cancelled.SelectedConnection.HostName = "irc.cancelled";
                Click(cancelled, "btnCancel");
            }
            // Cancel discarded the edited host, so nothing was saved.
            Assert.False(File.Exists(Global.UserDataPath + "connections.xml"));

            using (frmOptions options = new frmOptions())
            {
                options.Show();
                options.SelectedConnection.HostName = "localhost";
                options.SelectedConnection.Port = 6667;
                options.SelectedConnection.NickName = "bot";
                Click(options, "btnSave");
                // OK is the result Program needs before it will connect.
                Assert.Equal(DialogResult.OK, options.DialogResult);
            }

            Assert.Equal("bot", ConnectionSettings.LoadConnections()["localhost"].NickName);
            Assert.Equal("localhost", Global.ConnectionInfo.Hostname);
            Assert.Equal(6667, Global.ConnectionInfo.Port);
            Assert.Equal("bot", Global.ConnectionInfo.Nick);
        }
    }
}
