/*
 * Shows one IRC channel's public messages in a read-only rich text box, and the window title
 * doubles as the channel name used to filter incoming messages. Loading subscribes to the shared
 * connection's public-message event, and closing unsubscribes. Each matching message becomes a
 * "[time] <nick> text" line that FormatRTB writes one character at a time, acting on bold,
 * underline and colour control codes, while CheckColor turns colour digits into system colours.
 * When FormatRTB is called from a thread other than the box's own, it re-queues itself onto that
 * thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sharkbite.Irc;

namespace CSharpIrcBot.Templates
{
    public partial class ChannelTemplate : Form
    {
        #region Updating the ChannelTemplate
        /// <summary>
        /// Matches FormatRTB's signature so BeginInvoke can call it again on the box's thread.
        /// </summary>
        private delegate void UpdateTextCallback(RichTextBox rtb, string text);
        #endregion

        #region Constructors/ Deconstructors
        public ChannelTemplate(string Channel)
        {
            InitializeComponent();
            // The title is the channel name that Listener_OnPublic compares against, so changing
            // it changes which messages appear.
            Text = Channel;
        }
        #endregion

        #region ChannelTemplate Load/ Events
        private void ChannelTemplate_Load(object sender, EventArgs e)
        {
            // Global.ircConnection must be set before the window loads.
            Global.ircConnection.Listener.OnPublic += new PublicMessageEventHandler(Listener_OnPublic);
        }
        /// <summary>
        /// Removing a freshly built delegate works because delegate equality compares target and
        /// method, so it matches the one added in Load.
        /// </summary>
        private void ChannelTemplate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection outlives the window, so a closed window stops listening.
            Global.ircConnection.Listener.OnPublic -= new PublicMessageEventHandler(Listener_OnPublic);
        }
        private void Listener_OnPublic(UserInfo user, string channel, string message)
        {
            // The comparison is exact and case-sensitive. "hh" is the 12-hour clock, so a message
            // at 14:05 shows as [02:05].
            if (channel == Text) //If this is the channel coming this event, Write output
                FormatRTB(rtbChannel, String.Format("[{0}] <{1}> {2}", DateTime.Now.ToString("hh:mm"), user.Nick, message));
        }
        #endregion
        #region Methods
        private static void FormatRTB(RichTextBox rtb, string text)
        {
            // When called from another thread, BeginInvoke queues the same call on the box's
            // thread and returns without waiting, and the else branch then does the work there.
            if (rtb.InvokeRequired)
                rtb.BeginInvoke(new UpdateTextCallback(FormatRTB), new object[] { rtb, text });
            else
            {
                //Set Default Colors
                Font BaseFont = rtb.Font;
                // Style state starts from the box's own font and colours on every call, so codes
                // never carry over into the next message.
                Color BaseForeColor = rtb.ForeColor;
                Color BaseBackColor = rtb.BackColor;
                // Each character goes in before the line's end and is then styled, as Mono's box
                // gives new text the style of the text beside it.
                int position = rtb.TextLength;
                // position keeps the old end, so the message is inserted ahead of this newline and
                // the next message starts on a fresh line.
                rtb.AppendText(Environment.NewLine);

                for (int i = 0; i < text.Length; i++)
                {
                    switch (text[i])
                    {
                        case '\u0003': //Color
                            {
                                BaseForeColor = CheckColor(text, ref i);
                                if (i + 2 < text.Length)
                                    if (text.Substring(i + 1, 1) == "," && Char.IsDigit(text, i + 2))
                                    {
                                        i++;
                                        BaseBackColor = CheckColor(text, ref i);
                                    }
                                break;
                            }
                        case '\u0002': //Bold
                            {
                                // Font styles cannot be changed in place, so each toggle builds a
                                // new Font from the current one.
                                if (BaseFont.Bold)
                                    BaseFont = new Font(BaseFont, FontStyle.Regular);
                                else
                                    BaseFont = new Font(BaseFont, BaseFont.Style | FontStyle.Bold);
                                break;
                            }
                        case '\u001F': //Underline
                            {
                                if (BaseFont.Underline)
                                    BaseFont = new Font(BaseFont, FontStyle.Regular);
                                else
                                    BaseFont = new Font(BaseFont, BaseFont.Style | FontStyle.Underline);
                                break;
                            }
                        default:
                            {
                                // A zero-length Select places the caret, SelectedText inserts the
                                // character there, and then the one-character selection is styled
                                // while position advances past it.
                                rtb.Select(position, 0);
                                rtb.SelectedText = text.Substring(i, 1);
                                rtb.Select(position++, 1);
                                rtb.SelectionFont = BaseFont;
                                rtb.SelectionColor = BaseForeColor;
                                rtb.SelectionBackColor = BaseBackColor;
                                break;
                            }
                    }
                }
                // Collapsing the selection at the end leaves the caret after the newest text with
                // nothing highlighted.
                rtb.Select(rtb.TextLength, 0);
            }
        }
        /// <summary>
        /// Check for MIRC color and convert it to a system color when found
        /// </summary>
        /// <param name="text">text string</param>
        /// <param name="i">current position in string</param>
        /// <returns>new color</returns>
        private static Color CheckColor(string text, ref int i)
        {
            // Returns black when no known code follows, and then i is unchanged. Two-digit codes
            // are tried before one-digit ones, so "12" is not read as "1" followed by a literal
            // "2", and "04" is read as "4". Each match moves i past its digits, and at most two
            // digits are read.
            Color newColor = Color.Black;
            //Lets check two character colors first shall we?
            if (i + 2 < text.Length)
            {
                // The guard makes index i + 2 valid, so Substring(i + 1, 2) stays in range even
                // when a two-digit code ends the text.
                if (text.Substring(i + 1, 2) == "15")
                {
                    // Color.FromName looks up the system colour named by the MircColor member's
                    // text. Only 10 to 15 are handled as two-digit codes, so "16" falls to the
                    // single-digit path, which reads "1" and leaves "6" to be drawn as text.
                    newColor = Color.FromName(MircColor.Silver.ToString());
                    i += 2;
                }
                else if (text.Substring(i + 1, 2) == "14")
                {
                    newColor = Color.FromName(MircColor.Gray.ToString());
                    i += 2;
                }
                else if (text.Substring(i + 1, 2) == "13")
                {
                    newColor = Color.FromName(MircColor.MediumPurple.ToString());
                    i += 2;
                }
                else if (text.Substring(i + 1, 2) == "12")
                {
                    newColor = Color.FromName(MircColor.Blue.ToString());
                    i += 2;
                }
                else if (text.Substring(i + 1, 2) == "11")
                {
                    newColor = Color.FromName(MircColor.Teal.ToString());
                    i += 2;
                }
                else if (text.Substring(i + 1, 2) == "10")
                {
                    newColor = Color.FromName(MircColor.DarkCyan.ToString());
                    i += 2;
                }
                else if (text.Substring(i + 1, 1) == "0" && Char.IsDigit(text, i + 2))
                    i += 1;
            }
            if (newColor == Color.Black && i + 1 < text.Length) // no two-digit code matched
            {
                if (text.Substring(i + 1, 1) == "0")
                {
                    newColor = Color.FromName(MircColor.White.ToString());
                    i += 1;
                }
                else if (text.Substring(i + 1, 1) == "1")
                {
                    newColor = Color.FromName(MircColor.Black.ToString());
                    i += 1;
                }
                else if (text.Substring(i + 1, 1) == "2")
                {
                    newColor = Color.FromName(MircColor.Indigo.ToString());
                    i += 1;
                }
                else if (text.Substring(i + 1, 1) == "3")
                {
                    newColor = Color.FromName(MircColor.ForestGreen.ToString());
                    i += 1;
                }
                else if (text.Substring(i + 1, 1) == "4")
                {
                    newColor = Color.FromName(MircColor.FireBrick.ToString());
                    i += 1;
                }
                else if (text.Substring(i + 1, 1) == "5")
                {
                    newColor = Color.FromName(MircColor.Maroon.ToString());
                    i += 1;
                }
                else if (text.Substring(i + 1, 1) == "6")
                {
                    newColor = Color.FromName(MircColor.DarkViolet.ToString());
                    i += 1;
                }
                else if (text.Substring(i + 1, 1) == "7")
                {
                    newColor = Color.FromName(MircColor.Orange.ToString());
                    i += 1;
                }
                else if (text.Substring(i + 1, 1) == "8")
                {
                    newColor = Color.FromName(MircColor.Yellow.ToString());
                    i += 1;
                }
                else if (text.Substring(i + 1, 1) == "9")
                {
                    newColor = Color.FromName(MircColor.LightGreen.ToString());
                    i += 1;
                }
            }
            return newColor;
        }
        #endregion
    }
}
