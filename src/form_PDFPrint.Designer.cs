namespace Wochenplangestalter
{
    partial class form_PDFPrint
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

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_gruppe = new System.Windows.Forms.Label();
            this.cb_gruppe = new System.Windows.Forms.ComboBox();
            this.but_erstellen = new System.Windows.Forms.Button();
            this.but_schliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_gruppe
            // 
            this.lab_gruppe.AutoSize = true;
            this.lab_gruppe.Location = new System.Drawing.Point(12, 16);
            this.lab_gruppe.Text = "Differenzierungsgruppe:";
            // 
            // cb_gruppe
            // 
            this.cb_gruppe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_gruppe.Location = new System.Drawing.Point(160, 12);
            this.cb_gruppe.Size = new System.Drawing.Size(120, 21);
            // 
            // but_erstellen
            // 
            this.but_erstellen.Location = new System.Drawing.Point(12, 50);
            this.but_erstellen.Size = new System.Drawing.Size(130, 28);
            this.but_erstellen.Text = "Erstellen";
            this.but_erstellen.Click += new System.EventHandler(this.but_erstellen_Click);
            // 
            // but_schliessen
            // 
            this.but_schliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.but_schliessen.Location = new System.Drawing.Point(150, 50);
            this.but_schliessen.Size = new System.Drawing.Size(130, 28);
            this.but_schliessen.Text = "Schließen";
            // 
            // form_PDFPrint
            // 
            this.AcceptButton = this.but_erstellen;
            this.CancelButton = this.but_schliessen;
            this.ClientSize = new System.Drawing.Size(294, 92);
            this.Controls.Add(this.lab_gruppe);
            this.Controls.Add(this.cb_gruppe);
            this.Controls.Add(this.but_erstellen);
            this.Controls.Add(this.but_schliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PDF erstellen";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_gruppe;
        private System.Windows.Forms.ComboBox cb_gruppe;
        private System.Windows.Forms.Button but_erstellen;
        private System.Windows.Forms.Button but_schliessen;
    }
}
