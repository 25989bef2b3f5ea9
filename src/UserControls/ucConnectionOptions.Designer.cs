namespace CSharpIrcBot.UserControls
{
    partial class ucConnectionOptions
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbConnections = new System.Windows.Forms.ComboBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.pgConnection = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // cbConnections
            // 
            this.cbConnections.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbConnections.DisplayMember = "HostName";
            this.cbConnections.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnections.Location = new System.Drawing.Point(3, 4);
            this.cbConnections.Name = "cbConnections";
            this.cbConnections.Size = new System.Drawing.Size(321, 21);
            this.cbConnections.TabIndex = 0;
            this.cbConnections.SelectedIndexChanged += new System.EventHandler(this.cbConnections_SelectedIndexChanged);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(330, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pgConnection
            // 
            this.pgConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgConnection.Location = new System.Drawing.Point(3, 32);
            this.pgConnection.Name = "pgConnection";
            this.pgConnection.Size = new System.Drawing.Size(402, 201);
            this.pgConnection.TabIndex = 2;
            this.pgConnection.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgConnection_PropertyValueChanged);
            // 
            // ucConnectionOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbConnections);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.pgConnection);
            this.Name = "ucConnectionOptions";
            this.Size = new System.Drawing.Size(408, 236);
            this.Load += new System.EventHandler(this.ucConnectionOptions_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbConnections;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.PropertyGrid pgConnection;
    }
}
