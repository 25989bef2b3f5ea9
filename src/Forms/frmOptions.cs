/*
 * Options dialog in which a list of page names on the left picks the tab page shown on the right,
 * while the designer's one-pixel item size hides the tab strip itself. The constructor builds a
 * map from each list item to its page, and selection changes look pages up in that map. Apply
 * saves connections through the user control and copies its connection into Global.ConnectionInfo.
 * Save runs Apply and then closes with OK, and Cancel closes with Cancel without applying
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CSharpIrcBot.Forms
{
    public partial class frmOptions : Form
    {
        #region Properties
        public Connection SelectedConnection
        {
            get 
            {
                return this.ucConnectionOptions1.Connection;
            }
        }
        #endregion

        #region Constructor/ Deconstructor
        public frmOptions()
        {
            // This must run first, since the mapping step below reads the designer's list items
            // and tab page.
            InitializeComponent();

            //TabControl Setup
            PopulateListViewToTabPage();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Add associations between ListViewItems that represent pages and page objects.
        /// </summary>
        private void PopulateListViewToTabPage()
        {
            // The map is created on first use. The binding below needs a list item whose text is
            // exactly "Connections", because a missing item gives a null key, which SortedList.Add
            // rejects.
            if (this.slListViewToTabPage == null)
                this.slListViewToTabPage = new SortedList<ListViewItem, TabPage>();

            //Add Bindings
            this.slListViewToTabPage.Add(
                GetListViewItemFromListView("Connections", this.lvOptionList), this.tpConnections);
        }
        /// <summary>
        /// Get ListViewItem item By Text
        /// </summary>
        /// <param name="text">ListViewItem Text</param>
        /// <returns>ListViewItem item</returns>
        private ListViewItem GetListViewItemFromListView(string text, ListView lsv)
        {
            foreach (ListViewItem item in lsv.Items)
            {
                if (item.Text == text)
                    return item;
            }
            return null;
        }
        #endregion

        #region Events
        private void lvOptionList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == null
                || !(sender is ListView))
                return; //Invalid object sender (should be ListView is designed correctly).

            ListView listView = sender as ListView;
            // SelectedIndexChanged also fires when the selection is cleared and no item is
            // selected, so only a single selection switches pages.
            if (listView.SelectedItems.Count != 1)
                return;

            ListViewItem item = listView.SelectedItems[0];
            // The indexer throws if the item has no entry in the map, so every list item needs a
            // page binding.
            this.tcOptions.SelectedTab = this.slListViewToTabPage[item];
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // PerformClick runs btnApply_Click before returning, so saving always applies first.
            this.btnApply.PerformClick();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            // GetConnectionArgs below copies host, port, real name, nick, user name and mode mask;
            // the channel list is not copied.
            this.ucConnectionOptions1.SaveConnections();

            //Change Global.Connection
            Global.ConnectionInfo = this.ucConnectionOptions1.Connection.GetConnectionArgs();
        }
        #endregion
    }
}
