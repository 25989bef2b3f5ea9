/*
 * Tests ChannelTemplate against a live IRC server on localhost. The first test has a second client
 * post to two channels. It checks that the #a window shows only #a's message, with time, nick and
 * mIRC colour, and that the window stops writing once closed. The second test calls the private
 * static FormatRTB directly to check colour, background, bold and underline codes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CSharpIrcBot.Templates;
using Sharkbite.Irc;
using Xunit;

namespace CSharpIrcBot.Tests
{
    public class ChannelTemplateTests
    {
        [Fact]
        public void WindowShowsItsChannelsMessagesWithColours()
        {
            // Needs ngircd listening on localhost port 6667.
            Global.ircConnection = new Sharkbite.Irc.Connection(new ConnectionArgs
            {
                Hostname = "localhost", Port = 6667, Nick = "bot", UserName = "bot", ModeMask = "0", RealName = "Bot"
            });
            Global.ircConnection.Connect();
            Global.ircConnection.Sender.Join("#a");
            Global.ircConnection.Sender.Join("#b");
            try
            {
                using (ChannelTemplate window = new ChannelTemplate("#a"))
                using (TcpClient client = new TcpClient("localhost", 6667))
                {
                    window.Show();
                    // The box is looked up by its control name, so renaming rtbChannel breaks this
                    // cast.
                    RichTextBox box = (RichTextBox)window.Controls["rtbChannel"];
                    StreamReader reader = new StreamReader(client.GetStream());
                    StreamWriter writer = new StreamWriter(client.GetStream()) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("NICK alice");
                    writer.WriteLine("USER alice 0 * :Alice");
                    writer.WriteLine("JOIN #a,#b");
                    // Reply 366 ends the names list for #b, the last of the two joins, so after it
                    // alice is in both channels and her messages reach the bot.
                    while (!reader.ReadLine().Contains(" 366 alice #b "))
                    {
                    }
                    // The #b message goes first, so if the window also wrote other channels,
                    // "elsewhere" would come before "red" and the anchored match below would fail.
                    writer.WriteLine("PRIVMSG #b :elsewhere");
                    writer.WriteLine("PRIVMSG #a :\u00034red");

                    Stopwatch waited = Stopwatch.StartNew();
                    // Messages arrive on the connection's reading thread; DoEvents lets the
                    // window's pending work run while waiting, for at most ten seconds.
                    while (!box.Text.Contains("red") && waited.ElapsedMilliseconds < 10000)
                        Application.DoEvents();

                    // Exactly one line: a [hh:mm] time, the nick in angle brackets, the text with
                    // its colour code removed, and a newline.
                    Assert.Matches(new Regex(@"^\[\d\d:\d\d\] <alice> red\n$"), box.Text);
                    box.Select(box.Text.IndexOf("red"), 3);
                    // ARGB values are compared because Color equality also compares how the colour
                    // was named, not just its channels.
                    Assert.Equal(Color.Firebrick.ToArgb(), box.SelectionColor.ToArgb());

                    // A closed window no longer writes the channel's messages.
                    window.Close();
                    string seen = null;
                    // The handler is added after Close, so a set value proves "after" reached the
                    // listener even though the box must not show it.
                    Global.ircConnection.Listener.OnPublic += (user, channel, message) => seen = message;
                    writer.WriteLine("PRIVMSG #a :after");
                    waited.Restart();
                    while (seen == null && waited.ElapsedMilliseconds < 10000)
                        Application.DoEvents();
                    Assert.Equal("after", seen);
                    Assert.DoesNotContain("after", box.Text);
                }
            }
            finally
            {
                // Closes the socket even when an assertion fails.
                Global.ircConnection.Disconnect();
            }
        }

        [Fact]
        public void CodesSetColoursBoldAndUnderline()
        {
            // If FormatRTB is renamed or stops being private static, this lookup returns null and
            // Invoke below throws.
            MethodInfo formatRTB = typeof(ChannelTemplate).GetMethod("FormatRTB", BindingFlags.NonPublic | BindingFlags.Static);
            using (RichTextBox box = new RichTextBox())
            {
                formatRTB.Invoke(null, new object[] { box, "\u000312,8a\u0002b\u0002c\u001Fd" });

                // TrimEnd drops trailing whitespace so only the written characters are compared.
                Assert.Equal("abcd", box.Text.TrimEnd());
                box.Select(0, 1);
                Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), box.SelectionBackColor.ToArgb());
                box.Select(1, 1);
                Assert.True(box.SelectionFont.Bold);
                box.Select(2, 1);
                Assert.False(box.SelectionFont.Bold);
                box.Select(3, 1);
                Assert.True(box.SelectionFont.Underline);

                // A digit after a two-digit code is text, "04" is the padded "4", and a code at the
                // end of a message is read as far as it goes. A comma that no digit follows is text.
                box.Clear();
                // Traced: 12 then text "5" in Blue; 04 then "f" in FireBrick; a bare code then
                // ",g"; and 15 with nothing after it, giving "5f,g".
                formatRTB.Invoke(null, new object[] { box, "\u0003125\u000304f\u0003,g\u000315" });
                Assert.Equal("5f,g", box.Text.TrimEnd());
                box.Select(0, 1);
                Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
                box.Select(1, 1);
                Assert.Equal(Color.Firebrick.ToArgb(), box.SelectionColor.ToArgb());
            }
        }
    }
}
