using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Wochenplangestalter.Tests
{
    /// <summary>
    /// Helpers for the tests: answering modal dialogs, reaching private members, temporary folders.
    /// </summary>
    static class TestHelfer
    {
        /// <summary>
        /// Answers the modal dialogs that open next, in order: each action gets the dialog's form
        /// once it is shown (for example to fill it in and close it with a DialogResult).
        /// </summary>
        public static void Antworte(params Action<Form>[] antworten)
        {
            var offen = new Queue<Action<Form>>(antworten);
            var erledigt = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !erledigt.Contains(f));
                if (dialog == null)
                    return;
                erledigt.Add(dialog);
                offen.Dequeue()(dialog);
                if (offen.Count == 0)
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        /// <summary>Closes the dialog with the given result.</summary>
        public static Action<Form> Schliesse(DialogResult ergebnis)
        {
            return f => f.DialogResult = ergebnis;
        }

        /// <summary>Answers the input box of InputOutput.InputBox with the given text and OK.</summary>
        public static Action<Form> Eingabe(string text)
        {
            return f =>
            {
                f.Controls.OfType<TextBox>().First().Text = text;
                f.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>Chooses the files in a Mono open-file dialog and presses its open button.</summary>
        public static Action<Form> WaehleDateien(params string[] dateien)
        {
            return f =>
            {
                var name = Alle<ComboBox>(f).First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = dateien.Length == 1 ? dateien[0] : string.Join(" ", dateien.Select(d => "\"" + d + "\""));
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        public static IEnumerable<T> Alle<T>(Control wurzel) where T : Control
        {
            foreach (Control c in wurzel.Controls)
            {
                if (c is T)
                    yield return (T)c;
                foreach (var k in Alle<T>(c))
                    yield return k;
            }
        }

        public static object Rufe(object obj, string methode, params object[] args)
        {
            var m = obj.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(obj, args);
        }

        /// <summary>Calls an event handler of a form with (sender, EventArgs.Empty).</summary>
        public static void Klicke(object form, string handler)
        {
            Rufe(form, handler, form, EventArgs.Empty);
        }

        public static T Feld<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static void SetzeFeld(object obj, string name, object wert)
        {
            obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(obj, wert);
        }

        public static string NeuerOrdner()
        {
            string pfad = Path.Combine(Path.GetTempPath(), "wpg-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pfad);
            return pfad;
        }

        /// <summary>
        /// Starts form_Main as the program does, on a new WPG-Daten folder joined as the program joins it (dataPath.ini beside the
        /// program points at it), and runs its Shown handler.
        /// </summary>
        public static form_Main StarteMain(string dataPath = null)
        {
            if (dataPath == null)
            {
                dataPath = NeuerOrdner() + "\\WPG-Daten";
                Directory.CreateDirectory(dataPath);
            }
            InputOutput.SpeicherDataPath(Application.StartupPath, dataPath);
            var main = new form_Main();
            foreach (var c in Alle<Control>(main))
                GC.KeepAlive(c.Handle);
            Klicke(main, "form_Main_Shown");
            return main;
        }
    }
}
