/*
 * Drives form_Main through its private handlers, reached by name via TestHelfer, on data folders
 * built for each test, and checks the outcome both in the wp_listview rows and in the .wpx files
 * read back from Daten. Plan builds a Wochenplan, DatenMit saves plans into a fresh WPG-Daten
 * folder, Waehle selects a row by its titel and Gespeichert reloads every saved file from disk.
 * Dialog results are handed to TestHelfer.Antworte before the call that opens those dialogs, one
 * answer per dialog in the order they appear.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace Wochenplangestalter.Tests
{
    /// <summary>
    /// The main window's own jobs, each through form_Main's handlers on a temporary data folder.
    /// </summary>
    public class HauptfensterTests
    {
        /// <summary>
        /// Each Lernbereich gets exactly one Aufgabe, so a plan built with bereiche = 2 holds two
        /// Aufgaben in all; the duplicate check in DuplizierenUndAbleitenNehmenDenNaechstenIndex
        /// relies on that sum.
        /// </summary>
        private static Wochenplan Plan(string bez, int index, string titel, int bereiche)
        {
            var wp = new Wochenplan { bezeichnung = bez, index = index, titel = titel, beschreibung = "Text", infotext = "Info" };
            for (int i = 0; i < bereiche; i++)
            {
                var lb = new Lernbereich { titel = "LB" + i };
                lb.aufgaben.Add(new Aufgabe { haupttext = "A" + i });
                wp.lernbereiche.Add(lb);
            }
            return wp;
        }

        /// <summary>A data folder holding the given plans, each in its own file.</summary>
        private static string DatenMit(params Wochenplan[] plaene)
        {
            // The backslash join is the same form in which later asserts expect LadeDataPath and
            // the dataPath field to come back, such as mit + "\\WPG-Daten".
            string dataPath = TestHelfer.NeuerOrdner() + "\\WPG-Daten";
            Directory.CreateDirectory(dataPath + "/Daten");
            foreach (var wp in plaene)
            {
                // The name is derived from bezeichnung and index, so Mathe with index 1 gives
                // WP-Mathe1.wpx; it is also written into the plan object, which lets tests find a
                // plan's file by filenname.
                wp.filenname = "WP-" + wp.bezeichnung + wp.index + ".wpx";
                InputOutput.SpeichereWochenplan(dataPath + "/Daten/" + wp.filenname, wp);
            }
            return dataPath;
        }

        private static ObjectListView Liste(form_Main main)
        {
            return TestHelfer.Feld<ObjectListView>(main, "wp_listview");
        }

        private static Wochenplan Waehle(form_Main main, string titel)
        {
            // First throws when no row carries that titel, so a wrong title fails the test here
            // instead of leaving nothing selected; the row objects are the Wochenplan instances
            // kept in each item's Tag.
            var wp = Liste(main).Items.Cast<ListViewItem>().Select(i => (Wochenplan)i.Tag).First(p => p.titel == titel);
            Liste(main).SelectedObject = wp;
            return wp;
        }

        private static Wochenplan[] Gespeichert(string dataPath)
        {
            // Reads from disk, independent of the list, so it shows what the handlers saved or
            // deleted.
            return Directory.GetFiles(dataPath + "/Daten", "*.wpx").Select(InputOutput.LadeWochenplan).ToArray();
        }

        [Fact]
        public void ErsterStartLegtDatenablageAn_AbbrechenBeendet()
        {
            // With dataPath.ini deleted, form_Main_Shown is expected to ask for a folder through
            // verzeichnisDialog and create WPG-Daten with Daten, Bilder and PDF inside it.
            string ini = Application.StartupPath + "/dataPath.ini";
            File.Delete(ini);
            // The folder name holds a non-ASCII letter, so reading the path back under code page
            // 1252 checks that it survives that encoding.
            string ordner = TestHelfer.NeuerOrdner() + "/Übungen";
            var main = new form_Main();
            TestHelfer.Feld<FolderBrowserDialog>(main, "verzeichnisDialog").SelectedPath = ordner;
            TestHelfer.Antworte(TestHelfer.Schliesse(DialogResult.OK));
            TestHelfer.Klicke(main, "form_Main_Shown");
            foreach (var sub in new[] { "Daten", "Bilder", "PDF" })
                Assert.True(Directory.Exists(ordner + "/WPG-Daten/" + sub));
            // Read back as on a machine whose ANSI code page is Windows-1252.
            var standard = typeof(System.Text.Encoding).GetField("defaultEncoding", BindingFlags.Static | BindingFlags.NonPublic);
            var alt = standard.GetValue(null);
            // The static field behind Encoding.Default is swapped by reflection for the read only;
            // the finally block puts the old value back, since the field is static and would
            // otherwise keep the changed encoding for later code.
            standard.SetValue(null, System.Text.Encoding.GetEncoding(1252));
            try
            {
                Assert.Equal(ordner + "\\WPG-Daten", InputOutput.LadeDataPath(Application.StartupPath));
            }
            finally
            {
                standard.SetValue(null, alt);
            }

            File.Delete(ini);
            var abgebrochen = new form_Main();
            // This time the folder dialog is cancelled and the next dialog closed with OK;
            // afterwards quit must be set and no ini may exist.
            TestHelfer.Antworte(TestHelfer.Schliesse(DialogResult.Cancel), TestHelfer.Schliesse(DialogResult.OK));
            TestHelfer.Klicke(abgebrochen, "form_Main_Shown");
            Assert.True(TestHelfer.Feld<bool>(abgebrochen, "quit"));
            Assert.False(File.Exists(ini));
        }

        [Fact]
        public void StartListetPlaeneMitFarbeDatumUndBereichen()
        {
            var a = Plan("Mathe", 1, "Brüche", 2);
            a.datum_von = new DateTime(2026, 3, 2);
            // Three plans with two bezeichnung values; only Brüche gets a datum_von.
            var main = TestHelfer.StarteMain(DatenMit(a, Plan("Deutsch", 4, "Lesen", 3), Plan("Mathe", 2, "Zahlen", 1)));
            var items = Liste(main).Items.Cast<ListViewItem>().ToList();
            Assert.Equal(3, items.Count);
            var brueche = items.First(i => i.SubItems[1].Text == "Brüche");
            // Columns 0 to 4 and 6 are checked: bezeichnung, titel, an empty column 2, index 1,
            // the date in short format and the count of two Lernbereich entries; column 5 is not
            // read.
            Assert.Equal(new[] { "Mathe", "Brüche", "", "1", new DateTime(2026, 3, 2).ToString("d"), "2" },
                new[] { 0, 1, 2, 3, 4, 6 }.Select(c => brueche.SubItems[c].Text));
            // Two distinct image indexes for two bezeichnung values, and one shared index for both
            // Mathe plans, show that the colour follows bezeichnung.
            Assert.Equal(2, items.Select(i => i.ImageIndex).Distinct().Count());
            Assert.Equal(items.First(i => i.Text == "Mathe").ImageIndex, items.Last(i => i.Text == "Mathe").ImageIndex);
        }

        [Fact]
        public void KopfklickSortiertGruppiertUndWirdBeimBeendenGespeichert()
        {
            string dataPath = DatenMit(Plan("Mathe", 2, "M2", 1), Plan("Deutsch", 1, "D1", 1), Plan("Mathe", 1, "M1", 1));
            var main = TestHelfer.StarteMain(dataPath);
            // OnColumnClick is protected, so it is called by reflection; a first click on column 0
            // sorts ascending and groups by bezeichnung, and M1 before M2 within Mathe depends on
            // the tie-break, as List.Sort alone is not stable.
            TestHelfer.Rufe(Liste(main), "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { "D1", "M1", "M2" }, Liste(main).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.Equal(new[] { "Deutsch", "Mathe" }, Liste(main).Groups.Cast<ListViewGroup>().Select(g => g.Header));
            // A second click on the same column turns to Descending: Mathe comes first, yet M1
            // stays ahead of M2, because CompareRows negates only the primary comparison and
            // applies the secondary order separately.
            TestHelfer.Rufe(Liste(main), "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { "M1", "M2", "D1" }, Liste(main).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            // Closing is expected to store the sort state, so a new window on the same folder must
            // show the descending order again.
            main.Close();

            var neu = TestHelfer.StarteMain(dataPath);
            Assert.Equal(new[] { "M1", "M2", "D1" }, Liste(neu).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void LoeschenNachBestaetigungAuchMitEntfTaste()
        {
            string dataPath = DatenMit(Plan("Mathe", 1, "M1", 1), Plan("Mathe", 2, "M2", 1));
            var main = TestHelfer.StarteMain(dataPath);
            Waehle(main, "M1");
            // No first leaves both files after the Delete key; the following Yes must remove M1
            // from disk and from the list.
            TestHelfer.Antworte(TestHelfer.Schliesse(DialogResult.No));
            TestHelfer.Rufe(main, "wp_listview_KeyDown", main, new KeyEventArgs(Keys.Delete));
            Assert.Equal(2, Gespeichert(dataPath).Length);
            TestHelfer.Antworte(TestHelfer.Schliesse(DialogResult.Yes));
            TestHelfer.Rufe(main, "wp_listview_KeyDown", main, new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "M2" }, Gespeichert(dataPath).Select(p => p.titel));
            Assert.Single(Liste(main).Items);
        }

        [Fact]
        public void DuplizierenUndAbleitenNehmenDenNaechstenIndex()
        {
            // Mathe has indexes 1 and 5, so the copy must get 6 and the derived plan 7; Deutsch 9
            // shows the next index is taken per bezeichnung, not over all plans, which would give
            // 10.
            string dataPath = DatenMit(Plan("Mathe", 1, "M", 2), Plan("Mathe", 5, "M5", 1), Plan("Deutsch", 9, "D", 1));
            var main = TestHelfer.StarteMain(dataPath);
            Waehle(main, "M");
            TestHelfer.Klicke(main, "but_double_Click");
            // The copy becomes the selected object, which is how its index is read; the original
            // is selected again below because of this.
            var kopie = (Wochenplan)Liste(main).SelectedObject;
            Assert.Equal(6, kopie.index);
            Waehle(main, "M");
            TestHelfer.Klicke(main, "but_ableiten_Click");
            var abgeleitet = Gespeichert(dataPath).Single(p => p.index == 7);
            // The derived plan must have empty beschreibung and infotext, the same Lernbereich
            // titles and no Aufgaben; joining both texts checks them in one assert.
            Assert.Equal("", abgeleitet.beschreibung + abgeleitet.infotext);
            Assert.Equal(new[] { "LB0", "LB1" }, abgeleitet.lernbereiche.Select(l => l.titel));
            Assert.All(abgeleitet.lernbereiche, l => Assert.Empty(l.aufgaben));
            // The copy, found on disk by its file name, must keep both Aufgaben of its source.
            Assert.Equal(2, Gespeichert(dataPath).Single(p => p.filenname == kopie.filenname).lernbereiche.Sum(l => l.aufgaben.Count));
            // Five rows: the three starting plans, the copy and the derived plan.
            Assert.Equal(5, Liste(main).Items.Count);
        }

        [Fact]
        public void ExportUndImportVonWpx()
        {
            var main = TestHelfer.StarteMain(DatenMit(Plan("Mathe", 3, "M", 2)));
            string ziel = TestHelfer.NeuerOrdner();
            var exportEintrag = TestHelfer.Feld<ToolStripMenuItem>(main, "menu_exportwpx");
            // Export stays disabled until a row is selected.
            Assert.False(exportEintrag.Enabled);
            Waehle(main, "M");
            Assert.True(exportEintrag.Enabled);
            TestHelfer.Feld<FolderBrowserDialog>(main, "exportDialog").SelectedPath = ziel;
            TestHelfer.Antworte(TestHelfer.Schliesse(DialogResult.OK), TestHelfer.Schliesse(DialogResult.OK));
            TestHelfer.Klicke(main, "menu_exportwpx_Click");
            string export = Directory.GetFiles(ziel).Single();
            // The file name must begin with bezeichnung and index; what follows the trailing space
            // is not checked.
            Assert.StartsWith("WPX-Export Mathe 3 ", Path.GetFileName(export));

            string dataPath = DatenMit();
            var ander = TestHelfer.StarteMain(dataPath);
            // Of several files imported at once, some are saved within the same millisecond.
            var kopien = Enumerable.Range(1, 9).Select(i => ziel + "/kopie" + i + ".wpx").ToArray();
            // Nine identical files are imported together, and nine saved plans must come out, so
            // names produced within the same millisecond must not collide.
            foreach (var kopie in kopien)
                File.Copy(export, kopie);
            TestHelfer.Antworte(TestHelfer.WaehleDateien(kopien), TestHelfer.Schliesse(DialogResult.OK));
            TestHelfer.Klicke(ander, "menu_importWPX_Click");
            var importiert = Gespeichert(dataPath);
            Assert.Equal(9, importiert.Length);
            // Every import keeps titel, index and the two Lernbereich entries of the exported
            // plan.
            Assert.All(importiert, p => Assert.Equal(new object[] { "M", 3, 2 }, new object[] { p.titel, p.index, p.lernbereiche.Count }));
            Assert.Equal(9, Liste(ander).Items.Count);
        }

        [Fact]
        public void ImportVonWpgUeberspringtFremdeDateien()
        {
            string ordner = TestHelfer.NeuerOrdner();
            var dateien = Enumerable.Range(1, 9).Select(i => ordner + "/gut" + i + ".wpg").ToList();
            foreach (var datei in dateien)
                File.WriteAllText(datei, RegelnTests.Wpg);
            File.WriteAllText(ordner + "/fremd.wpg", "etwas anderes\n");
            // The foreign file is placed second, between good files, so the import must skip it
            // and still save the eight that follow.
            dateien.Insert(1, ordner + "/fremd.wpg");
            string dataPath = DatenMit();
            var main = TestHelfer.StarteMain(dataPath);
            TestHelfer.Antworte(TestHelfer.WaehleDateien(dateien.ToArray()), TestHelfer.Schliesse(DialogResult.OK));
            TestHelfer.Klicke(main, "menu_importWPG_Click");
            // Exactly nine plans are saved, one per good file; the foreign file adds none.
            Assert.Equal(Enumerable.Repeat("Zaubereinmaleinsimport", 9), Gespeichert(dataPath).Select(p => p.bezeichnung));
            Assert.Equal("Zaubereinmaleinsimport", Liste(main).Items[0].Text);
        }

        [Fact]
        public void DatenablageWechselnMitUndOhneUebernahme()
        {
            string altPfad = DatenMit(Plan("Mathe", 1, "M", 1));
            Directory.CreateDirectory(altPfad + "/Bilder");
            File.WriteAllText(altPfad + "/Bilder/b.png", "x");
            var main = TestHelfer.StarteMain(altPfad);
            // An aufgabenarten entry exists only in memory, to see whether moving the data writes
            // the settings to the new place.
            TestHelfer.Feld<ProgrammEinstellungen>(main, "settings").aufgabenarten.Add(new Vorgabe { name = "Lesen" });
            string mit = TestHelfer.NeuerOrdner();
            TestHelfer.Feld<FolderBrowserDialog>(main, "verzeichnisDialog").SelectedPath = mit;
            // OK to the folder and Yes to taking the data along: plans, pictures and settings must
            // appear under the new WPG-Daten, and dataPath.ini must point there.
            TestHelfer.Antworte(TestHelfer.Schliesse(DialogResult.OK), TestHelfer.Schliesse(DialogResult.Yes));
            TestHelfer.Klicke(main, "changeDatenablageMenuItem_Click");
            Assert.Single(Gespeichert(mit + "/WPG-Daten"));
            Assert.True(File.Exists(mit + "/WPG-Daten/Bilder/b.png"));
            Assert.Equal("Lesen", InputOutput.LadeEinstellungen(mit + "/WPG-Daten").aufgabenarten.Single().name);
            Assert.Equal(mit + "\\WPG-Daten", InputOutput.LadeDataPath(Application.StartupPath));

            string ohne = TestHelfer.NeuerOrdner();
            TestHelfer.Feld<FolderBrowserDialog>(main, "verzeichnisDialog").SelectedPath = ohne;
            // No to taking the data: the list and aufgabenarten end empty and dataPath switches;
            // settings.ini is checked only after Close, where it is expected to be written.
            TestHelfer.Antworte(TestHelfer.Schliesse(DialogResult.OK), TestHelfer.Schliesse(DialogResult.No));
            TestHelfer.Klicke(main, "changeDatenablageMenuItem_Click");
            Assert.Empty(Liste(main).Items);
            Assert.Empty(TestHelfer.Feld<ProgrammEinstellungen>(main, "settings").aufgabenarten);
            Assert.Equal(ohne + "\\WPG-Daten", TestHelfer.Feld<string>(main, "dataPath"));
            main.Close();
            Assert.True(File.Exists(ohne + "/WPG-Daten/settings.ini"));
        }

        [Fact]
        public void SpendeOeffnetDieSpendenseiteImBrowser()
        {
            string ordner = TestHelfer.NeuerOrdner();
            // A shell script set as BROWSER writes its first argument to url.txt, so the URL the
            // handler opens can be read back; the script and chmod need a Unix shell.
            File.WriteAllText(ordner + "/browser.sh", "#!/bin/sh\necho \"$1\" > " + ordner + "/url.txt\n");
            Process.Start("chmod", "+x " + ordner + "/browser.sh").WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", ordner + "/browser.sh");
            TestHelfer.Klicke(new form_Main(), "button_paypal_Click");
            // The browser runs as a separate process, so the test polls up to 100 times at 100 ms,
            // about ten seconds, for url.txt to appear.
            for (int i = 0; i < 100 && !File.Exists(ordner + "/url.txt"); i++)
                Thread.Sleep(100);
            // Only the donation query part of the URL is checked.
            Assert.Contains("cmd=_donations&business=spenden@wochenplan-spende.example", File.ReadAllText(ordner + "/url.txt"));
        }
    }
}
