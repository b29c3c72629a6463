/*
 * Builds an A4 PDF of one weekly plan for one differentiation group and saves it in the data
 * folder's PDF folder. The constructor fills the group list from the plan, and the create button
 * passes the selected index to ErstellePDF. ErstellePDF lays out the heading paragraphs and works
 * out the visible columns and their widths. It then adds one shaded row per learning area,
 * followed by the tasks of that group. Symbol shows each task type and social form as a picture
 * from Bilder, or as text when there is none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore.Utils;
using SixLabors.ImageSharp.PixelFormats;

namespace Wochenplangestalter
{
    /// <summary>
    /// Dialog that writes a plan as A4 PDF into the data folder's PDF folder, for one differentiation group.
    /// </summary>
    public partial class form_PDFPrint : Form
    {
        private Wochenplan wp;
        private ProgrammEinstellungen settings;
        private string dataPath;

        /// <summary>
        /// w is the plan to print, set supplies the presets used by Symbol, and dp is the data
        /// folder that holds the PDF and Bilder subfolders.
        /// </summary>
        public form_PDFPrint(Wochenplan w, ProgrammEinstellungen set, string dp)
        {
            InitializeComponent();
            wp = w;
            settings = set;
            dataPath = dp;
            // The i == 1 term guarantees at least one entry, so SelectedIndex = 0 is valid even
            // when differenzierungen is 0. With 3 groups the list runs from Gruppe 1 to Gruppe 3.
            for (int i = 1; i == 1 || i <= wp.differenzierungen; i++)
                cb_gruppe.Items.Add("Gruppe " + i);
            cb_gruppe.SelectedIndex = 0;
            // The choice only matters with more than one group, so the label and list are disabled
            // otherwise.
            lab_gruppe.Enabled = cb_gruppe.Enabled = wp.differenzierungen > 1;
        }

        ///<summary>
        ///Erstellt die PDF-Datei für die gewählte Gruppe und nennt dem Benutzer ihren Ort
        ///</summary>
        private void but_erstellen_Click(object sender, EventArgs e)
        {
            // Only IOException is caught; any other exception from building or rendering leaves
            // the handler.
            try
            {
                string pfad = ErstellePDF(cb_gruppe.SelectedIndex);
                MessageBox.Show("Die PDF-Datei wurde gespeichert unter:\n" + pfad, "PDF erstellt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (IOException ex)
            {
                // e.g. the file is still open in a PDF viewer
                MessageBox.Show("Die PDF-Datei konnte nicht gespeichert werden:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        ///<summary>
        ///Baut das PDF des Plans für die Gruppe (0 bis 2), speichert es im Ordner PDF und gibt den Pfad zurück
        ///</summary>
        public string ErstellePDF(int gruppe)
        {
            // MigraDoc needs a global image loader before ImageSource.FromFile in Symbol can read
            // pictures. It is set on the first call and reused on later calls.
            if (ImageSource.ImageSourceImpl == null)
                ImageSource.ImageSourceImpl = new ImageSharpImageSource<Rgba32>();
            // With one group, the group heading, the per-task group filter and the group suffix in
            // the file name are all skipped.
            bool mitGruppe = wp.differenzierungen > 1;
            var doc = new Document();
            // Arial as on Windows; under Mono on Linux the system's DejaVu fonts
            doc.Styles[StyleNames.Normal].Font.Name = Environment.OSVersion.Platform == PlatformID.Unix ? "DejaVu Sans" : "Arial";
            doc.Styles[StyleNames.Normal].Font.Size = 10;
            var sec = doc.AddSection();
            sec.PageSetup = doc.DefaultPageSetup.Clone();
            sec.PageSetup.PageFormat = PageFormat.A4;
            // 1.5 cm on each side leaves 18 cm of the 21 cm A4 width, the total that the column
            // widths below must fill.
            sec.PageSetup.LeftMargin = sec.PageSetup.RightMargin = sec.PageSetup.TopMargin = sec.PageSetup.BottomMargin = Unit.FromCentimeter(1.5);

            var p = sec.AddParagraph(wp.titel);
            p.Format.Font.Size = 18;
            p.Format.Font.Bold = true;
            if (wp.datumAnzeigen)
                sec.AddParagraph(wp.datum_von.ToString("dd.MM.yyyy") + " – " + wp.datum_bis.ToString("dd.MM.yyyy"));
            if (mitGruppe)
                sec.AddParagraph("Gruppe " + (gruppe + 1)).Format.Font.Bold = true;
            sec.AddParagraph(wp.beschreibung).Format.SpaceBefore = Unit.FromPoint(6);
            if (wp.infotextAnzeigen)
            {
                p = sec.AddParagraph(wp.infotext);
                p.Format.SpaceBefore = Unit.FromPoint(6);
                p.Format.Shading.Color = Colors.WhiteSmoke;
                p.Format.Borders.Width = 0.5;
                p.Format.Borders.Distance = 3;
            }
            // This empty paragraph only adds 6 pt of space before the table.
            sec.AddParagraph().Format.SpaceAfter = Unit.FromPoint(6);

            // columns that are switched on, with heading and width in cm; "Aufgabe" takes the rest of 18 cm
            var koepfe = new List<string>();
            var breiten = new List<double>();
            Action<bool, string, double> spalte = (an, kopf, cm) => { if (an) { koepfe.Add(kopf); breiten.Add(cm); } };
            spalte(wp.nummernAnzeigen, "Nr.", 0.9);
            spalte(wp.aufgabenartAnzeigen, "Art", 2.2);
            spalte(wp.sozialformAnzeigen, "Sozialform", 2.2);
            // This is the index of the Aufgabe column, taken before it is added. The task rows
            // reach the same index because they fill their cells in this column order.
            int textSpalte = koepfe.Count;
            spalte(true, "Aufgabe", 0);
            spalte(wp.zusatzspalteAnzeigen, wp.zusatzspalte, 2.5);
            spalte(true, "erledigt", 1.8);
            // Normal adds no column; plusFrei gets an empty heading, plusLehrer gets Lehrer and
            // Feedback gets Feedback.
            spalte(wp.kontrollart != Wochenplan.Kontrollart.Normal, new[] { "", "", "Lehrer", "Feedback" }[(int)wp.kontrollart], 2);
            double rest = 18;
            // Example: numbers, Art and a control column on, the rest off: 18 - 0.9 - 2.2 - 0 -
            // 1.8 - 2 leaves 11.1 cm for Aufgabe.
            breiten.ForEach(b => rest -= b);
            breiten[textSpalte] = rest;

            var t = sec.AddTable();
            t.Borders.Width = 0.5;
            t.Format.Font.Size = 9;
            t.TopPadding = t.BottomPadding = Unit.FromPoint(3);
            foreach (double b in breiten)
                t.AddColumn(Unit.FromCentimeter(b));
            var r = t.AddRow();
            // The header row repeats on every page the table spans.
            r.HeadingFormat = true;
            r.Format.Font.Bold = true;
            for (int i = 0; i < koepfe.Count; i++)
                r.Cells[i].AddParagraph(koepfe[i]);

            // Numbering runs on across learning areas and counts only the tasks printed for this
            // group.
            int nr = 0;
            foreach (Lernbereich lb in wp.lernbereiche)
            {
                r = t.AddRow();
                r.Shading.Color = Colors.LightGray;
                r.Format.Font.Bold = true;
                // The area title row spans all columns.
                r.Cells[0].MergeRight = koepfe.Count - 1;
                r.Cells[0].AddParagraph(lb.titel);
                foreach (Aufgabe a in lb.aufgaben)
                {
                    // gruppe is 0 to 2 and indexes the three flags in Aufgabe.gruppen.
                    if (mitGruppe && !a.gruppen[gruppe])
                        continue;
                    r = t.AddRow();
                    int c = 0;
                    if (wp.nummernAnzeigen)
                        r.Cells[c++].AddParagraph((++nr).ToString());
                    if (wp.aufgabenartAnzeigen)
                        Symbol(r.Cells[c++], settings.aufgabenarten, a.aufgabenart);
                    if (wp.sozialformAnzeigen)
                        Symbol(r.Cells[c++], settings.sozialformen, a.sozialform);
                    // c now points at the Aufgabe column, and the columns after it stay empty.
                    p = r.Cells[c].AddParagraph();
                    if (a.besonderheit != Aufgabe.Besonderheit.Normal)
                        p.AddFormattedText(a.besonderheit + ": ", TextFormat.Bold | TextFormat.Italic);
                    p.AddText(a.haupttext);
                    if (a.detailtext != "")
                        r.Cells[c].AddParagraph(a.detailtext).Format.Font.Size = 8;
                }
            }

            // Example: category Mathe, index 3, title Brüche and group index 1 give "Mathe 3
            // Brüche Gruppe 2" before AdjustPath.
            string name = InputOutput.AdjustPath(wp.bezeichnung + " " + wp.index + " " + wp.titel + (mitGruppe ? " Gruppe " + (gruppe + 1) : ""));
            string pfad = Path.Combine(dataPath, "PDF", name + ".pdf");
            // true selects Unicode text encoding, and RenderDocument has to run before Save.
            var renderer = new PdfDocumentRenderer(true) { Document = doc };
            renderer.RenderDocument();
            renderer.Save(pfad);
            return pfad;
        }

        ///<summary>
        ///Setzt das Symbol der Vorgabe in die Zelle, wenn sie eines hat, sonst ihren Namen
        ///</summary>
        private void Symbol(Cell zelle, List<Vorgabe> vorgaben, string name)
        {
            Vorgabe v = vorgaben.Find(x => x.name == name);
            // An empty path makes File.Exists false, so a missing preset, a preset without a
            // picture and a missing file all show the name in 8 pt.
            string bild = v == null || v.bild == "" ? "" : Path.Combine(dataPath, "Bilder", v.bild);
            if (!File.Exists(bild))
            {
                zelle.AddParagraph(name).Format.Font.Size = 8;
                return;
            }
            var img = zelle.AddImage(ImageSource.FromFile(bild));
            // 1.2 cm fits inside the 2.2 cm Art and Sozialform columns, and the height follows the
            // picture's aspect ratio.
            img.Width = Unit.FromCentimeter(1.2);
            img.LockAspectRatio = true;
        }
    }
}
