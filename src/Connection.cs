using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Sharkbite.Irc;

namespace CSharpIrcBot
{
    /// <summary>
    /// Base for objects that report property changes through PropertyChanged.
    /// </summary>
    [Serializable()]
    public class NotifyBase
    {
        /// <summary>
        /// Event called when property changes
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property is changed
        /// </summary>
        /// <typeparam name="T">type of the field</typeparam>
        /// <param name="field">the field being changed</param>
        /// <param name="value">the new value</param>
        /// <param name="propertyName">name of the property</param>
        /// <returns>true if changed, false if not</returns>
        protected bool SetField<T>(ref T field, T value, string propertyName)
        {
            // Uses the type's default equality, so assigning an equal string or number raises no
            // event and returns false.
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            // The field is stored before the event is raised, so handlers read the new value.
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        /// <param name="propertyName">name of the changed property</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A local copy keeps the null check and the call on the same delegate, even if a
            // handler unsubscribes in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// ReadWrite connection class that has a ConnectionArgs
    /// </summary>
    [Serializable()]
    public class Connection : NotifyBase
    {
        #region Member Variables
        private string hostName;
        [DisplayName("Host Name")]
        public string HostName
        {
            get { return hostName; }
            set { SetField(ref hostName, value, "HostName"); }
        }

        private int port;
        [DisplayName("Host Port")]
        public int Port
        {
            get { return port; }
            set { SetField(ref port, value, "Port"); }
        }

        private string realName;
        [DisplayName("Real Name")]
        public string RealName
        {
            get { return realName; }
            set { SetField(ref realName, value, "RealName"); }
        }

        private string nickName;
        [DisplayName("Nick Name")]
        public string NickName
        {
            get { return nickName; }
            set { SetField(ref nickName, value, "NickName"); }
        }

        private string userName;
        [DisplayName("User Name")]
        public string UserName
        {
            get { return userName; }
            set { SetField(ref userName, value, "UserName"); }
        }

        private string modeMask;
        [DisplayName("Mode Mask")]
        public string ModeMask
        {
            get { return modeMask; }
            set { SetField(ref modeMask, value, "ModeMask"); }
        }

        /// <summary>
        /// List of Channels the connection should automatically join
        /// </summary>
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public List<string> Channels { get; set; }
        #endregion

        #region Constructor/ Deconstructor
        /// <summary>
        /// Creates a new Connection
        /// </summary>
        public Connection()
        {
            // Channels starts empty, so a new Connection never exposes a null list.
            Channels = new List<string>();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Convert Connection object to ConnectionArgs
        /// </summary>
        /// <returns>New ConnectionArgs</returns>
        public ConnectionArgs GetConnectionArgs()
        {
            // Builds a new ConnectionArgs on each call. Later edits to this Connection don't reach
            // args already taken, and Channels is not carried over.
            return new ConnectionArgs()
            {
                Hostname = this.HostName,
                Port = this.Port,
                RealName = this.RealName,
                Nick = this.NickName,
                UserName = this.UserName,
                ModeMask = this.ModeMask
            };
        }
        #endregion
    }
}
