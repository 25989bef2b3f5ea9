using System;
using Sharkbite.Irc;

namespace CSharpIrcBot
{
    /// <summary>
    /// Set some global entries
    /// </summary>
    public class Global
    {
        #region Properties
        /// <summary>
        /// Information needed to connect to an IRC Server
        /// </summary>
        public static ConnectionArgs ConnectionInfo
        {
            // Apply in the options dialog replaces it with a fresh ConnectionArgs. Later edits in
            // the dialog don't reach it until Apply runs again.
            get;
            set;
        }

        /// <summary>
        /// irc connection
        /// </summary>
        public static Sharkbite.Irc.Connection ircConnection;

        /// <summary>
        /// PluginService Object
        /// </summary>
        public static PluginServices Plugins = new PluginServices();
        #endregion
        #region Variables
        // User Data directory
        public static string UserDataPath =
            Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\CSharpIrcBot\";
        #endregion
    }
}
