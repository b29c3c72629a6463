/*
 * Checks the rules the main window rests on. The .wpg importer is fed a fixed sample file and its
 * fields are compared one by one. Settings are loaded, filled with defaults, saved and loaded
 * again. File lists are checked by extension and depth, file names are cleaned of forbidden
 * characters, and the plan list is grouped by column clicks. Each test works in its own new
 * temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace Wochenplangestalter.Tests
{
    /// <summary>
    /// The rules the main window's jobs rest on: the .wpg reader, settings, file lists, file names, the list.
    /// </summary>
    public class RegelnTests
    {
        /// <summary>
        /// The sample file has one value per line in a fixed order: the version header, title, show
        /// switches, the extra-column name, dates, the description block, the control code (SL),
        /// info lines up to the end marker, then areas and tasks. Task lines split on § into type,
        /// social form, main text, detail, special mark and three group flags, e.g.
        /// "rechnen§partner§…§Zusatz§on§off§on" reads as Rechnen, Partnerarbeit, Zusatz and groups
        /// {true,false,true}.
        /// </summary>
        public const string Wpg = "WPG-Wochenplangenerator/V.1.0\nKW 5 Ã¼ben\non\noff\nKontrolle\nbis\n03.02.2020\n07.02.2020\non\n"
            + "Beschreibung\nb2\nd1\nd2\nd3\nd4\nSL\nZeile 1\nZeile 2\n$%&ENDEDERBEMERKUNG\non\n2\nmathe\nDeutsch\nx\nx\nx\n"
            + "2\nrechnen§partner§Haupt 1§Detail 1§Zusatz§on§off§on\nlesen§einzel§Haupt 2§Detail 2§HA§off§on§off\n"
            + "1\nschreiben§gruppen§Haupt 3§§§on§on§on\n0\n0\n0\n0\n0\n0\nende\n";

        private static Wochenplan Lies(string inhalt)
        {
            string datei = TestHelfer.NeuerOrdner() + "/plan.wpg";
            File.WriteAllText(datei, inhalt);
            // The importer is given a real file path, so every case writes its content to a new
            // temporary folder first.
            return InputOutput.ImportWPGWochenplan(datei);
        }

        [Fact]
        public void WpgLeserLiestFelderGruppenUndBereiche()
        {
            var wp = Lies(Wpg);
            Assert.Equal("KW 5 üben", wp.titel);
            Assert.True(wp.aufgabenartAnzeigen && !wp.sozialformAnzeigen && wp.zusatzspalteAnzeigen && wp.datumAnzeigen && wp.nummernAnzeigen);
            Assert.Equal("Kontrolle", wp.zusatzspalte);
            Assert.Equal(new DateTime(2020, 2, 3), wp.datum_von);
            Assert.Equal(new DateTime(2020, 2, 7), wp.datum_bis);
            Assert.Equal("Beschreibung", wp.beschreibung);
            Assert.Equal(Wochenplan.Kontrollart.plusLehrer, wp.kontrollart);
            Assert.Equal(3, wp.differenzierungen);
            // Each info line between SL and the end marker is kept with a trailing NewLine,
            // including the last one.
            Assert.Equal("Zeile 1" + Environment.NewLine + "Zeile 2" + Environment.NewLine, wp.infotext);
            // Area names are capitalised on import, so "mathe" becomes "Mathe".
            Assert.Equal(new[] { "Mathe", "Deutsch" }, wp.lernbereiche.Select(l => l.titel));
            var a = wp.lernbereiche[0].aufgaben;
            Assert.Equal(new[] { "Rechnen", "Lesen" }, a.Select(x => x.aufgabenart));
            Assert.Equal(new[] { "Partnerarbeit", "Einzelarbeit" }, a.Select(x => x.sozialform));
            Assert.Equal(new[] { Aufgabe.Besonderheit.Zusatz, Aufgabe.Besonderheit.Hausaufgabe }, a.Select(x => x.besonderheit).ToArray());
            Assert.Equal(new[] { true, false, true }, a[0].gruppen);
            Assert.Equal(new[] { false, true, false }, a[1].gruppen);
            var c = wp.lernbereiche[1].aufgaben.Single();
            // Empty detail and special fields give an empty detail text and Besonderheit.Normal,
            // and "gruppen" maps to Gruppenarbeit.
            Assert.Equal(new object[] { "Gruppenarbeit", "Haupt 3", "", Aufgabe.Besonderheit.Normal }, new object[] { c.sozialform, c.haupttext, c.detailtext, c.besonderheit });
        }

        [Fact]
        public void WpgLeserFehlerfaelle()
        {
            // An unknown version header makes the importer return null instead of a plan.
            Assert.Null(Lies("WPG-Wochenplangenerator/V.2.0\n"));
            // An unreadable date and a different control code (FF instead of SL) must not stop the
            // import.
            var ohneDatum = Lies(Wpg.Replace("03.02.2020", "kein Datum").Replace("\nSL\n", "\nFF\n"));
            // A date that cannot be parsed falls back to today; the areas after it are still read.
            Assert.Equal(DateTime.Today, ohneDatum.datum_von.Date);
            Assert.Equal(Wochenplan.Kontrollart.Feedback, ohneDatum.kontrollart);
            Assert.Equal(2, ohneDatum.lernbereiche.Count);
        }

        [Fact]
        public void EinstellungenOhneDateiUndNachSpeichern()
        {
            string ordner = TestHelfer.NeuerOrdner();
            var neu = InputOutput.LadeEinstellungen(ordner);
            // Without a settings file the lists start empty; RefreshSettings is what fills in the
            // three default social forms.
            Assert.Empty(neu.sozialformen);
            neu.RefreshSettings();
            Assert.Equal(new[] { "Einzelarbeit", "Partnerarbeit", "Gruppenarbeit" }, neu.sozialformen.Select(v => v.name));
            neu.aufgabenarten.Add(new Vorgabe { name = "Lesen", bild = "buch.png" });
            neu.stateTable = new byte[] { 1, 2 };
            InputOutput.SpeichereEinstellungen(neu, ordner);
            var geladen = InputOutput.LadeEinstellungen(ordner);
            geladen.RefreshSettings();
            // Refreshing after a reload must not add the defaults a second time, so the count
            // stays 3.
            Assert.Equal(3, geladen.sozialformen.Count);
            Assert.Equal("buch.png", geladen.aufgabenarten.Single().bild);
            Assert.Equal(new byte[] { 1, 2 }, geladen.stateTable);
        }

        [Fact]
        public void DateilisteNachEndungUndDateinamen()
        {
            string ordner = TestHelfer.NeuerOrdner();
            Directory.CreateDirectory(ordner + "/sub");
            foreach (var d in new[] { "a.wpx", "b.WPX", "c.txt", "sub/d.wpx" })
                File.WriteAllText(ordner + "/" + d, "");
            // Without recursion only the top folder is searched, and the match is case-sensitive,
            // so "b.WPX" is skipped.
            Assert.Equal(new[] { "a.wpx" }, InputOutput.GetFileListWithEnd(ordner, false, ".wpx").Select(Path.GetFileName));
            // Recursion adds sub/d.wpx; the names are sorted because the search order is not
            // fixed.
            Assert.Equal(new[] { "a.wpx", "d.wpx" }, InputOutput.GetFileListWithEnd(ordner, true, ".wpx").Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("KW 34 Mathe", InputOutput.AdjustPath("KW 3/4: Mathe"));
            // Slash, backslash, colon, *, ?, quote, <, > and | are all removed, not replaced.
            Assert.Equal("abc", InputOutput.AdjustPath("a\\b/c:*?\"<>|"));
        }

        [Fact]
        public void ListeGruppiertMitTitelnUndIgnoriertNichtSortierbareSpalten()
        {
            string dataPath = Path.Combine(TestHelfer.NeuerOrdner(), "WPG-Daten");
            Directory.CreateDirectory(dataPath + "/Daten");
            foreach (var t in new[] { "B", "A", "B" })
                InputOutput.SpeichereWochenplan(dataPath + "/Daten/" + Guid.NewGuid() + ".wpx", new Wochenplan { bezeichnung = "K", titel = t, jahrgang = "3" });
            var main = TestHelfer.StarteMain(dataPath);
            var liste = TestHelfer.Feld<ObjectListView>(main, "wp_listview");
            // Column 1 groups by title; each group header is the column name followed by the
            // value.
            TestHelfer.Rufe(liste, "OnColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal(new[] { "Überschrift: A", "Überschrift: B" }, liste.Groups.Cast<ListViewGroup>().Select(g => g.Header));
            Assert.Equal(new[] { 1, 2 }, liste.Groups.Cast<ListViewGroup>().Select(g => g.Items.Count));
            TestHelfer.Rufe(liste, "OnColumnClick", new ColumnClickEventArgs(2));
            Assert.Equal("Jahrgang: 3", liste.Groups.Cast<ListViewGroup>().Single().Header);
            // Clicking column 3 must leave the Jahrgang grouping from column 2 in place.
            TestHelfer.Rufe(liste, "OnColumnClick", new ColumnClickEventArgs(3));
            Assert.Equal("Jahrgang: 3", liste.Groups.Cast<ListViewGroup>().Single().Header);
        }
    }
}
