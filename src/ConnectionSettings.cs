using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace CSharpIrcBot
{
    /// <summary>
    /// List of connections
    /// </summary>
    [Serializable()]
    public class ConnectionSettings : List<Connection>
    {
        /// <summary>
        /// Get a connection by its host name
        /// </summary>
        /// <param name="hostName">host name of the connection</param>
        /// <returns>Connection, or null when not found</returns>
        public Connection this[string hostName]
        {
            // Returns the first connection whose host name matches exactly and case-sensitively. A
            // later duplicate is never returned, and null means no match.
            get
            {
                foreach (Connection connection in this)
                {
                    if (connection.HostName == hostName)
                        return connection;
                }
                return null;
            }
        }

        /// <summary>
        /// Load the connections file
        /// </summary>
        /// <returns>Connections object</returns>
        public static ConnectionSettings LoadConnections()
        {
            // make sure connections file exists
            if (!File.Exists(Global.UserDataPath + @"connections.xml"))
                return new ConnectionSettings();

            // A missing file gives an empty list. Malformed XML makes Deserialize throw
            // InvalidOperationException.
            using (FileStream fs = File.OpenRead(Global.UserDataPath + @"connections.xml"))
            {
                // XmlSerializer reads and writes public read/write properties. The Serializable
                // and NonSerialized attributes have no effect on it.
                XmlSerializer serializer = new XmlSerializer(typeof(ConnectionSettings));
                return ((ConnectionSettings)serializer.Deserialize(fs));
            }
        }

        /// <summary>
        /// Save connections
        /// </summary>
        /// <param name="obj">Connections object to save</param>
        public static void SaveConnections(object obj)
        {
            // Anything other than a ConnectionSettings, null included, is ignored without an
            // error.
            if (!(obj is ConnectionSettings))
                return;

            ConnectionSettings lstConnectionSettings = obj as ConnectionSettings;
            XmlSerializer serializer = new XmlSerializer(typeof(ConnectionSettings));

            // Make sure data directory exist before attempting to write
            if (!Directory.Exists(Global.UserDataPath))
                Directory.CreateDirectory(Global.UserDataPath);

            // Write output file
            using (FileStream fs = File.Create(Global.UserDataPath + @"connections.xml"))
            {
                // File.Create truncates an existing file, so the whole list replaces the earlier
                // contents.
                serializer.Serialize(fs, lstConnectionSettings);
            }
        }
    }
}
