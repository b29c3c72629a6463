/*
 * Tests the editors for default task types and social forms and the picture picker behind them.
 * The main window's import button opens the defaults editor, and its symbol button opens the
 * picture picker. Nested Antworte calls answer each modal dialog as it opens. Other tests open the
 * picker and the editor directly to check picture import, picture deletion and deleting a default.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Wochenplangestalter.Tests
{
    public class VorgabenTests
    {
        [Fact]
        public void VorgabeMitSymbolWirdGespeichert()
        {
            var main = TestHelfer.StarteMain();
            string dataPath = TestHelfer.Feld<string>(main, "dataPath");
            Directory.CreateDirectory(dataPath + "/Bilder");
            SchreibeBild(dataPath + "/Bilder/lesen.png");
            // The outer answer serves the defaults editor opened by but_picimport_Click; it must
            // be queued before the click, which blocks while the dialog is open.
            TestHelfer.Antworte(f =>
            {
                // Cancel and an empty name add nothing.
                TestHelfer.Antworte(TestHelfer.Schliesse(DialogResult.Cancel), TestHelfer.Eingabe(" "), TestHelfer.Eingabe("Lesen"));
                for (int i = 0; i < 3; i++)
                    TestHelfer.Klicke(f, "but_neu_Click");
                // The picture picker opened by but_symbol is answered by selecting its first
                // picture, the only one in Bilder, and pressing OK.
                TestHelfer.Antworte(a =>
                {
                    TestHelfer.Feld<ListView>(a, "lv_pics").Items[0].Selected = true;
                    TestHelfer.Feld<Button>(a, "but_okay").PerformClick();
                });
                TestHelfer.Klicke(f, "but_symbol_Click");
                f.DialogResult = DialogResult.OK;
            });
            TestHelfer.Klicke(main, "but_picimport_Click");
            // Single proves that the cancelled and blank entries added nothing, and reloading from
            // disk proves the editor saved the settings.
            var vorgabe = InputOutput.LadeEinstellungen(dataPath).aufgabenarten.Single();
            Assert.Equal("Lesen", vorgabe.name);
            Assert.Equal("lesen.png", vorgabe.bild);
            main.Dispose();
        }

        [Fact]
        public void BildauswahlImportiertListetNurBilderUndLoescht()
        {
            string dataPath = TestHelfer.NeuerOrdner() + "\\WPG-Daten", quelle = TestHelfer.NeuerOrdner();
            Directory.CreateDirectory(dataPath + "/Bilder");
            // A text file in Bilder must not show up among the pictures.
            File.WriteAllText(dataPath + "/Bilder/notiz.txt", "kein Bild");
            SchreibeBild(quelle + "/a.png");
            SchreibeBild(quelle + "/b.jpg");
            // Drawing the thumbnails must not fail (Mono keeps added images until its list has a handle).
            Exception fehler = null;
            // Errors raised while the thumbnails are drawn arrive as ThreadException rather than
            // as exceptions in the test.
            ThreadExceptionEventHandler merke = (s, e) => fehler = e.Exception;
            Application.ThreadException += merke;
            var form = new form_bildauswahl(new ProgrammEinstellungen(), dataPath);
            form.Show();
            // The file dialog of but_newpath is answered with both source files at once.
            TestHelfer.Antworte(TestHelfer.WaehleDateien(quelle + "/a.png", quelle + "/b.jpg"));
            TestHelfer.Klicke(form, "but_newpath_Click");
            var lv = TestHelfer.Feld<ListView>(form, "lv_pics");
            // DoEvents lets the list draw its thumbnails while the handler is still attached.
            Application.DoEvents();
            Application.ThreadException -= merke;
            Assert.Null(fehler);
            Assert.Equal(new[] { "a.png", "b.jpg" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
            lv.Items.Cast<ListViewItem>().First(i => i.Text == "a.png").Selected = true;
            // Deleting removes both the file in Bilder and its list item; the other picture stays.
            TestHelfer.Klicke(form, "but_loschen_Click");
            Assert.False(File.Exists(dataPath + "/Bilder/a.png"));
            Assert.True(File.Exists(dataPath + "/Bilder/b.jpg"));
            Assert.Equal("b.jpg", lv.Items.Cast<ListViewItem>().Single().Text);
            form.Dispose();
        }

        [Fact]
        public void LoeschenEntferntVorgabeDesGewaehltenReiters()
        {
            var settings = new ProgrammEinstellungen();
            settings.RefreshSettings();
            var form = new form_bilderimport(settings, TestHelfer.NeuerOrdner());
            form.Show();
            // Tab index 1 selects the social forms list, so deleting acts on that list and not on
            // task types.
            TestHelfer.Feld<TabControl>(form, "tab_vorgaben").SelectedIndex = 1;
            TestHelfer.Feld<ListView>(form, "lv_sozialformen").Items[0].Selected = true;
            TestHelfer.Klicke(form, "but_loeschen_Click");
            Assert.Equal(new[] { "Partnerarbeit", "Gruppenarbeit" }, settings.sozialformen.Select(v => v.name));
            // Once the selected item is gone the delete button is turned off.
            Assert.False(TestHelfer.Feld<ToolStripButton>(form, "but_loeschen").Enabled);
            form.Dispose();
        }

        private static void SchreibeBild(string pfad)
        {
            // Backslashes are made forward slashes so the path also works on Mono.
            using (var bild = new Bitmap(30, 20))
                bild.Save(pfad.Replace('\\', '/'));
        }
    }
}
