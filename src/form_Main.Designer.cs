namespace Wochenplangestalter
{
    partial class form_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ortDerDatenablageÄndernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.planToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_planneu = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_planableiten = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_plandouble = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_planedit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_planlosch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_planpdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.importToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_importWPX = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_importWPG = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_exportwpx = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_ueber = new System.Windows.Forms.ToolStripMenuItem();
            this.aufUpdatePrüfenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.but_neuPlan = new System.Windows.Forms.ToolStripButton();
            this.but_ableiten = new System.Windows.Forms.ToolStripButton();
            this.but_double = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.but_edit = new System.Windows.Forms.ToolStripButton();
            this.but_loschen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.but_pdf = new System.Windows.Forms.ToolStripButton();
            this.but_picimport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.button_paypal = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.wp_listview = new BrightIdeasSoftware.ObjectListView();
            this.col_bezeichnung = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.col_titel = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.col_jahrgang = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.col_index = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.col_vondatum = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.col_datumbis = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.col_lernbereiche = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.smallImageList = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_datenablage = new System.Windows.Forms.ToolStripStatusLabel();
            this.verzeichnisDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.exportDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.importDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wp_listview)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.planToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1335, 40);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.ortDerDatenablageÄndernToolStripMenuItem,
            this.toolStripMenuItem2,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(78, 34);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(426, 38);
            this.importToolStripMenuItem.Text = "Vorgaben und Symbole verwalten";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.but_picimport_Click);
            // 
            // ortDerDatenablageÄndernToolStripMenuItem
            // 
            this.ortDerDatenablageÄndernToolStripMenuItem.Name = "ortDerDatenablageÄndernToolStripMenuItem";
            this.ortDerDatenablageÄndernToolStripMenuItem.Size = new System.Drawing.Size(426, 38);
            this.ortDerDatenablageÄndernToolStripMenuItem.Text = "Ort der Datenablage ändern";
            this.ortDerDatenablageÄndernToolStripMenuItem.Click += new System.EventHandler(this.changeDatenablageMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(423, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(426, 38);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // planToolStripMenuItem
            // 
            this.planToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_planneu,
            this.menu_planableiten,
            this.menu_plandouble,
            this.toolStripMenuItem4,
            this.menu_planedit,
            this.menu_planlosch,
            this.toolStripMenuItem1,
            this.menu_planpdf,
            this.toolStripMenuItem3,
            this.importToolStripMenuItem1,
            this.exportToolStripMenuItem});
            this.planToolStripMenuItem.Name = "planToolStripMenuItem";
            this.planToolStripMenuItem.Size = new System.Drawing.Size(69, 34);
            this.planToolStripMenuItem.Text = "Plan";
            // 
            // menu_planneu
            // 
            this.menu_planneu.Name = "menu_planneu";
            this.menu_planneu.Size = new System.Drawing.Size(283, 38);
            this.menu_planneu.Text = "Neuer Plan";
            this.menu_planneu.Click += new System.EventHandler(this.but_neuPlan_Click);
            // 
            // menu_planableiten
            // 
            this.menu_planableiten.Enabled = false;
            this.menu_planableiten.Name = "menu_planableiten";
            this.menu_planableiten.Size = new System.Drawing.Size(283, 38);
            this.menu_planableiten.Text = "Plan ableiten";
            this.menu_planableiten.Click += new System.EventHandler(this.but_ableiten_Click);
            // 
            // menu_plandouble
            // 
            this.menu_plandouble.Enabled = false;
            this.menu_plandouble.Name = "menu_plandouble";
            this.menu_plandouble.Size = new System.Drawing.Size(283, 38);
            this.menu_plandouble.Text = "Duplizieren";
            this.menu_plandouble.Click += new System.EventHandler(this.but_double_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(280, 6);
            // 
            // menu_planedit
            // 
            this.menu_planedit.Enabled = false;
            this.menu_planedit.Name = "menu_planedit";
            this.menu_planedit.Size = new System.Drawing.Size(283, 38);
            this.menu_planedit.Text = "Bearbeiten";
            this.menu_planedit.Click += new System.EventHandler(this.but_edit_Click);
            // 
            // menu_planlosch
            // 
            this.menu_planlosch.Enabled = false;
            this.menu_planlosch.Name = "menu_planlosch";
            this.menu_planlosch.Size = new System.Drawing.Size(283, 38);
            this.menu_planlosch.Text = "Löschen";
            this.menu_planlosch.Click += new System.EventHandler(this.but_loschen_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(280, 6);
            // 
            // menu_planpdf
            // 
            this.menu_planpdf.Enabled = false;
            this.menu_planpdf.Name = "menu_planpdf";
            this.menu_planpdf.Size = new System.Drawing.Size(283, 38);
            this.menu_planpdf.Text = "Erstelle Plan (PDF)";
            this.menu_planpdf.Click += new System.EventHandler(this.but_pdf_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(280, 6);
            // 
            // importToolStripMenuItem1
            // 
            this.importToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_importWPX,
            this.menu_importWPG});
            this.importToolStripMenuItem1.Name = "importToolStripMenuItem1";
            this.importToolStripMenuItem1.Size = new System.Drawing.Size(283, 38);
            this.importToolStripMenuItem1.Text = "Import";
            // 
            // menu_importWPX
            // 
            this.menu_importWPX.Name = "menu_importWPX";
            this.menu_importWPX.Size = new System.Drawing.Size(342, 38);
            this.menu_importWPX.Text = "Backup-Datei (.wpx)";
            this.menu_importWPX.Click += new System.EventHandler(this.menu_importWPX_Click);
            // 
            // menu_importWPG
            // 
            this.menu_importWPG.Name = "menu_importWPG";
            this.menu_importWPG.Size = new System.Drawing.Size(342, 38);
            this.menu_importWPG.Text = "Zaubereinmaleins (.wpg)";
            this.menu_importWPG.Click += new System.EventHandler(this.menu_importWPG_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_exportwpx});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(283, 38);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // menu_exportwpx
            // 
            this.menu_exportwpx.Enabled = false;
            this.menu_exportwpx.Name = "menu_exportwpx";
            this.menu_exportwpx.Size = new System.Drawing.Size(300, 38);
            this.menu_exportwpx.Text = "Backup-Datei (.wpx)";
            this.menu_exportwpx.Click += new System.EventHandler(this.menu_exportwpx_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.button_ueber,
            this.aufUpdatePrüfenToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(72, 34);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            // 
            // button_ueber
            // 
            this.button_ueber.Name = "button_ueber";
            this.button_ueber.Size = new System.Drawing.Size(403, 38);
            this.button_ueber.Text = "Über den Wochenplangestalter";
            this.button_ueber.Click += new System.EventHandler(this.button_ueber_Click);
            // 
            // aufUpdatePrüfenToolStripMenuItem
            // 
            this.aufUpdatePrüfenToolStripMenuItem.Name = "aufUpdatePrüfenToolStripMenuItem";
            this.aufUpdatePrüfenToolStripMenuItem.Size = new System.Drawing.Size(403, 38);
            this.aufUpdatePrüfenToolStripMenuItem.Text = "Auf Update prüfen";
            this.aufUpdatePrüfenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_neuPlan,
            this.but_ableiten,
            this.but_double,
            this.toolStripSeparator2,
            this.but_edit,
            this.but_loschen,
            this.toolStripSeparator1,
            this.but_pdf,
            this.but_picimport,
            this.toolStripSeparator3,
            this.button_paypal,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 40);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1335, 71);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // but_neuPlan
            // 
            this.but_neuPlan.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.but_neuPlan.Image = ((System.Drawing.Image)(resources.GetObject("but_neuPlan.Image")));
            this.but_neuPlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_neuPlan.Name = "but_neuPlan";
            this.but_neuPlan.Size = new System.Drawing.Size(120, 66);
            this.but_neuPlan.Text = "Neuer Plan";
            this.but_neuPlan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.but_neuPlan.Click += new System.EventHandler(this.but_neuPlan_Click);
            // 
            // but_ableiten
            // 
            this.but_ableiten.Enabled = false;
            this.but_ableiten.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.but_ableiten.Image = ((System.Drawing.Image)(resources.GetObject("but_ableiten.Image")));
            this.but_ableiten.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_ableiten.Name = "but_ableiten";
            this.but_ableiten.Size = new System.Drawing.Size(137, 66);
            this.but_ableiten.Text = "Plan ableiten";
            this.but_ableiten.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.but_ableiten.Click += new System.EventHandler(this.but_ableiten_Click);
            // 
            // but_double
            // 
            this.but_double.Enabled = false;
            this.but_double.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.but_double.Image = ((System.Drawing.Image)(resources.GetObject("but_double.Image")));
            this.but_double.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_double.Name = "but_double";
            this.but_double.Size = new System.Drawing.Size(165, 66);
            this.but_double.Text = "Plan duplizieren";
            this.but_double.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.but_double.Click += new System.EventHandler(this.but_double_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 71);
            // 
            // but_edit
            // 
            this.but_edit.Enabled = false;
            this.but_edit.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.but_edit.Image = ((System.Drawing.Image)(resources.GetObject("but_edit.Image")));
            this.but_edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_edit.Name = "but_edit";
            this.but_edit.Size = new System.Drawing.Size(162, 66);
            this.but_edit.Text = "Plan bearbeiten";
            this.but_edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.but_edit.Click += new System.EventHandler(this.but_edit_Click);
            // 
            // but_loschen
            // 
            this.but_loschen.Enabled = false;
            this.but_loschen.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.but_loschen.Image = ((System.Drawing.Image)(resources.GetObject("but_loschen.Image")));
            this.but_loschen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_loschen.Name = "but_loschen";
            this.but_loschen.Size = new System.Drawing.Size(134, 66);
            this.but_loschen.Text = "Plan löschen";
            this.but_loschen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.but_loschen.Click += new System.EventHandler(this.but_loschen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 71);
            // 
            // but_pdf
            // 
            this.but_pdf.Enabled = false;
            this.but_pdf.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.but_pdf.Image = ((System.Drawing.Image)(resources.GetObject("but_pdf.Image")));
            this.but_pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_pdf.Name = "but_pdf";
            this.but_pdf.Size = new System.Drawing.Size(138, 66);
            this.but_pdf.Text = "PDF erstellen";
            this.but_pdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.but_pdf.Click += new System.EventHandler(this.but_pdf_Click);
            // 
            // but_picimport
            // 
            this.but_picimport.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.but_picimport.Image = ((System.Drawing.Image)(resources.GetObject("but_picimport.Image")));
            this.but_picimport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.but_picimport.Name = "but_picimport";
            this.but_picimport.Size = new System.Drawing.Size(106, 66);
            this.but_picimport.Text = "Vorgaben";
            this.but_picimport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.but_picimport.Click += new System.EventHandler(this.but_picimport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 71);
            // 
            // button_paypal
            // 
            this.button_paypal.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.button_paypal.Image = ((System.Drawing.Image)(resources.GetObject("button_paypal.Image")));
            this.button_paypal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.button_paypal.Name = "button_paypal";
            this.button_paypal.Size = new System.Drawing.Size(153, 66);
            this.button_paypal.Text = "PayPal-Spende";
            this.button_paypal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_paypal.Click += new System.EventHandler(this.button_paypal_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(190, 66);
            this.toolStripButton1.Text = "Auf Update prüfen";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // wp_listview
            // 
            this.wp_listview.AllColumns.Add(this.col_bezeichnung);
            this.wp_listview.AllColumns.Add(this.col_titel);
            this.wp_listview.AllColumns.Add(this.col_jahrgang);
            this.wp_listview.AllColumns.Add(this.col_index);
            this.wp_listview.AllColumns.Add(this.col_vondatum);
            this.wp_listview.AllColumns.Add(this.col_datumbis);
            this.wp_listview.AllColumns.Add(this.col_lernbereiche);
            this.wp_listview.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(250)))));
            this.wp_listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_bezeichnung,
            this.col_titel,
            this.col_jahrgang,
            this.col_index,
            this.col_vondatum,
            this.col_datumbis,
            this.col_lernbereiche});
            this.wp_listview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wp_listview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.wp_listview.FullRowSelect = true;
            this.wp_listview.GridLines = true;
            this.wp_listview.HideSelection = false;
            this.wp_listview.Location = new System.Drawing.Point(0, 111);
            this.wp_listview.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.wp_listview.MultiSelect = false;
            this.wp_listview.Name = "wp_listview";
            this.wp_listview.SelectAllOnControlA = false;
            this.wp_listview.SelectColumnsOnRightClick = false;
            this.wp_listview.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.wp_listview.ShowFilterMenuOnRightClick = false;
            this.wp_listview.Size = new System.Drawing.Size(1335, 603);
            this.wp_listview.SmallImageList = this.smallImageList;
            this.wp_listview.TabIndex = 2;
            this.wp_listview.UseAlternatingBackColors = true;
            this.wp_listview.UseCompatibleStateImageBehavior = false;
            this.wp_listview.View = System.Windows.Forms.View.Details;
            this.wp_listview.SelectedIndexChanged += new System.EventHandler(this.wp_listview_SelectedIndexChanged);
            this.wp_listview.DoubleClick += new System.EventHandler(this.wp_listview_DoubleClick);
            this.wp_listview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.wp_listview_KeyDown);
            // 
            // col_bezeichnung
            // 
            this.col_bezeichnung.AspectName = "bezeichnung";
            this.col_bezeichnung.CellPadding = null;
            this.col_bezeichnung.Text = "Kategorie";
            this.col_bezeichnung.Width = 240;
            // 
            // col_titel
            // 
            this.col_titel.AspectName = "titel";
            this.col_titel.CellPadding = null;
            this.col_titel.Text = "Überschrift";
            this.col_titel.Width = 300;
            // 
            // col_jahrgang
            // 
            this.col_jahrgang.AspectName = "jahrgang";
            this.col_jahrgang.CellPadding = null;
            this.col_jahrgang.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_jahrgang.Text = "Jahrgang";
            this.col_jahrgang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_jahrgang.Width = 100;
            // 
            // col_index
            // 
            this.col_index.AspectName = "index";
            this.col_index.CellPadding = null;
            this.col_index.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_index.Sortable = false;
            this.col_index.Text = "Index";
            this.col_index.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_index.Width = 100;
            // 
            // col_vondatum
            // 
            this.col_vondatum.AspectName = "datum_von";
            this.col_vondatum.AspectToStringFormat = "{0:d}";
            this.col_vondatum.CellPadding = null;
            this.col_vondatum.Groupable = false;
            this.col_vondatum.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_vondatum.Sortable = false;
            this.col_vondatum.Text = "vom ...";
            this.col_vondatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_vondatum.Width = 140;
            // 
            // col_datumbis
            // 
            this.col_datumbis.AspectName = "datum_bis";
            this.col_datumbis.AspectToStringFormat = "{0:d}";
            this.col_datumbis.CellPadding = null;
            this.col_datumbis.Groupable = false;
            this.col_datumbis.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_datumbis.Sortable = false;
            this.col_datumbis.Text = "bis ...";
            this.col_datumbis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_datumbis.Width = 140;
            // 
            // col_lernbereiche
            // 
            this.col_lernbereiche.AspectName = "lernbereiche";
            this.col_lernbereiche.CellPadding = null;
            this.col_lernbereiche.Groupable = false;
            this.col_lernbereiche.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_lernbereiche.Sortable = false;
            this.col_lernbereiche.Text = "Bereiche";
            this.col_lernbereiche.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_lernbereiche.Width = 96;
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.smallImageList.Images.SetKeyName(0, "bullet_red.png");
            this.smallImageList.Images.SetKeyName(1, "bullet_green.png");
            this.smallImageList.Images.SetKeyName(2, "bullet_orange.png");
            this.smallImageList.Images.SetKeyName(3, "bullet_purple.png");
            this.smallImageList.Images.SetKeyName(4, "bullet_yellow.png");
            this.smallImageList.Images.SetKeyName(5, "bullet_pink.png");
            this.smallImageList.Images.SetKeyName(6, "bullet_blue.png");
            this.smallImageList.Images.SetKeyName(7, "bullet_black.png");
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.label_datenablage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 679);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1335, 35);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(203, 28);
            this.toolStripStatusLabel1.Text = "Ort der Datenablage:";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_datenablage
            // 
            this.label_datenablage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label_datenablage.Name = "label_datenablage";
            this.label_datenablage.Size = new System.Drawing.Size(135, 28);
            this.label_datenablage.Text = "Bitte wählen ...";
            this.label_datenablage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // verzeichnisDialog
            // 
            this.verzeichnisDialog.Description = "Bitte wählen Sie einen Ort für die Ablage Ihrer Daten aus:";
            // 
            // exportDialog
            // 
            this.exportDialog.Description = "Bitte wählen Sie einen Ort für den Datenexport aus:";
            // 
            // importDialog
            // 
            this.importDialog.Multiselect = true;
            this.importDialog.Title = "Importiere Arbeitsplan";
            // 
            // form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1335, 714);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.wp_listview);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(1338, 736);
            this.Name = "form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wochen- und Arbeitsplangestalter 2.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_Main_FormClosing);
            this.Shown += new System.EventHandler(this.form_Main_Shown);
            this.ResizeEnd += new System.EventHandler(this.form_Main_ResizeEnd);
            this.Resize += new System.EventHandler(this.form_Main_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wp_listview)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton but_neuPlan;
        private BrightIdeasSoftware.ObjectListView wp_listview;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private BrightIdeasSoftware.OLVColumn col_bezeichnung;
        private BrightIdeasSoftware.OLVColumn col_vondatum;
        private BrightIdeasSoftware.OLVColumn col_datumbis;

        private string appPath = "";
        private string dataPath = "";

        private BrightIdeasSoftware.OLVColumn col_jahrgang;
        private BrightIdeasSoftware.OLVColumn col_index;
        private System.Windows.Forms.FolderBrowserDialog verzeichnisDialog;
        private BrightIdeasSoftware.OLVColumn col_titel;
        private BrightIdeasSoftware.OLVColumn col_lernbereiche;
        private System.Windows.Forms.ToolStripButton but_loschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton but_edit;

        private ProgrammEinstellungen settings = new ProgrammEinstellungen();

        private System.Collections.Generic.List<Wochenplangestalter.Wochenplan> wpData = new System.Collections.Generic.List<Wochenplangestalter.Wochenplan>();
        ///<summary> Liste der Wochenplan-Kategorien
        ///<para> Wird verwendet, um die Felder für de Page in der Ansicht zu füllen! </para>
        ///</summary>
        private System.Collections.Generic.List<string> alleBezeichnungen = new System.Collections.Generic.List<string>();
        ///<summary> Höchster Index je Wochenplan-Kategorie
        ///</summary>
        private System.Collections.Generic.Dictionary<string, int> maxIndex = new System.Collections.Generic.Dictionary<string, int>();
        private System.Windows.Forms.ImageList smallImageList;
        private System.Windows.Forms.ToolStripButton but_pdf;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        
        private System.Windows.Forms.ToolStripMenuItem planToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menu_planneu;
        private System.Windows.Forms.ToolStripMenuItem menu_planedit;
        private System.Windows.Forms.ToolStripMenuItem menu_planlosch;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menu_planpdf;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton but_picimport;
        private System.Windows.Forms.ToolStripButton but_double;
        private System.Windows.Forms.ToolStripMenuItem menu_plandouble;
        private System.Windows.Forms.ToolStripButton but_ableiten;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menu_planableiten;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem menu_exportwpx;
        private System.Windows.Forms.FolderBrowserDialog exportDialog;
        private System.Windows.Forms.ToolStripMenuItem menu_importWPX;
        private System.Windows.Forms.ToolStripMenuItem menu_importWPG;
        private System.Windows.Forms.OpenFileDialog importDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton button_paypal;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem button_ueber;
        public double theDPI = 1;
        private System.Windows.Forms.FormWindowState lastState = System.Windows.Forms.FormWindowState.Maximized;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem aufUpdatePrüfenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ortDerDatenablageÄndernToolStripMenuItem;
        private bool quit = false;
        private System.Windows.Forms.ToolStripStatusLabel label_datenablage;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
