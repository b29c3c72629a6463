namespace Wochenplangestalter
{
    partial class form_bilderimport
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.but_neu = new System.Windows.Forms.ToolStripButton();
            this.but_loeschen = new System.Windows.Forms.ToolStripButton();
            this.but_symbol = new System.Windows.Forms.ToolStripButton();
            this.tab_vorgaben = new System.Windows.Forms.TabControl();
            this.tab_aufgabenarten = new System.Windows.Forms.TabPage();
            this.lv_aufgabenarten = new System.Windows.Forms.ListView();
            this.col_aufgabenart = new System.Windows.Forms.ColumnHeader();
            this.col_aufgabenbild = new System.Windows.Forms.ColumnHeader();
            this.tab_sozialformen = new System.Windows.Forms.TabPage();
            this.lv_sozialformen = new System.Windows.Forms.ListView();
            this.col_sozialform = new System.Windows.Forms.ColumnHeader();
            this.col_sozialbild = new System.Windows.Forms.ColumnHeader();
            this.imagelist_symbole = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.but_schliessen = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.tab_vorgaben.SuspendLayout();
            this.tab_aufgabenarten.SuspendLayout();
            this.tab_sozialformen.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_neu,
            this.but_loeschen,
            this.but_symbol});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // but_neu
            // 
            this.but_neu.Name = "but_neu";
            this.but_neu.Text = "Vorgabe hinzufügen";
            this.but_neu.Click += new System.EventHandler(this.but_neu_Click);
            // 
            // but_loeschen
            // 
            this.but_loeschen.Enabled = false;
            this.but_loeschen.Image = global::Wochenplangestalter.Properties.Resources.bin_empty;
            this.but_loeschen.Name = "but_loeschen";
            this.but_loeschen.Text = "Vorgabe löschen";
            this.but_loeschen.Click += new System.EventHandler(this.but_loeschen_Click);
            // 
            // but_symbol
            // 
            this.but_symbol.Enabled = false;
            this.but_symbol.Image = global::Wochenplangestalter.Properties.Resources.picture_add;
            this.but_symbol.Name = "but_symbol";
            this.but_symbol.Text = "Symbol wählen";
            this.but_symbol.Click += new System.EventHandler(this.but_symbol_Click);
            // 
            // tab_vorgaben
            // 
            this.tab_vorgaben.Controls.Add(this.tab_aufgabenarten);
            this.tab_vorgaben.Controls.Add(this.tab_sozialformen);
            this.tab_vorgaben.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_vorgaben.Name = "tab_vorgaben";
            this.tab_vorgaben.SelectedIndexChanged += new System.EventHandler(this.lv_SelectedIndexChanged);
            // 
            // tab_aufgabenarten
            // 
            this.tab_aufgabenarten.Controls.Add(this.lv_aufgabenarten);
            this.tab_aufgabenarten.Name = "tab_aufgabenarten";
            this.tab_aufgabenarten.Text = "Aufgabenarten";
            // 
            // lv_aufgabenarten
            // 
            this.lv_aufgabenarten.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_aufgabenart,
            this.col_aufgabenbild});
            this.lv_aufgabenarten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_aufgabenarten.FullRowSelect = true;
            this.lv_aufgabenarten.HideSelection = false;
            this.lv_aufgabenarten.MultiSelect = false;
            this.lv_aufgabenarten.Name = "lv_aufgabenarten";
            this.lv_aufgabenarten.SmallImageList = this.imagelist_symbole;
            this.lv_aufgabenarten.View = System.Windows.Forms.View.Details;
            this.lv_aufgabenarten.ItemActivate += new System.EventHandler(this.but_symbol_Click);
            this.lv_aufgabenarten.SelectedIndexChanged += new System.EventHandler(this.lv_SelectedIndexChanged);
            // 
            // col_aufgabenart
            // 
            this.col_aufgabenart.Text = "Aufgabenart";
            this.col_aufgabenart.Width = 300;
            // 
            // col_aufgabenbild
            // 
            this.col_aufgabenbild.Text = "Symbol";
            this.col_aufgabenbild.Width = 300;
            // 
            // tab_sozialformen
            // 
            this.tab_sozialformen.Controls.Add(this.lv_sozialformen);
            this.tab_sozialformen.Name = "tab_sozialformen";
            this.tab_sozialformen.Text = "Sozialformen";
            // 
            // lv_sozialformen
            // 
            this.lv_sozialformen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_sozialform,
            this.col_sozialbild});
            this.lv_sozialformen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_sozialformen.FullRowSelect = true;
            this.lv_sozialformen.HideSelection = false;
            this.lv_sozialformen.MultiSelect = false;
            this.lv_sozialformen.Name = "lv_sozialformen";
            this.lv_sozialformen.SmallImageList = this.imagelist_symbole;
            this.lv_sozialformen.View = System.Windows.Forms.View.Details;
            this.lv_sozialformen.ItemActivate += new System.EventHandler(this.but_symbol_Click);
            this.lv_sozialformen.SelectedIndexChanged += new System.EventHandler(this.lv_SelectedIndexChanged);
            // 
            // col_sozialform
            // 
            this.col_sozialform.Text = "Sozialform";
            this.col_sozialform.Width = 300;
            // 
            // col_sozialbild
            // 
            this.col_sozialbild.Text = "Symbol";
            this.col_sozialbild.Width = 300;
            // 
            // imagelist_symbole
            // 
            this.imagelist_symbole.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imagelist_symbole.ImageSize = new System.Drawing.Size(40, 40);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.but_schliessen);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 60);
            // 
            // but_schliessen
            // 
            this.but_schliessen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.but_schliessen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.but_schliessen.Location = new System.Drawing.Point(540, 12);
            this.but_schliessen.Name = "but_schliessen";
            this.but_schliessen.Size = new System.Drawing.Size(150, 36);
            this.but_schliessen.Text = "Schließen";
            // 
            // form_bilderimport
            // 
            this.AcceptButton = this.but_schliessen;
            this.CancelButton = this.but_schliessen;
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.tab_vorgaben);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "form_bilderimport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vorgaben und Symbole verwalten";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tab_vorgaben.ResumeLayout(false);
            this.tab_aufgabenarten.ResumeLayout(false);
            this.tab_sozialformen.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton but_neu;
        private System.Windows.Forms.ToolStripButton but_loeschen;
        private System.Windows.Forms.ToolStripButton but_symbol;
        private System.Windows.Forms.TabControl tab_vorgaben;
        private System.Windows.Forms.TabPage tab_aufgabenarten;
        private System.Windows.Forms.TabPage tab_sozialformen;
        private System.Windows.Forms.ListView lv_aufgabenarten;
        private System.Windows.Forms.ListView lv_sozialformen;
        private System.Windows.Forms.ColumnHeader col_aufgabenart;
        private System.Windows.Forms.ColumnHeader col_aufgabenbild;
        private System.Windows.Forms.ColumnHeader col_sozialform;
        private System.Windows.Forms.ColumnHeader col_sozialbild;
        private System.Windows.Forms.ImageList imagelist_symbole;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button but_schliessen;
    }
}
