using System;
using System.Windows.Forms;

namespace CSharpIrcBot.UserControls
{
    public partial class ucConnectionOptions : UserControl
    {
        #region Properties
        /// <summary>
        /// The saved connections, with any added by New.
        /// </summary>
        private ConnectionSettings connections;

        /// <summary>
        /// The connection picked for editing.
        /// </summary>
        public Connection Connection
        {
            get { return this.pgConnection.SelectedObject as Connection; }
        }
        #endregion

        #region Constructor/ Deconstructor
        public ucConnectionOptions()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Save every connection in the list
        /// </summary>
        public void SaveConnections()
        {
            ConnectionSettings.SaveConnections(this.connections);
        }
        /// <summary>
        /// Add a connection to the list and pick it
        /// </summary>
        private void AddConnection(Connection connection)
        {
            this.connections.Add(connection);
            this.cbConnections.Items.Add(connection);
            this.cbConnections.SelectedItem = connection;
        }
        #endregion

        #region Events
        private void ucConnectionOptions_Load(object sender, EventArgs e)
        {
            if (Utilities.IsDesignMode)
                return;

            // There is always a connection to edit, as Apply needs one.
            this.connections = ConnectionSettings.LoadConnections();
            foreach (Connection connection in this.connections)
                this.cbConnections.Items.Add(connection);
            if (this.connections.Count == 0)
                AddConnection(new Connection());
            else
                this.cbConnections.SelectedIndex = 0;
        }
        private void cbConnections_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.pgConnection.SelectedObject = this.cbConnections.SelectedItem;
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            AddConnection(new Connection());
        }
        private void pgConnection_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Shows an edited host name in the list.
            this.cbConnections.Items[this.cbConnections.SelectedIndex] = this.Connection;
        }
        #endregion
    }
}
