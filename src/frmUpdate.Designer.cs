namespace Wochenplangestalter
{
    partial class frmUpdate
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.lbl_info = new System.Windows.Forms.Label();
            this.link_download = new System.Windows.Forms.LinkLabel();
            this.but_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_info
            // 
            this.lbl_info.Location = new System.Drawing.Point(12, 12);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(420, 60);
            this.lbl_info.Text = "Suche nach Updates …";
            // 
            // link_download
            // 
            this.link_download.Location = new System.Drawing.Point(12, 75);
            this.link_download.Size = new System.Drawing.Size(420, 20);
            this.link_download.Name = "link_download";
            this.link_download.Visible = false;
            this.link_download.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_download_LinkClicked);
            // 
            // but_ok
            // 
            this.but_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.but_ok.Location = new System.Drawing.Point(357, 105);
            this.but_ok.Name = "but_ok";
            this.but_ok.Text = "OK";
            // 
            // frmUpdate
            // 
            this.AcceptButton = this.but_ok;
            this.ClientSize = new System.Drawing.Size(444, 140);
            this.Controls.Add(this.lbl_info);
            this.Controls.Add(this.link_download);
            this.Controls.Add(this.but_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auf Update prüfen";
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.LinkLabel link_download;
        private System.Windows.Forms.Button but_ok;
    }
}
