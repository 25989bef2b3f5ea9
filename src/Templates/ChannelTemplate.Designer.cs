namespace CSharpIrcBot.Templates
{
    partial class ChannelTemplate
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
            this.rtbChannel = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtbChannel
            // 
            this.rtbChannel.BackColor = System.Drawing.Color.White;
            this.rtbChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbChannel.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbChannel.Location = new System.Drawing.Point(0, 0);
            this.rtbChannel.Name = "rtbChannel";
            this.rtbChannel.ReadOnly = true;
            this.rtbChannel.Size = new System.Drawing.Size(548, 436);
            this.rtbChannel.TabIndex = 0;
            this.rtbChannel.Text = "";
            // 
            // ChannelTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 436);
            this.Controls.Add(this.rtbChannel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "ChannelTemplate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ChannelTemplate";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ChannelTemplate_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChannelTemplate_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtbChannel;
    }
}
