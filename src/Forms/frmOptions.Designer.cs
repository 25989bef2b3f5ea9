namespace CSharpIrcBot.Forms
{
    partial class frmOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Connections");
            this.scOptions = new System.Windows.Forms.SplitContainer();
            this.lvOptionList = new System.Windows.Forms.ListView();
            this.tcOptions = new System.Windows.Forms.TabControl();
            this.tpConnections = new System.Windows.Forms.TabPage();
            this.ucConnectionOptions1 = new CSharpIrcBot.UserControls.ucConnectionOptions();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.scOptions.Panel1.SuspendLayout();
            this.scOptions.Panel2.SuspendLayout();
            this.scOptions.SuspendLayout();
            this.tcOptions.SuspendLayout();
            this.tpConnections.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // scOptions
            // 
            this.scOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scOptions.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scOptions.Location = new System.Drawing.Point(0, 0);
            this.scOptions.Name = "scOptions";
            // 
            // scOptions.Panel1
            // 
            this.scOptions.Panel1.Controls.Add(this.lvOptionList);
            // 
            // scOptions.Panel2
            // 
            this.scOptions.Panel2.Controls.Add(this.tcOptions);
            this.scOptions.Size = new System.Drawing.Size(506, 251);
            this.scOptions.SplitterDistance = 80;
            this.scOptions.TabIndex = 0;
            // 
            // lvOptionList
            // 
            this.lvOptionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvOptionList.FullRowSelect = true;
            this.lvOptionList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lvOptionList.Location = new System.Drawing.Point(0, 0);
            this.lvOptionList.MultiSelect = false;
            this.lvOptionList.Name = "lvOptionList";
            this.lvOptionList.Size = new System.Drawing.Size(80, 251);
            this.lvOptionList.TabIndex = 0;
            this.lvOptionList.UseCompatibleStateImageBehavior = false;
            this.lvOptionList.View = System.Windows.Forms.View.SmallIcon;
            this.lvOptionList.SelectedIndexChanged += new System.EventHandler(this.lvOptionList_SelectedIndexChanged);
            // 
            // tcOptions
            // 
            this.tcOptions.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tcOptions.Controls.Add(this.tpConnections);
            this.tcOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOptions.ItemSize = new System.Drawing.Size(0, 1);
            this.tcOptions.Location = new System.Drawing.Point(0, 0);
            this.tcOptions.Name = "tcOptions";
            this.tcOptions.SelectedIndex = 0;
            this.tcOptions.Size = new System.Drawing.Size(422, 251);
            this.tcOptions.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcOptions.TabIndex = 0;
            // 
            // tpConnections
            // 
            this.tpConnections.Controls.Add(this.ucConnectionOptions1);
            this.tpConnections.Location = new System.Drawing.Point(4, 5);
            this.tpConnections.Name = "tpConnections";
            this.tpConnections.Padding = new System.Windows.Forms.Padding(3);
            this.tpConnections.Size = new System.Drawing.Size(414, 242);
            this.tpConnections.TabIndex = 0;
            this.tpConnections.Text = "tabPage1";
            this.tpConnections.UseVisualStyleBackColor = true;
            // 
            // ucConnectionOptions1
            // 
            this.ucConnectionOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucConnectionOptions1.Location = new System.Drawing.Point(3, 3);
            this.ucConnectionOptions1.Name = "ucConnectionOptions1";
            this.ucConnectionOptions1.Size = new System.Drawing.Size(408, 236);
            this.ucConnectionOptions1.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(266, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(347, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(428, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Controls.Add(this.btnApply);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(0, 251);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(506, 32);
            this.flpButtons.TabIndex = 1;
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 283);
            this.Controls.Add(this.scOptions);
            this.Controls.Add(this.flpButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.scOptions.Panel1.ResumeLayout(false);
            this.scOptions.Panel2.ResumeLayout(false);
            this.scOptions.ResumeLayout(false);
            this.tcOptions.ResumeLayout(false);
            this.tpConnections.ResumeLayout(false);
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scOptions;
        private System.Windows.Forms.TabControl tcOptions;
        private System.Windows.Forms.ListView lvOptionList;
        private CSharpIrcBot.UserControls.ucConnectionOptions ucConnectionOptions1;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.TabPage tpConnections;

        private System.Collections.Generic.SortedList<System.Windows.Forms.ListViewItem, System.Windows.Forms.TabPage> slListViewToTabPage;
    }
}
