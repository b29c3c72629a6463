using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Wochenplangestalter
{
    /// <summary>
    /// Dialog for the presets (Aufgabenarten, Sozialformen) of the settings handed in and their
    /// symbols, chosen with form_bildauswahl from the data folder's Bilder.
    /// </summary>
    public partial class form_bilderimport : Form
    {
        private ProgrammEinstellungen settings;
        private string dataPath;

        public form_bilderimport(ProgrammEinstellungen set, string dp)
        {
            InitializeComponent();
            settings = set;
            dataPath = dp;
            UpdateVorgaben();
        }

        ///<summary>
        ///Vorgaben und Liste des gewählten Reiters
        ///</summary>
        private List<Vorgabe> AktVorgaben { get { return tab_vorgaben.SelectedIndex == 0 ? settings.aufgabenarten : settings.sozialformen; } }
        private ListView AktListe { get { return tab_vorgaben.SelectedIndex == 0 ? lv_aufgabenarten : lv_sozialformen; } }

        ///<summary>
        ///Füllt beide Listen mit den Vorgaben, ihren Symbolnamen und Symbolen
        ///</summary>
        private void UpdateVorgaben()
        {
            imagelist_symbole.Images.Clear();
            FuelleListe(lv_aufgabenarten, settings.aufgabenarten);
            FuelleListe(lv_sozialformen, settings.sozialformen);
            // Mono raises no SelectedIndexChanged when the items are cleared.
            lv_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void FuelleListe(ListView liste, List<Vorgabe> vorgaben)
        {
            liste.Items.Clear();
            foreach (Vorgabe vorgabe in vorgaben)
            {
                ListViewItem item = new ListViewItem(new[] { vorgabe.name, vorgabe.bild });
                // Forward slashes, also in the data path: Mono does not map backslashes for
                // Image.FromFile. The image is disposed after copying, so the file is not locked.
                string pfad = Path.Combine(dataPath.Replace('\\', '/') + "/Bilder", vorgabe.bild);
                if (vorgabe.bild != "" && File.Exists(pfad))
                {
                    using (Image image = Image.FromFile(pfad))
                        imagelist_symbole.Images.Add(new Bitmap(image, imagelist_symbole.ImageSize));
                    item.ImageIndex = imagelist_symbole.Images.Count - 1;
                }
                liste.Items.Add(item);
            }
        }

        private void but_neu_Click(object sender, EventArgs e)
        {
            string name = "";
            // Cancel or an empty name adds nothing.
            if (InputOutput.InputBox("Neue Vorgabe", "Name der neuen Vorgabe:", this.CreateGraphics().DpiX / 96.0, ref name) != DialogResult.OK || name.Trim() == "")
                return;
            AktVorgaben.Add(new Vorgabe { name = name.Trim() });
            UpdateVorgaben();
            AktListe.Items[AktListe.Items.Count - 1].Selected = true;
        }

        private void but_loeschen_Click(object sender, EventArgs e)
        {
            AktVorgaben.RemoveAt(AktListe.SelectedIndices[0]);
            UpdateVorgaben();
        }

        ///<summary>
        ///Wählt das Symbol der markierten Vorgabe in form_bildauswahl (dort auch Import und Löschen der Bilder)
        ///</summary>
        private void but_symbol_Click(object sender, EventArgs e)
        {
            int index = AktListe.SelectedIndices[0];
            form_bildauswahl bildauswahl = new form_bildauswahl(settings, dataPath);
            if (bildauswahl.ShowDialog() == DialogResult.OK)
                AktVorgaben[index].bild = bildauswahl.imageName;
            // Rebuilt also after Cancel, since images may have been deleted there.
            UpdateVorgaben();
            AktListe.Items[index].Selected = true;
        }

        private void lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            but_loeschen.Enabled = but_symbol.Enabled = AktListe.SelectedIndices.Count > 0;
        }
    }
}
