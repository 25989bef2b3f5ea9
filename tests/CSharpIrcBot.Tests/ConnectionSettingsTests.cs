/*
 * Checks that connections saved to a fresh temp folder load back with their channels, ports and
 * nicks. It also checks that lookup by host name matches case exactly and that each settable
 * Connection property reports changes under its own name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// Global is shared static state, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CSharpIrcBot.Tests
{
    public class ConnectionSettingsTests
    {
        [Fact]
        public void SavedConnectionsLoadBackAndAreFoundByHostName()
        {
            // A new GUID folder per run means no earlier connections file is read; the trailing
            // separator matters because file paths are built by appending a name to UserDataPath.
            Global.UserDataPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            // Saving null must still leave something that loads as an empty list.
            ConnectionSettings.SaveConnections(null);
            Assert.Empty(ConnectionSettings.LoadConnections());

            ConnectionSettings.SaveConnections(new ConnectionSettings
            {
                new Connection { HostName = "irc.one", Port = 6667, NickName = "one", Channels = { "#a", "#b" } },
                new Connection { HostName = "irc.two", Port = 6697, NickName = "two", Channels = { "#c" } }
            });
            ConnectionSettings loaded = ConnectionSettings.LoadConnections();

            Assert.Equal(2, loaded.Count);
            Assert.Equal(new[] { "#a", "#b" }, loaded["irc.one"].Channels);
            Assert.Equal(6697, loaded["irc.two"].Port);
            Assert.Equal("two", loaded["irc.two"].NickName);
            // An unknown host, here one differing only in case, gives null rather than an
            // exception.
            Assert.Null(loaded["IRC.ONE"]);

            // A change is reported under the property's own name.
            List<string> changed = new List<string>();
            loaded["irc.one"].PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            loaded["irc.one"].Port = 6697;
            loaded["irc.one"].RealName = "One";
            loaded["irc.one"].NickName = "uno";
            loaded["irc.one"].UserName = "one";
            loaded["irc.one"].ModeMask = "8";
            // Names are expected in assignment order, one per set.
            Assert.Equal(new[] { "Port", "RealName", "NickName", "UserName", "ModeMask" }, changed);
        }
    }
}
