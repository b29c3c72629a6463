using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Wochenplangestalter
{
    /// <summary>
    /// Editor for a new or a listed plan: its fields, learning areas and tasks. The areas are
    /// edited on a copy; everything is written into aktWP only when the dialog closes with OK,
    /// so Cancel leaves a listed plan as it was.
    /// </summary>
    public partial class form_Wochenplan : Form
    {
        public form_Wochenplan(ProgrammEinstellungen set, string dp)
        {
            InitializeComponent();
            settings = set;
        }
        ///<summary>
        ///Der aktuell gewählte Lernbereich der Arbeitskopie (null, wenn keiner gewählt ist)
        ///</summary>
        private Lernbereich aktBereich
        {
            get { return lb_bereiche.SelectedIndex < 0 ? null : bereiche[lb_bereiche.SelectedIndex]; }
        }

        private CheckBox[] gruppenBoxen
        {
            get { return new[] { chk_gruppe1, chk_gruppe2, chk_gruppe3 }; }
        }
        ///<summary>
        ///Füllt die Felder mit dem Plan; ein neuer Plan (aktWP null) wird hier angelegt
        ///</summary>
        private void form_Wochenplan_Load(object sender, EventArgs e)
        {
            // form_Main sets aktWP only after the constructor, so it is read here.
            neu = aktWP == null;
            if (neu)
                aktWP = new Wochenplan();
            cb_bezeichnung.Items.AddRange(alleBez.ToArray());
            cb_aufgabenart.Items.AddRange(settings.aufgabenarten.Select(v => v.name).ToArray());
            cb_sozialform.Items.Add("");
            cb_sozialform.Items.AddRange(settings.sozialformen.Select(v => v.name).ToArray());
            cb_bezeichnung.Text = neu ? defaultKat : aktWP.bezeichnung;
            num_index.Value = neu ? NaechsterIndex() : aktWP.index;
            tb_titel.Text = aktWP.titel;
            tb_jahrgang.Text = aktWP.jahrgang;
            dt_von.Value = aktWP.datum_von;
            dt_bis.Value = aktWP.datum_bis;
            chk_datum.Checked = aktWP.datumAnzeigen;
            tb_beschreibung.Text = aktWP.beschreibung;
            tb_infotext.Text = aktWP.infotext;
            chk_infotext.Checked = aktWP.infotextAnzeigen;
            chk_aufgabenart.Checked = aktWP.aufgabenartAnzeigen;
            chk_sozialform.Checked = aktWP.sozialformAnzeigen;
            chk_nummern.Checked = aktWP.nummernAnzeigen;
            tb_zusatzspalte.Text = aktWP.zusatzspalte;
            chk_zusatzspalte.Checked = aktWP.zusatzspalteAnzeigen;
            num_diff.Value = aktWP.differenzierungen;
            cb_kontrollart.SelectedIndex = (int)aktWP.kontrollart;
            cb_besonderheit.SelectedIndex = 0;
            // A deep copy through XML, so changes to areas and tasks stay out of the listed plan
            // until OK.
            var xs = new XmlSerializer(typeof(List<Lernbereich>));
            var ms = new MemoryStream();
            xs.Serialize(ms, aktWP.lernbereiche);
            ms.Position = 0;
            bereiche = (List<Lernbereich>)xs.Deserialize(ms);
            ZeigeBereiche(0);
        }
        ///<summary>
        ///Schreibt die Eingaben in aktWP, wenn das Fenster mit OK geschlossen wird
        ///</summary>
        private void form_Wochenplan_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            aktWP.bezeichnung = cb_bezeichnung.Text.Trim();
            aktWP.index = (int)num_index.Value;
            aktWP.titel = tb_titel.Text;
            aktWP.jahrgang = tb_jahrgang.Text;
            aktWP.datum_von = dt_von.Value.Date;
            aktWP.datum_bis = dt_bis.Value.Date;
            aktWP.datumAnzeigen = chk_datum.Checked;
            aktWP.beschreibung = tb_beschreibung.Text;
            aktWP.infotext = tb_infotext.Text;
            aktWP.infotextAnzeigen = chk_infotext.Checked;
            aktWP.aufgabenartAnzeigen = chk_aufgabenart.Checked;
            aktWP.sozialformAnzeigen = chk_sozialform.Checked;
            aktWP.nummernAnzeigen = chk_nummern.Checked;
            aktWP.zusatzspalte = tb_zusatzspalte.Text;
            aktWP.zusatzspalteAnzeigen = chk_zusatzspalte.Checked;
            aktWP.differenzierungen = (int)num_diff.Value;
            aktWP.kontrollart = (Wochenplan.Kontrollart)cb_kontrollart.SelectedIndex;
            aktWP.lernbereiche = bereiche;
        }
        ///<summary>
        ///Index nach dem höchsten der gewählten Kategorie (1 für eine neue Kategorie)
        ///</summary>
        private int NaechsterIndex()
        {
            int max;
            maxIndex.TryGetValue(cb_bezeichnung.Text.Trim(), out max);
            return max + 1;
        }

        private void cb_bezeichnung_TextChanged(object sender, EventArgs e)
        {
            // Only a new plan follows its category; a listed plan keeps its index.
            if (neu)
                num_index.Value = NaechsterIndex();
        }

        private void num_diff_ValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
                gruppenBoxen[i].Enabled = i < num_diff.Value;
        }

        #region Lernbereiche
        private void ZeigeBereiche(int auswahl)
        {
            lb_bereiche.Items.Clear();
            foreach (var b in bereiche)
                lb_bereiche.Items.Add(b.titel);
            lb_bereiche.SelectedIndex = Math.Min(auswahl, bereiche.Count - 1);
            ZeigeAufgaben(0);
        }
        ///<summary>
        ///Fragt nach dem Namen eines Lernbereichs; null bei Abbruch oder leerem Namen
        ///</summary>
        private string FrageName(string titel, string name)
        {
            if (InputOutput.InputBox(titel, "Name des Lernbereichs:", CreateGraphics().DpiX / 96.0, ref name) == DialogResult.OK && name.Trim() != "")
                return name.Trim();
            return null;
        }

        private void but_bereichNeu_Click(object sender, EventArgs e)
        {
            var name = FrageName("Neuer Lernbereich", "");
            if (name != null)
            {
                bereiche.Add(new Lernbereich { titel = name });
                ZeigeBereiche(bereiche.Count - 1);
            }
        }

        private void but_bereichUmbenennen_Click(object sender, EventArgs e)
        {
            if (aktBereich == null)
                return;
            var name = FrageName("Lernbereich umbenennen", aktBereich.titel);
            if (name != null)
            {
                aktBereich.titel = name;
                ZeigeBereiche(lb_bereiche.SelectedIndex);
            }
        }

        private void but_bereichLoeschen_Click(object sender, EventArgs e)
        {
            if (aktBereich == null)
                return;
            int i = lb_bereiche.SelectedIndex;
            bereiche.RemoveAt(i);
            ZeigeBereiche(i);
        }

        private void lb_bereiche_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZeigeAufgaben(0);
        }
        #endregion

        #region Aufgaben
        ///<summary>
        ///Listet die Aufgaben des gewählten Lernbereichs und wählt die an Position auswahl
        ///</summary>
        private void ZeigeAufgaben(int auswahl)
        {
            lb_aufgaben.Items.Clear();
            var b = aktBereich;
            if (b == null)
                return;
            foreach (var a in b.aufgaben)
                lb_aufgaben.Items.Add(a.aufgabenart + " | " + a.sozialform + " | " + a.haupttext);
            lb_aufgaben.SelectedIndex = Math.Min(auswahl, b.aufgaben.Count - 1);
        }

        private void lb_aufgaben_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lb_aufgaben.SelectedIndex;
            if (i < 0)
                return;
            var a = aktBereich.aufgaben[i];
            cb_aufgabenart.Text = a.aufgabenart;
            cb_sozialform.SelectedItem = a.sozialform;
            tb_haupttext.Text = a.haupttext;
            tb_detailtext.Text = a.detailtext;
            cb_besonderheit.SelectedIndex = (int)a.besonderheit;
            for (int g = 0; g < 3; g++)
                gruppenBoxen[g].Checked = g < a.gruppen.Length && a.gruppen[g];
        }
        ///<summary>
        ///Übernimmt die Aufgabenfelder in die Aufgabe a
        ///</summary>
        private void SchreibeAufgabe(Aufgabe a)
        {
            a.aufgabenart = cb_aufgabenart.Text;
            a.sozialform = cb_sozialform.Text;
            a.haupttext = tb_haupttext.Text;
            a.detailtext = tb_detailtext.Text;
            a.besonderheit = (Aufgabe.Besonderheit)cb_besonderheit.SelectedIndex;
            a.gruppen = gruppenBoxen.Select(c => c.Checked).ToArray();
        }

        private void but_aufgabeNeu_Click(object sender, EventArgs e)
        {
            if (aktBereich == null)
                return;
            var a = new Aufgabe();
            SchreibeAufgabe(a);
            aktBereich.aufgaben.Add(a);
            ZeigeAufgaben(aktBereich.aufgaben.Count - 1);
        }

        private void but_aufgabeAendern_Click(object sender, EventArgs e)
        {
            int i = lb_aufgaben.SelectedIndex;
            if (i < 0)
                return;
            SchreibeAufgabe(aktBereich.aufgaben[i]);
            ZeigeAufgaben(i);
        }

        private void but_aufgabeLoeschen_Click(object sender, EventArgs e)
        {
            int i = lb_aufgaben.SelectedIndex;
            if (i < 0)
                return;
            aktBereich.aufgaben.RemoveAt(i);
            ZeigeAufgaben(i);
        }
        #endregion
    }
}
