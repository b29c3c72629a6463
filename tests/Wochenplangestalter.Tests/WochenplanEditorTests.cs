/*
 * Tests the plan editor opened from form_Main, both for new plans and for editing the selected
 * one. Bereich and Aufgabe fill the editor's fields and press its buttons, answering any input
 * box. MitPlan starts the main window on a data folder with one saved plan and selects it, so
 * double-clicking opens that plan in the editor. The results are checked in the main window's plan
 * list and in the saved .wpx files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using static Wochenplangestalter.Tests.TestHelfer;

namespace Wochenplangestalter.Tests
{
    public class WochenplanEditorTests
    {
        /// <summary>Adds an area in the open editor, answering the input box (null: Cancel).</summary>
        static void Bereich(Form f, string name)
        {
            // The answer is queued before the click because the input box is modal; null answers
            // with Cancel.
            Antworte(name == null ? Schliesse(DialogResult.Cancel) : Eingabe(name));
            Klicke(f, "but_bereichNeu_Click");
        }

        static void Aufgabe(Form f, string art, string text, string handler = "but_aufgabeNeu_Click")
        {
            // Sets the type and main text, then presses either the add button or, with another
            // handler, the change button for the current task.
            Feld<ComboBox>(f, "cb_aufgabenart").Text = art;
            Feld<TextBox>(f, "tb_haupttext").Text = text;
            Klicke(f, handler);
        }

        static string[] Dateien(form_Main main)
        {
            return Directory.GetFiles(Path.Combine(Feld<string>(main, "dataPath"), "Daten"), "*.wpx");
        }

        /// <summary>form_Main on a data folder holding one plan (Mathe 4, one area, one task), selected.</summary>
        static form_Main MitPlan(out Wochenplan wp)
        {
            var daten = Path.Combine(NeuerOrdner(), "WPG-Daten");
            Directory.CreateDirectory(Path.Combine(daten, "Daten"));
            var plan = new Wochenplan { bezeichnung = "Mathe", index = 4, titel = "Alt", filenname = "a.wpx" };
            plan.lernbereiche.Add(new Lernbereich { titel = "Zahlen", aufgaben = { new Aufgabe { haupttext = "Rechnen" } } });
            InputOutput.SpeichereWochenplan(Path.Combine(daten, "Daten", "a.wpx"), plan);
            var main = StarteMain(daten);
            // wpData holds the plans the main window loaded; this one is the same object the
            // editor changes in place.
            wp = Feld<List<Wochenplan>>(main, "wpData")[0];
            var lv = Feld<ObjectListView>(main, "wp_listview");
            // The list needs its handle before a selection is registered, which the count check
            // below confirms.
            var h = lv.Handle;
            lv.SelectedObject = wp;
            Assert.Equal(1, lv.SelectedItems.Count);
            return main;
        }

        [Fact]
        public void NeuerPlan_ZweiBereicheDreiAufgaben_WirdGespeichert()
        {
            var main = StarteMain();
            Antworte(f =>
            {
                Feld<ComboBox>(f, "cb_bezeichnung").Text = "Deutsch";
                Feld<TextBox>(f, "tb_titel").Text = "Woche 1";
                Bereich(f, "Lesen");
                // An empty name and a cancelled input box both add no area, so only "Lesen" and
                // "Schreiben" are saved.
                Bereich(f, "");
                Bereich(f, null);
                // New tasks go into the last added area: Seite 3 and Seite 4 into Lesen, Diktat
                // into Schreiben.
                Aufgabe(f, "Buch", "Seite 3");
                Aufgabe(f, "Heft", "Seite 4");
                Bereich(f, "Schreiben");
                Aufgabe(f, "Heft", "Diktat");
                f.DialogResult = DialogResult.OK;
            });
            Klicke(main, "but_neuPlan_Click");
            var wp = InputOutput.LadeWochenplan(Dateien(main).Single());
            // The first plan of a new category gets index 1.
            Assert.Equal("Deutsch|Woche 1|1", wp.bezeichnung + "|" + wp.titel + "|" + wp.index);
            Assert.Equal("Lesen:Seite 3,Seite 4|Schreiben:Diktat", string.Join("|", wp.lernbereiche.Select(b => b.titel + ":" + string.Join(",", b.aufgaben.Select(a => a.haupttext)))));
            Assert.Equal("Heft", wp.lernbereiche[1].aufgaben[0].aufgabenart);
        }

        [Fact]
        public void PlanBearbeiten_SpeichertInDieselbeDatei()
        {
            Wochenplan wp;
            var main = MitPlan(out wp);
            Antworte(f =>
            {
                Feld<TextBox>(f, "tb_titel").Text = "Neu";
                Aufgabe(f, "Heft", "Lesen", "but_aufgabeAendern_Click");
                f.DialogResult = DialogResult.OK;
            });
            Klicke(main, "wp_listview_DoubleClick");
            // Single shows the edit overwrote a.wpx rather than adding a second file.
            var gespeichert = InputOutput.LadeWochenplan(Dateien(main).Single());
            // The object in the list and the saved file must both show the change.
            foreach (var p in new[] { wp, gespeichert })
                Assert.Equal("Mathe 4 Neu Heft Lesen", p.bezeichnung + " " + p.index + " " + p.titel + " " + p.lernbereiche[0].aufgaben[0].aufgabenart + " " + p.lernbereiche[0].aufgaben[0].haupttext);
        }

        [Fact]
        public void Abbrechen_AendertNichts()
        {
            Wochenplan wp;
            var main = MitPlan(out wp);
            Antworte(f =>
            {
                Feld<TextBox>(f, "tb_titel").Text = "Neu";
                Aufgabe(f, "Heft", "Lesen", "but_aufgabeAendern_Click");
                Aufgabe(f, "Heft", "Mehr");
                Bereich(f, "Sport");
                // Cancel must undo the title change, the changed and added tasks and the new area,
                // even in the plan object held in the list.
                f.DialogResult = DialogResult.Cancel;
            });
            Klicke(main, "wp_listview_DoubleClick");
            // A new plan that is cancelled must not write a file either.
            Antworte(Schliesse(DialogResult.Cancel));
            Klicke(main, "but_neuPlan_Click");
            var gespeichert = InputOutput.LadeWochenplan(Dateien(main).Single());
            foreach (var p in new[] { wp, gespeichert })
                Assert.Equal("Alt Zahlen Rechnen", p.titel + " " + string.Join(",", p.lernbereiche.Select(b => b.titel)) + " " + string.Join(",", p.lernbereiche[0].aufgaben.Select(a => a.haupttext)));
        }

        [Fact]
        public void Index_NachDemHoechstenDerKategorie_EinsFuerNeueKategorie()
        {
            Wochenplan wp;
            var main = MitPlan(out wp);
            var index = new List<decimal>();
            Antworte(f =>
            {
                var num = Feld<NumericUpDown>(f, "num_index");
                // Read before and after the category changes: Mathe's highest index is 4, so 5 is
                // proposed, and the new category Kunst gets 1.
                index.Add(num.Value);
                Feld<ComboBox>(f, "cb_bezeichnung").Text = "Kunst";
                index.Add(num.Value);
                f.DialogResult = DialogResult.OK;
            });
            Klicke(main, "but_neuPlan_Click");
            Assert.Equal(new decimal[] { 5, 1 }, index);
            // The saved Kunst plan keeps index 1.
            Assert.Equal(1, Feld<List<Wochenplan>>(main, "wpData").Single(p => p.bezeichnung == "Kunst").index);
        }
    }
}
