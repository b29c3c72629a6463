/*
 * Tests PDF creation in form_PDFPrint by pressing its create button, then reading the written file
 * back as text with the pdftotext tool and checking which texts appear in it. Plan builds one
 * fixed sample plan, Daten makes a data folder with the PDF and Bilder subfolders, and Erstelle
 * ties them together for one group. The tests cover group filtering, the display switches and a
 * missing PDF folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Wochenplangestalter.Tests
{
    public class PDFTests
    {
        /// <summary>A plan with two areas and four tasks: one Zusatz, one only for group 2.</summary>
        static Wochenplan Plan()
        {
            // Two differentiations make the PDF name end in " Gruppe n" and let the group flags of
            // a task filter it.
            var wp = new Wochenplan { bezeichnung = "Mathe", index = 3, titel = "Brüche", differenzierungen = 2, beschreibung = "Diese Woche",
                infotext = "Bitte sauber", infotextAnzeigen = true, datum_von = new DateTime(2024, 3, 4), datum_bis = new DateTime(2024, 3, 8) };
            var lb1 = new Lernbereich { titel = "Rechnen" };
            lb1.aufgaben.Add(new Aufgabe { aufgabenart = "Buch", sozialform = "Einzelarbeit", haupttext = "Seite zwölf", detailtext = "Nr 1 bis 4" });
            lb1.aufgaben.Add(new Aufgabe { aufgabenart = "Heft", sozialform = "Partnerarbeit", haupttext = "Knobelei", besonderheit = Aufgabe.Besonderheit.Zusatz });
            var lb2 = new Lernbereich { titel = "Geometrie" };
            lb2.aufgaben.Add(new Aufgabe { aufgabenart = "Heft", haupttext = "Dreiecke zeichnen" });
            // Only the second flag is set, so this task belongs to group 2 only and must be left
            // out of the group 1 PDF.
            lb2.aufgaben.Add(new Aufgabe { aufgabenart = "Heft", haupttext = "Kreise messen", gruppen = new[] { false, true, false } });
            wp.lernbereiche.Add(lb1);
            wp.lernbereiche.Add(lb2);
            return wp;
        }

        static string Daten()
        {
            // The PDF folder must exist for creation to succeed; the missing-folder test leaves it
            // out on purpose.
            string dp = TestHelfer.NeuerOrdner() + "\\WPG-Daten";
            Directory.CreateDirectory(Path.Combine(dp, "PDF"));
            Directory.CreateDirectory(Path.Combine(dp, "Bilder"));
            return dp;
        }

        /// <summary>Creates the PDF with "Erstellen" for the group; returns the message box title and the PDF's text.</summary>
        static string[] Erstelle(Wochenplan wp, ProgrammEinstellungen s, string dp, int gruppe)
        {
            // Reading Handle creates the window and its controls before the combo box is set.
            var form = new form_PDFPrint(wp, s, dp);
            var h = form.Handle;
            TestHelfer.Feld<ComboBox>(form, "cb_gruppe").SelectedIndex = gruppe;
            string titel = null;
            // The answer is queued before the click because the click shows a modal message box
            // and only returns once it is closed; its title tells success from failure.
            TestHelfer.Antworte(f => { titel = f.Text; f.DialogResult = DialogResult.OK; });
            TestHelfer.Klicke(form, "but_erstellen_Click");
            form.Dispose();
            // Rebuilds the file name the form is expected to write, e.g. "Mathe 3 Brüche" plus "
            // Gruppe 1" for group index 0, passed through AdjustPath, plus ".pdf".
            string pdf = Path.Combine(dp, "PDF", InputOutput.AdjustPath(wp.bezeichnung + " " + wp.index + " " + wp.titel + (wp.differenzierungen > 1 ? " Gruppe " + (gruppe + 1) : "")) + ".pdf");
            if (!File.Exists(pdf))
                return new[] { titel, null };
            // The "-" argument makes pdftotext write the text to standard output, which is read
            // here instead of a file.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf.Replace('\\', '/') + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return new[] { titel, text };
        }

        [Fact]
        public void PDF_fuer_Gruppe_1_und_2()
        {
            string dp = Daten();
            // An image for the task type "Buch" means tasks of that type show the picture, so the
            // word "Buch" itself must not appear in the text.
            new Bitmap(20, 20).Save(Path.Combine(dp, "Bilder", "buch.png").Replace('\\', '/'));
            var s = new ProgrammEinstellungen();
            s.RefreshSettings();
            s.aufgabenarten.Add(new Vorgabe { name = "Buch", bild = "buch.png" });

            var g1 = Erstelle(Plan(), s, dp, 0);
            Assert.Equal("PDF erstellt", g1[0]);
            foreach (var t in new[] { "Brüche", "04.03.2024", "08.03.2024", "Gruppe 1", "Diese Woche", "Bitte sauber", "Rechnen", "Geometrie",
                "Seite zwölf", "Nr 1 bis 4", "Zusatz: Knobelei", "Dreiecke zeichnen", "Heft", "Einzelarbeit", "erledigt" })
                Assert.Contains(t, g1[1]);
            Assert.DoesNotContain("Kreise messen", g1[1]);
            // "Heft" has no image and is expected as text.
            Assert.DoesNotContain("Buch", g1[1]);

            var g2 = Erstelle(Plan(), s, dp, 1);
            Assert.Contains("Gruppe 2", g2[1]);
            // The same plan for group index 1 brings in the group 2 task while keeping the tasks
            // meant for every group.
            Assert.Contains("Kreise messen", g2[1]);
            Assert.Contains("Seite zwölf", g2[1]);
        }

        [Fact]
        public void Schalter_blenden_aus_und_Spalten_ein()
        {
            var wp = Plan();
            wp.differenzierungen = 1;
            // Every display switch is off and there is a single differentiation, so dates, info
            // text, task type, social form, numbers and any "Gruppe" label must all vanish.
            wp.datumAnzeigen = wp.infotextAnzeigen = wp.aufgabenartAnzeigen = wp.sozialformAnzeigen = wp.nummernAnzeigen = false;
            wp.zusatzspalteAnzeigen = true;
            wp.zusatzspalte = "Material";
            wp.kontrollart = Wochenplan.Kontrollart.Feedback;
            // With one differentiation the group flags are not applied, so "Kreise messen" still
            // appears, now carrying the Hausaufgabe prefix.
            wp.lernbereiche[1].aufgaben[1].besonderheit = Aufgabe.Besonderheit.Hausaufgabe;
            string text = Erstelle(wp, new ProgrammEinstellungen(), Daten(), 0)[1];
            foreach (var t in new[] { "Material", "Feedback", "Hausaufgabe: Kreise messen" })
                Assert.Contains(t, text);
            foreach (var t in new[] { "Gruppe", "04.03.2024", "Bitte sauber", "Heft", "Einzelarbeit", "Nr." })
                Assert.DoesNotContain(t, text);
        }

        [Fact]
        public void Fehlender_PDF_Ordner_meldet_Fehler()
        {
            // A bare temporary folder has no PDF subfolder, so creation fails, the message box is
            // titled "Fehler" and no file is written.
            var r = Erstelle(Plan(), new ProgrammEinstellungen(), TestHelfer.NeuerOrdner(), 0);
            Assert.Equal("Fehler", r[0]);
            Assert.Null(r[1]);
        }
    }
}
