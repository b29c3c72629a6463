using System.Drawing;
using System.Windows.Forms;

namespace Wochenplangestalter
{
    partial class form_Wochenplan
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
            this.label1 = new Label();
            this.cb_bezeichnung = new ComboBox();
            this.label2 = new Label();
            this.num_index = new NumericUpDown();
            this.label3 = new Label();
            this.tb_titel = new TextBox();
            this.label4 = new Label();
            this.tb_jahrgang = new TextBox();
            this.label5 = new Label();
            this.cb_kontrollart = new ComboBox();
            this.label6 = new Label();
            this.dt_von = new DateTimePicker();
            this.dt_bis = new DateTimePicker();
            this.chk_datum = new CheckBox();
            this.label7 = new Label();
            this.tb_beschreibung = new TextBox();
            this.label8 = new Label();
            this.tb_infotext = new TextBox();
            this.chk_infotext = new CheckBox();
            this.label9 = new Label();
            this.tb_zusatzspalte = new TextBox();
            this.chk_zusatzspalte = new CheckBox();
            this.label10 = new Label();
            this.chk_aufgabenart = new CheckBox();
            this.chk_sozialform = new CheckBox();
            this.chk_nummern = new CheckBox();
            this.label11 = new Label();
            this.num_diff = new NumericUpDown();
            this.label12 = new Label();
            this.lb_bereiche = new ListBox();
            this.but_bereichNeu = new Button();
            this.but_bereichUmbenennen = new Button();
            this.but_bereichLoeschen = new Button();
            this.label13 = new Label();
            this.lb_aufgaben = new ListBox();
            this.but_aufgabeNeu = new Button();
            this.but_aufgabeAendern = new Button();
            this.but_aufgabeLoeschen = new Button();
            this.label14 = new Label();
            this.cb_aufgabenart = new ComboBox();
            this.label15 = new Label();
            this.cb_sozialform = new ComboBox();
            this.label16 = new Label();
            this.tb_haupttext = new TextBox();
            this.label17 = new Label();
            this.tb_detailtext = new TextBox();
            this.label18 = new Label();
            this.cb_besonderheit = new ComboBox();
            this.chk_gruppe1 = new CheckBox();
            this.chk_gruppe2 = new CheckBox();
            this.chk_gruppe3 = new CheckBox();
            this.but_okay = new Button();
            this.button_cancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_index)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_diff)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Kategorie:";
            this.cb_bezeichnung.Location = new Point(110, 12);
            this.cb_bezeichnung.Size = new Size(250, 21);
            this.cb_bezeichnung.TextChanged += new System.EventHandler(this.cb_bezeichnung_TextChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(380, 15);
            this.label2.Text = "Index:";
            this.num_index.Location = new Point(430, 12);
            this.num_index.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.num_index.Size = new Size(70, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 45);
            this.label3.Text = "Überschrift:";
            this.tb_titel.Location = new Point(110, 42);
            this.tb_titel.Size = new Size(390, 20);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 75);
            this.label4.Text = "Jahrgang:";
            this.tb_jahrgang.Location = new Point(110, 72);
            this.tb_jahrgang.Size = new Size(120, 20);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(250, 75);
            this.label5.Text = "Kontrolle:";
            this.cb_kontrollart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_kontrollart.Items.AddRange(new object[] {
            "Normal",
            "plus frei",
            "plus Lehrer",
            "Feedback"});
            this.cb_kontrollart.Location = new Point(330, 72);
            this.cb_kontrollart.Size = new Size(170, 21);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 105);
            this.label6.Text = "Zeitraum:";
            this.dt_von.Format = DateTimePickerFormat.Short;
            this.dt_von.Location = new Point(110, 102);
            this.dt_von.Size = new Size(120, 20);
            this.dt_bis.Format = DateTimePickerFormat.Short;
            this.dt_bis.Location = new Point(240, 102);
            this.dt_bis.Size = new Size(120, 20);
            this.chk_datum.AutoSize = true;
            this.chk_datum.Location = new Point(370, 104);
            this.chk_datum.Text = "Datum anzeigen";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 135);
            this.label7.Text = "Beschreibung:";
            this.tb_beschreibung.Location = new Point(110, 132);
            this.tb_beschreibung.Multiline = true;
            this.tb_beschreibung.Size = new Size(390, 90);
            this.label8.AutoSize = true;
            this.label8.Location = new Point(12, 235);
            this.label8.Text = "Infotext:";
            this.tb_infotext.Location = new Point(110, 232);
            this.tb_infotext.Multiline = true;
            this.tb_infotext.Size = new Size(390, 90);
            this.chk_infotext.AutoSize = true;
            this.chk_infotext.Location = new Point(110, 327);
            this.chk_infotext.Text = "Infotext anzeigen";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(12, 360);
            this.label9.Text = "Zusatzspalte:";
            this.tb_zusatzspalte.Location = new Point(110, 357);
            this.tb_zusatzspalte.Size = new Size(250, 20);
            this.chk_zusatzspalte.AutoSize = true;
            this.chk_zusatzspalte.Location = new Point(370, 359);
            this.chk_zusatzspalte.Text = "anzeigen";
            this.label10.AutoSize = true;
            this.label10.Location = new Point(12, 390);
            this.label10.Text = "Anzeigen:";
            this.chk_aufgabenart.AutoSize = true;
            this.chk_aufgabenart.Location = new Point(110, 389);
            this.chk_aufgabenart.Text = "Aufgabenart";
            this.chk_sozialform.AutoSize = true;
            this.chk_sozialform.Location = new Point(220, 389);
            this.chk_sozialform.Text = "Sozialform";
            this.chk_nummern.AutoSize = true;
            this.chk_nummern.Location = new Point(330, 389);
            this.chk_nummern.Text = "Nummern";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(12, 420);
            this.label11.Text = "Gruppen:";
            this.num_diff.Location = new Point(110, 417);
            this.num_diff.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.num_diff.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_diff.Size = new Size(50, 20);
            this.num_diff.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_diff.ValueChanged += new System.EventHandler(this.num_diff_ValueChanged);
            this.label12.AutoSize = true;
            this.label12.Location = new Point(520, 15);
            this.label12.Text = "Lernbereiche:";
            this.lb_bereiche.Location = new Point(520, 35);
            this.lb_bereiche.Size = new Size(240, 290);
            this.lb_bereiche.SelectedIndexChanged += new System.EventHandler(this.lb_bereiche_SelectedIndexChanged);
            this.but_bereichNeu.Location = new Point(520, 332);
            this.but_bereichNeu.Size = new Size(75, 26);
            this.but_bereichNeu.Text = "Neu";
            this.but_bereichNeu.Click += new System.EventHandler(this.but_bereichNeu_Click);
            this.but_bereichUmbenennen.Location = new Point(598, 332);
            this.but_bereichUmbenennen.Size = new Size(90, 26);
            this.but_bereichUmbenennen.Text = "Umbenennen";
            this.but_bereichUmbenennen.Click += new System.EventHandler(this.but_bereichUmbenennen_Click);
            this.but_bereichLoeschen.Location = new Point(691, 332);
            this.but_bereichLoeschen.Size = new Size(69, 26);
            this.but_bereichLoeschen.Text = "Löschen";
            this.but_bereichLoeschen.Click += new System.EventHandler(this.but_bereichLoeschen_Click);
            this.label13.AutoSize = true;
            this.label13.Location = new Point(780, 15);
            this.label13.Text = "Aufgaben des Lernbereichs:";
            this.lb_aufgaben.Location = new Point(780, 35);
            this.lb_aufgaben.Size = new Size(308, 290);
            this.lb_aufgaben.SelectedIndexChanged += new System.EventHandler(this.lb_aufgaben_SelectedIndexChanged);
            this.but_aufgabeNeu.Location = new Point(780, 332);
            this.but_aufgabeNeu.Size = new Size(100, 26);
            this.but_aufgabeNeu.Text = "Hinzufügen";
            this.but_aufgabeNeu.Click += new System.EventHandler(this.but_aufgabeNeu_Click);
            this.but_aufgabeAendern.Location = new Point(883, 332);
            this.but_aufgabeAendern.Size = new Size(100, 26);
            this.but_aufgabeAendern.Text = "Ändern";
            this.but_aufgabeAendern.Click += new System.EventHandler(this.but_aufgabeAendern_Click);
            this.but_aufgabeLoeschen.Location = new Point(986, 332);
            this.but_aufgabeLoeschen.Size = new Size(102, 26);
            this.but_aufgabeLoeschen.Text = "Löschen";
            this.but_aufgabeLoeschen.Click += new System.EventHandler(this.but_aufgabeLoeschen_Click);
            this.label14.AutoSize = true;
            this.label14.Location = new Point(520, 373);
            this.label14.Text = "Aufgabenart:";
            this.cb_aufgabenart.Location = new Point(610, 370);
            this.cb_aufgabenart.Size = new Size(170, 21);
            this.label15.AutoSize = true;
            this.label15.Location = new Point(795, 373);
            this.label15.Text = "Sozialform:";
            this.cb_sozialform.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_sozialform.Location = new Point(880, 370);
            this.cb_sozialform.Size = new Size(208, 21);
            this.label16.AutoSize = true;
            this.label16.Location = new Point(520, 403);
            this.label16.Text = "Aufgabe:";
            this.tb_haupttext.Location = new Point(610, 400);
            this.tb_haupttext.Size = new Size(478, 20);
            this.label17.AutoSize = true;
            this.label17.Location = new Point(520, 433);
            this.label17.Text = "Details:";
            this.tb_detailtext.Location = new Point(610, 430);
            this.tb_detailtext.Multiline = true;
            this.tb_detailtext.Size = new Size(478, 60);
            this.label18.AutoSize = true;
            this.label18.Location = new Point(520, 503);
            this.label18.Text = "Besonderheit:";
            this.cb_besonderheit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_besonderheit.Items.AddRange(new object[] {
            "Normal",
            "Zusatz",
            "Hausaufgabe"});
            this.cb_besonderheit.Location = new Point(610, 500);
            this.cb_besonderheit.Size = new Size(150, 21);
            this.chk_gruppe1.AutoSize = true;
            this.chk_gruppe1.Checked = true;
            this.chk_gruppe1.Location = new Point(780, 502);
            this.chk_gruppe1.Text = "Gruppe 1";
            this.chk_gruppe2.AutoSize = true;
            this.chk_gruppe2.Checked = true;
            this.chk_gruppe2.Enabled = false;
            this.chk_gruppe2.Location = new Point(880, 502);
            this.chk_gruppe2.Text = "Gruppe 2";
            this.chk_gruppe3.AutoSize = true;
            this.chk_gruppe3.Checked = true;
            this.chk_gruppe3.Enabled = false;
            this.chk_gruppe3.Location = new Point(980, 502);
            this.chk_gruppe3.Text = "Gruppe 3";
            this.but_okay.DialogResult = DialogResult.OK;
            this.but_okay.Location = new Point(880, 545);
            this.but_okay.Size = new Size(100, 28);
            this.but_okay.Text = "OK";
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.Location = new Point(988, 545);
            this.button_cancel.Size = new Size(100, 28);
            this.button_cancel.Text = "Abbrechen";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(1100, 585);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_bezeichnung);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_index);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_titel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_jahrgang);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cb_kontrollart);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dt_von);
            this.Controls.Add(this.dt_bis);
            this.Controls.Add(this.chk_datum);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tb_beschreibung);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tb_infotext);
            this.Controls.Add(this.chk_infotext);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tb_zusatzspalte);
            this.Controls.Add(this.chk_zusatzspalte);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chk_aufgabenart);
            this.Controls.Add(this.chk_sozialform);
            this.Controls.Add(this.chk_nummern);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.num_diff);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lb_bereiche);
            this.Controls.Add(this.but_bereichNeu);
            this.Controls.Add(this.but_bereichUmbenennen);
            this.Controls.Add(this.but_bereichLoeschen);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lb_aufgaben);
            this.Controls.Add(this.but_aufgabeNeu);
            this.Controls.Add(this.but_aufgabeAendern);
            this.Controls.Add(this.but_aufgabeLoeschen);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cb_aufgabenart);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cb_sozialform);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tb_haupttext);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tb_detailtext);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cb_besonderheit);
            this.Controls.Add(this.chk_gruppe1);
            this.Controls.Add(this.chk_gruppe2);
            this.Controls.Add(this.chk_gruppe3);
            this.Controls.Add(this.but_okay);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Neuer Wochen-/Arbeitsplan";
            this.FormClosing += new FormClosingEventHandler(this.form_Wochenplan_FormClosing);
            this.Load += new System.EventHandler(this.form_Wochenplan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_index)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_diff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private ComboBox cb_bezeichnung;
        private Label label2;
        private NumericUpDown num_index;
        private Label label3;
        private TextBox tb_titel;
        private Label label4;
        private TextBox tb_jahrgang;
        private Label label5;
        private ComboBox cb_kontrollart;
        private Label label6;
        private DateTimePicker dt_von;
        private DateTimePicker dt_bis;
        private CheckBox chk_datum;
        private Label label7;
        private TextBox tb_beschreibung;
        private Label label8;
        private TextBox tb_infotext;
        private CheckBox chk_infotext;
        private Label label9;
        private TextBox tb_zusatzspalte;
        private CheckBox chk_zusatzspalte;
        private Label label10;
        private CheckBox chk_aufgabenart;
        private CheckBox chk_sozialform;
        private CheckBox chk_nummern;
        private Label label11;
        private NumericUpDown num_diff;
        private Label label12;
        private ListBox lb_bereiche;
        private Button but_bereichNeu;
        private Button but_bereichUmbenennen;
        private Button but_bereichLoeschen;
        private Label label13;
        private ListBox lb_aufgaben;
        private Button but_aufgabeNeu;
        private Button but_aufgabeAendern;
        private Button but_aufgabeLoeschen;
        private Label label14;
        private ComboBox cb_aufgabenart;
        private Label label15;
        private ComboBox cb_sozialform;
        private Label label16;
        private TextBox tb_haupttext;
        private Label label17;
        private TextBox tb_detailtext;
        private Label label18;
        private ComboBox cb_besonderheit;
        private CheckBox chk_gruppe1;
        private CheckBox chk_gruppe2;
        private CheckBox chk_gruppe3;
        private Button but_okay;
        private Button button_cancel;

        ///<summary> Kategorien aller Pläne (Auswahl der Kategorie)
        ///</summary>
        public System.Collections.Generic.List<string> alleBez;
        ///<summary> Höchster Index je Kategorie
        ///</summary>
        public System.Collections.Generic.Dictionary<string, int> maxIndex;
        ///<summary> Vorgewählte Kategorie eines neuen Plans
        ///</summary>
        public string defaultKat;
        ///<summary> Der bearbeitete Plan; null für einen neuen Plan, bis das Fenster geladen ist
        ///</summary>
        public Wochenplan aktWP;
        private ProgrammEinstellungen settings;
        private bool neu;
        ///<summary> Arbeitskopie der Lernbereiche mit ihren Aufgaben
        ///</summary>
        private System.Collections.Generic.List<Lernbereich> bereiche;
    }
}
