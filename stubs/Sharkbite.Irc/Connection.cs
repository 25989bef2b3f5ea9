// Stand-in for the Sharkbite.Irc IRC client library, which no package registry here serves.
// It holds only the members that CSharpIrcBot calls, written from those callers, and talks to a
// real IRC server over TCP.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Sharkbite.Irc
{
    /// <summary>
    /// Called for each message sent to a channel: the sender, the channel and the text as sent.
    /// </summary>
    public delegate void PublicMessageEventHandler(UserInfo user, string channel, string message);

    /// <summary>
    /// What is needed to register with an IRC server.
    /// </summary>
    public class ConnectionArgs
    {
        public string Hostname { get; set; }
        public int Port { get; set; }
        public string RealName { get; set; }
        public string Nick { get; set; }
        public string UserName { get; set; }
        public string ModeMask { get; set; }
    }

    /// <summary>
    /// The user who sent a message.
    /// </summary>
    public class UserInfo
    {
        public string Nick { get; private set; }

        internal UserInfo(string nick)
        {
            Nick = nick;
        }
    }

    /// <summary>
    /// Sends commands to the server.
    /// </summary>
    public class Sender
    {
        private readonly Connection connection;

        internal Sender(Connection connection)
        {
            this.connection = connection;
        }

        public void Join(string channel)
        {
            connection.Send("JOIN " + channel);
        }
    }

    /// <summary>
    /// Raises events for what the server sends, on the connection's reading thread.
    /// </summary>
    public class Listener
    {
        public event PublicMessageEventHandler OnPublic;

        internal void Parse(string prefix, string[] words, string trailing)
        {
            if (words[0] != "PRIVMSG" || words.Length < 2 || "#&+!".IndexOf(words[1][0]) < 0)
                return;

            PublicMessageEventHandler handler = OnPublic;
            if (handler != null)
                handler(new UserInfo(prefix.Split('!')[0]), words[1], trailing ?? words[2]);
        }
    }

    /// <summary>
    /// One connection to an IRC server.
    /// </summary>
    public class Connection
    {
        private readonly ConnectionArgs args;
        private readonly object writeLock = new object();
        private TcpClient client;
        private StreamReader reader;
        private StreamWriter writer;

        public Listener Listener { get; private set; }
        public Sender Sender { get; private set; }

        public Connection(ConnectionArgs args)
        {
            this.args = args;
            Listener = new Listener();
            Sender = new Sender(this);
        }

        /// <summary>
        /// Registers with the server and returns once it welcomes the nick; from then on a
        /// background thread reads what the server sends.
        /// </summary>
        public void Connect()
        {
            client = new TcpClient(args.Hostname, args.Port);
            Encoding encoding = new UTF8Encoding(false);
            reader = new StreamReader(client.GetStream(), encoding);
            writer = new StreamWriter(client.GetStream(), encoding) { NewLine = "\r\n", AutoFlush = true };
            Send("NICK " + args.Nick);
            Send("USER " + args.UserName + " " + args.ModeMask + " * :" + args.RealName);

            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] words = Read(line);
                int numeric;
                if (words[0] == "001")
                {
                    new Thread(ReadLines) { IsBackground = true }.Start();
                    return;
                }
                if (words[0] == "ERROR" || (int.TryParse(words[0], out numeric) && numeric >= 400))
                    throw new IOException(line);
            }
            throw new IOException("The server closed the connection.");
        }

        public void Disconnect()
        {
            Send("QUIT");
            client.Close();
        }

        internal void Send(string line)
        {
            lock (writeLock)
                writer.WriteLine(line);
        }

        private void ReadLines()
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    Read(line);
            }
            catch (IOException)
            {
                // The connection was closed.
            }
            catch (ObjectDisposedException)
            {
                // Disconnect closed the stream.
            }
        }

        /// <summary>
        /// Splits a line into its prefix, command with middle parameters, and trailing parameter,
        /// answers PING and hands the line to the listener.
        /// </summary>
        /// <returns>the command and middle parameters</returns>
        private string[] Read(string line)
        {
            string prefix = "";
            if (line.StartsWith(":"))
            {
                int space = line.IndexOf(' ');
                prefix = line.Substring(1, space - 1);
                line = line.Substring(space + 1);
            }
            string trailing = null;
            int colon = line.IndexOf(" :");
            if (colon >= 0)
            {
                trailing = line.Substring(colon + 2);
                line = line.Substring(0, colon);
            }
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (words[0] == "PING")
                Send("PONG :" + (trailing ?? words[1]));
            Listener.Parse(prefix, words, trailing);
            return words;
        }
    }
}
