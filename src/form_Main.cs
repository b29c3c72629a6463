/*
 * Loads the saved week plans from a chosen data folder, shows them in the list view and runs every
 * plan command from the menu and toolbar. All handlers share the wpData list, the category list
 * alleBezeichnungen, the per-category maxIndex table, settings and dataPath. form_Main_Shown has
 * to set dataPath and fill wpData before the other handlers can use them. initWPListView binds
 * wpData to the view once, so later handlers change that list, call UpdateAlleBezeichnungen and
 * then BuildList to refresh the view. Closing the form saves the column layout, the path and the
 * settings unless startup was cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Wochenplangestalter
{
    public partial class form_Main : Form
    {
        /// <summary>
        /// Runs InitializeComponent first so the designer font and row height exist, then scales
        /// both by the display's DPI relative to the 96 DPI base. For example, at 144 DPI theDPI is
        /// 1.5, so a 12 pt list font becomes 18 pt and the row height grows by the same factor.
        /// </summary>
        public form_Main()
        {
            InitializeComponent();
            theDPI = (this.CreateGraphics().DpiX / 96.0);
            FontFamily fontfam = wp_listview.Font.FontFamily;
            float siz = (float)(theDPI * wp_listview.Font.SizeInPoints);
            wp_listview.Font = new Font(fontfam, siz);
            wp_listview.RowHeight = (int)(wp_listview.RowHeight * theDPI);
        }
        ///<summary>
        ///Füllt die Liste mit den Kategorien der Wochenpläne
        ///</summary>
        private void UpdateAlleBezeichnungen()
        {
            // Both collections are rebuilt from wpData on every call, so categories and indexes of
            // removed plans do not linger.
            alleBezeichnungen.Clear();
            maxIndex.Clear();
            foreach (var curWp in wpData)
            {
                int aktDatMax = 0;
                // TryGetValue leaves aktDatMax at 0 for a category not yet seen, so the first plan
                // with a positive index creates the entry. Plans indexed 3, 5 and 2 in one
                // category leave 5.
                maxIndex.TryGetValue(curWp.bezeichnung, out aktDatMax);
                if (curWp.index > aktDatMax)
                    maxIndex[curWp.bezeichnung] = curWp.index;
                // Categories keep the order in which they first appear in wpData. The bezeichnung
                // ImageGetter uses that position to choose a colour, so removing a category's last
                // plan can change the colours of later categories.
                if (!alleBezeichnungen.Contains(curWp.bezeichnung))
                {
                    alleBezeichnungen.Add(curWp.bezeichnung);
                }
            }
        }
        ///<summary>
        ///Zeichnet die Ansicht im Hauptfenster neu
        ///(z.B. nach dem Verändern der Fenstergröße)
        ///</summary>
        private void RedrawListView()
        {
            // One weight per column, in the order the designer adds them; the weights sum to 20. A
            // width of 1335 leaves 1275, so the title column gets 1275 × 7 / 20 = 446.25, floored
            // to 446. Adding a column means adding a weight here.
            double[] cwidth = { 3, 7, 2, 2, 2, 2, 2 };
            foreach (OLVColumn c in wp_listview.Columns)
            {
                int curIndex = wp_listview.Columns.IndexOf(c);
                var space = (wp_listview.Size.Width - 60) * (cwidth[curIndex] / 20);
                c.Width = (int)(Math.Floor(space));
            }
        }
        #region MenuStrip
        ///<summary>
        ///Beendet das Programm.
        ///</summary>
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Creates a WPG-Daten folder with Daten, Bilder and PDF subfolders at the chosen place and
        /// stores it as the new data location. It then copies or reloads the settings, and finally
        /// reloads all plans from the new Daten folder.
        /// </summary>
        private void changeDatenablageMenuItem_Click(object sender, EventArgs e)
        {
            verzeichnisDialog.Description = "Bitte wählen Sie einen neuen Ort für die Datenablage aus:";
            if (verzeichnisDialog.ShowDialog() == DialogResult.OK)
            {
                var newPath = verzeichnisDialog.SelectedPath + "\\WPG-Daten";
                if (!Directory.Exists(newPath))
                    Directory.CreateDirectory(newPath);
                if (!Directory.Exists(newPath + "\\Daten"))
                    Directory.CreateDirectory(newPath + "\\Daten");
                if (!Directory.Exists(newPath + "\\Bilder"))
                    Directory.CreateDirectory(newPath + "\\Bilder");
                if (!Directory.Exists(newPath + "\\PDF"))
                    Directory.CreateDirectory(newPath + "\\PDF");
                // The new path is written before any copying, so if a copy fails the stored
                // location already points to the new folder.
                InputOutput.SpeicherDataPath(appPath, newPath);
                if (MessageBox.Show("Sollen die bisherigen Einstellungen und Wochenpläne in die neue Datenablage übernommen werden?", "Alte Daten übernehmen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // dataPath still holds the old location here, which is why the copy loops read
                    // from it. Only Daten and Bilder files are copied; existing files with the
                    // same name are overwritten.
                    InputOutput.SpeichereEinstellungen(settings, newPath);
                    var oldFiles = Directory.GetFiles(dataPath + "\\Daten");
                    foreach (var curFile in oldFiles)
                    {
                        var destFile = newPath + "\\Daten\\" + Path.GetFileName(curFile);
                        File.Copy(curFile, destFile, true);
                    }
                    oldFiles = Directory.GetFiles(dataPath + "\\Bilder");
                    foreach (var curFile in oldFiles)
                    {
                        var destFile = newPath + "\\Bilder\\" + Path.GetFileName(curFile);
                        File.Copy(curFile, destFile, true);
                    }
                }
                else 
                {
                    settings = new ProgrammEinstellungen();
                    // Settings come from the new folder and get RefreshSettings, as they do on
                    // startup.
                    settings = InputOutput.LadeEinstellungen(newPath);
                    settings.RefreshSettings();
                }
                // After a Yes this includes the plans just copied over; after a No it shows only
                // what the new folder already held.
                var dataFiles = InputOutput.GetFileListWithEnd(newPath + "\\Daten", false, ".wpx");
                wpData.Clear();
                foreach (string file in dataFiles)
                {
                    wpData.Add(InputOutput.LadeWochenplan(file));
                }
                UpdateAlleBezeichnungen();
                initWPListView();
                // dataPath changes only after the reload, so every later handler saves and loads
                // at the new place.
                dataPath = newPath;
                label_datenablage.Text = dataPath;
            }
        }
        #endregion
        #region Initialisierung der Seite
        ///<summary>
        ///Öffnet das Fenster zur Prüfung auf Updates
        ///</summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Shows the update dialog modally with a fixed address for the version file.
            var updateForm = new frmUpdate("https://www.wochenplan-updates.example/wochenplanversion.xml");
            updateForm.ShowDialog();
        }

        private void form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // quit is set only when the user declined to pick a data folder at startup; in that
            // case nothing is written, so no empty path is stored.
            if (!quit)
            {
                // The list view state (column order, widths, sort) goes into settings so
                // form_Main_Shown can restore it.
                var tableState = wp_listview.SaveState();
                settings.stateTable = tableState;
                InputOutput.SpeicherDataPath(appPath, dataPath);
                InputOutput.SpeichereEinstellungen(settings, dataPath);
            }
        }
        ///<summary>
        ///Lädt die Datenablage und die gespeicherten Wochenpläne
        ///</summary>
        private void form_Main_Shown(object sender, EventArgs e)
        {
            // The stored data path is read from the program folder. The loop keeps asking until an
            // existing folder is set; a newly chosen folder is created at once, so one successful
            // dialog ends the loop.
            appPath = Application.StartupPath;
            dataPath = InputOutput.LadeDataPath(appPath);
            while (!Directory.Exists(dataPath))
            {
                if (verzeichnisDialog.ShowDialog() == DialogResult.OK)
                {
                    dataPath = verzeichnisDialog.SelectedPath + "\\WPG-Daten";
                    if (!Directory.Exists(dataPath))
                        Directory.CreateDirectory(dataPath);
                    InputOutput.SpeicherDataPath(appPath, dataPath);
                }
                else
                {
                    // A cancelled dialog marks quit, closes the form and leaves the loop, so the
                    // block below is skipped.
                    MessageBox.Show("Sie müssen ein Verzeichnis für die Datenablage wählen!", "Verzeichnis wählen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    quit = true;
                    this.Close();
                    break;
                }
            }
            settings = InputOutput.LadeEinstellungen(dataPath);
            if (!quit)
            {
                label_datenablage.Text = dataPath;
                settings.RefreshSettings();

                // Makes sure the three subfolders exist, because the plan, picture and PDF
                // handlers build paths into them without checking.
                if (!Directory.Exists(dataPath + "\\Daten"))
                    Directory.CreateDirectory(dataPath + "\\Daten");
                if (!Directory.Exists(dataPath + "\\Bilder"))
                    Directory.CreateDirectory(dataPath + "\\Bilder");
                if (!Directory.Exists(dataPath + "\\PDF"))
                    Directory.CreateDirectory(dataPath + "\\PDF");
                var dataFiles = InputOutput.GetFileListWithEnd(dataPath + "\\Daten", false, ".wpx");
                foreach (string file in dataFiles)
                {
                    wpData.Add(InputOutput.LadeWochenplan(file));
                }
                UpdateAlleBezeichnungen();
                initWPListView();
                // Runs after initWPListView so the saved column widths and sort order replace the
                // widths RedrawListView has just set.
                wp_listview.RestoreState(settings.stateTable);
            }
        }
        ///<summary>
        ///Legt die einzelnen Spalten der Ansicht fest
        ///</summary>
        private void initWPListView()
        {
            RedrawListView();
            // Plans that tie on the primary sort column are ordered by ascending index.
            wp_listview.SecondarySortColumn = col_index;
            wp_listview.SecondarySortOrder = SortOrder.Ascending;
            col_jahrgang.GroupKeyToTitleConverter = (groupKey) => { return "Jahrgang: " + (string)groupKey; };
            col_titel.GroupKeyToTitleConverter = (groupKey) => { return "Überschrift: " + (string)groupKey; };
            // The Bereiche cell shows how many learning areas a plan has; a plan with three areas
            // shows "3".
            col_lernbereiche.AspectToStringConverter = (x) =>
            {
                List<Lernbereich> curLernbereiche = (List<Lernbereich>)x;
                return curLernbereiche.Count.ToString();
            };
            // A plan's icon is its category's position in alleBezeichnungen modulo the eight
            // bullet images in smallImageList. The ninth category, at position 8, therefore gets
            // image 0 again, the same as the first.
            col_bezeichnung.ImageGetter = (x =>
            {
                Wochenplan curWp = (Wochenplan)(x);
                var curBezInd = alleBezeichnungen.IndexOf(curWp.bezeichnung);
                return curBezInd % 8;
            });
            // The view now tracks wpData; the handlers below add to or remove from this list and
            // then call BuildList.
            wp_listview.SetObjects(wpData);
        }
        #endregion

        #region ToolStrip/Menu - Plan
        ///<summary>
        ///Erstellt einen neuen Wochenplan
        ///</summary>
        private void but_neuPlan_Click(object sender, EventArgs e)
        {
            // The dialog gets the same category list and maxIndex objects that this form uses, not
            // copies. A selected plan's category becomes the default for the new plan.
            form_Wochenplan ap = new form_Wochenplan(settings, dataPath);
            ap.alleBez = alleBezeichnungen;
            ap.maxIndex = maxIndex;
            if (wp_listview.SelectedItems.Count > 0)
                ap.defaultKat = ((Wochenplan)wp_listview.SelectedObject).bezeichnung;
            if (ap.ShowDialog() == DialogResult.OK)
            {
                // The file name is built from the current time with no zero padding, down to the
                // millisecond, so two plans created in separate clicks get different names.
                var day = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                var time = DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString() + "-" + DateTime.Now.Millisecond.ToString();
                var curfn = "WP-" + day + "-" + time + ".wpx";
                ap.aktWP.filenname = curfn;
                // The plan is saved before it is added to the list. UpdateAlleBezeichnungen then
                // brings its category and index into maxIndex.
                InputOutput.SpeichereWochenplan(dataPath + "\\Daten\\" + curfn, ap.aktWP);
                wpData.Add(ap.aktWP);
                UpdateAlleBezeichnungen();
                wp_listview.BuildList();
                // Selecting the new plan raises SelectedIndexChanged, which enables the plan
                // commands.
                wp_listview.SelectedObject = ap.aktWP;
            }
        }
        ///<summary>
        ///Löscht einen aktell ausgewählten Wochenplan nach Bestätigung
        ///</summary>
        private void but_loschen_Click(object sender, EventArgs e)
        {
            // Expects a selected plan; the button and menu are enabled only with a selection, and
            // the key handler checks for one before calling this.
            Wochenplan curWp = (Wochenplan)wp_listview.SelectedObject;
            if (MessageBox.Show("Wollen Sie den Datensatz '" + curWp.bezeichnung + ", " + curWp.titel + " (" + curWp.index.ToString() + ")' wirklich löschen?", "Datensatz löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The file is deleted first and the plan is then removed from wpData, so the view
                // and the disk stay the same.
                File.Delete(dataPath + "\\Daten\\" + curWp.filenname);
                wpData.Remove(curWp);
                UpdateAlleBezeichnungen();
                wp_listview.BuildList();
            }
        }
        ///<summary>
        ///Öffnet das Fenster zum Erstellen einer PDF-Datei des aktuell ausgewählten Wochenplans
        ///</summary>
        private void but_pdf_Click(object sender, EventArgs e)
        {
            var curWp = (Wochenplan)wp_listview.SelectedObject;
            form_PDFPrint pdfForm = new form_PDFPrint(curWp, settings, dataPath);
            pdfForm.ShowDialog();
        }
        ///<summary>
        ///Öffnet einen neuen Fenster zum Bearbeiten des aktuell ausgewählten Wochenplans
        ///</summary>
        private void but_edit_Click(object sender, EventArgs e)
        {
            // Editing shares the double-click path, which first checks that a plan is selected.
            wp_listview_DoubleClick(sender, e);
        }
        ///<summary>
        ///Dupliziert den aktuell ausgewählten Wochenplan mit dem nächsten freien Index
        ///</summary>
        private void but_double_Click(object sender, EventArgs e)
        {
            // The copy is read fresh from the plan's file, so it is a separate object from the
            // listed plan. It gets a new time-based file name and the next free index in its
            // category: if the highest is 5, the copy gets 6.
            Wochenplan curWp = (Wochenplan)wp_listview.SelectedObject;
            Wochenplan newPlan = InputOutput.LadeWochenplan(dataPath + "\\Daten\\" + curWp.filenname);
            var day = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
            var time = DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString() + "-" + DateTime.Now.Millisecond.ToString();
            var curfn = "WP-" + day + "-" + time + ".wpx";
            newPlan.filenname = curfn;
            newPlan.index = maxIndex[newPlan.bezeichnung] + 1;
            InputOutput.SpeichereWochenplan(dataPath + "\\Daten\\" + curfn, newPlan);
            wpData.Add(newPlan);
            UpdateAlleBezeichnungen();
            wp_listview.BuildList();
            wp_listview.SelectedObject = newPlan;
        }
        ///<summary>
        ///Leitet aus dem aktuell ausgewählten Wochenplan einen neuen Plan ohne Texte und Aufgaben ab
        ///</summary>
        private void but_ableiten_Click(object sender, EventArgs e)
        {
            Wochenplan curWp = (Wochenplan)wp_listview.SelectedObject;
            // Same steps as duplicating, but the copy keeps its learning areas while its
            // description, info text and each area's task list are emptied.
            Wochenplan newPlan = InputOutput.LadeWochenplan(dataPath + "\\Daten\\" + curWp.filenname);
            var day = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
            var time = DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString() + "-" + DateTime.Now.Millisecond.ToString();
            var curfn = "WP-" + day + "-" + time + ".wpx";

            newPlan.filenname = curfn;
            newPlan.index = maxIndex[newPlan.bezeichnung] + 1;
            newPlan.beschreibung = "";
            newPlan.infotext = "";
            foreach (var curBereich in newPlan.lernbereiche)
            {
                curBereich.aufgaben = new List<Aufgabe>();
            }
            InputOutput.SpeichereWochenplan(dataPath + "\\Daten\\" + curfn, newPlan);
            wpData.Add(newPlan);
            UpdateAlleBezeichnungen();
            wp_listview.BuildList();
            wp_listview.SelectedObject = newPlan;
        }
        #endregion

        #region ListView - Ereignisse
        ///<summary>
        ///Öffnet das Fenster zum Bearbeiten des Planes nach doppelklick darauf
        ///</summary>
        private void wp_listview_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens without a selection. The dialog works on the listed plan object
            // itself, and after OK it is saved under its existing file name, so the old file is
            // overwritten.
            if (wp_listview.SelectedItems.Count > 0)
            {
                var curWp = (Wochenplan)wp_listview.SelectedObject;
                form_Wochenplan ap = new form_Wochenplan(settings, dataPath);
                ap.Text = "Bearbeite Wochen-/Arbeitsplan";
                ap.aktWP = curWp;
                ap.alleBez = alleBezeichnungen;
                ap.maxIndex = maxIndex;
                if (ap.ShowDialog() == DialogResult.OK)
                {
                    InputOutput.SpeichereWochenplan(dataPath + "\\Daten\\" + ap.aktWP.filenname, ap.aktWP);
                    // The edit may have changed the category or index, so categories and maxIndex
                    // are rebuilt before the view refreshes.
                    UpdateAlleBezeichnungen();
                    wp_listview.BuildList();
                }
            }
        }
        ///<summary>
        ///Aktiviert die Knöpfe/Menüsachen zum Bearbeiten des Planes
        ///</summary>
        private void wp_listview_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1. Every command that needs a plan,
            // including the wpx export, is enabled exactly while one is selected.
            but_loschen.Enabled = wp_listview.SelectedItems.Count > 0;
            but_edit.Enabled = wp_listview.SelectedItems.Count > 0;
            but_double.Enabled = wp_listview.SelectedItems.Count > 0;
            but_ableiten.Enabled = wp_listview.SelectedItems.Count > 0;
            but_pdf.Enabled = wp_listview.SelectedItems.Count > 0;

            menu_planedit.Enabled = wp_listview.SelectedItems.Count > 0;
            menu_planableiten.Enabled = wp_listview.SelectedItems.Count > 0;
            menu_planlosch.Enabled = wp_listview.SelectedItems.Count > 0;
            menu_planpdf.Enabled = wp_listview.SelectedItems.Count > 0;
            menu_plandouble.Enabled = wp_listview.SelectedItems.Count > 0;
            menu_exportwpx.Enabled = wp_listview.SelectedItems.Count > 0;
        }
        #endregion

        ///<summary>
        ///Öffnet das Fenster zum Verwalten der Vorgaben und Bilder
        ///</summary>
        private void but_picimport_Click(object sender, EventArgs e)
        {
            // Settings are written after the dialog closes, whatever the user did in it.
            form_bilderimport bilderimportForm = new form_bilderimport(settings, dataPath);
            bilderimportForm.ShowDialog();
            InputOutput.SpeichereEinstellungen(settings, dataPath);
        }

        private void wp_listview_KeyDown(object sender, KeyEventArgs e)
        {
            if (wp_listview.SelectedItems.Count > 0)
            {
                // Backspace and Delete both go to the delete handler, which asks for confirmation.
                // The null event argument is fine because that handler does not read it.
                if (e.KeyCode == Keys.Back)
                    but_loschen_Click(sender, null);
                if (e.KeyCode == Keys.Delete)
                    but_loschen_Click(sender, null);
            }
        }

        private void menu_exportwpx_Click(object sender, EventArgs e)
        {
            if (exportDialog.ShowDialog() == DialogResult.OK)
            {
                // The export name joins the category, the index and the current day; a plan in
                // category Mathe with index 4 becomes "WPX-Export Mathe 4 " followed by the day
                // and ".wpx". The plan in memory is written, not its data file.
                var day = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                Wochenplan curWp = (Wochenplan)wp_listview.SelectedObject;
                InputOutput.SpeichereWochenplan(this.exportDialog.SelectedPath + "\\WPX-Export " + curWp.bezeichnung + " " + curWp.index.ToString() + " " + day + ".wpx", curWp);
                MessageBox.Show("Der Arbeitsplan wurde erfolgreich exportiert.", "Export erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void menu_importWPG_Click(object sender, EventArgs e)
        {
            // Filter and FileName are reset on each use because the same dialog serves both import
            // commands.
            importDialog.Filter = "Zauber1x1-Export|*.wpg";
            importDialog.FileName = "";
            if (importDialog.ShowDialog() == DialogResult.OK)
            {
                int countImports = 0;
                var filePaths = importDialog.FileNames;
                foreach (var filePath in filePaths)
                {
                    // A file the converter cannot read gives null; it is skipped and not counted.
                    // Imported plans keep the index they came with.
                    Wochenplan newPlan = InputOutput.ImportWPGWochenplan(filePath);
                    if (newPlan != null)
                    {
                        var day = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                        var time = DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString() + "-" + DateTime.Now.Millisecond.ToString();
                        // The import counter is appended, so two files stored within the same
                        // millisecond become "...-0.wpx" and "...-1.wpx".
                        var curfn = "WP-" + day + "-" + time + "-" + countImports.ToString() + ".wpx";
                        newPlan.filenname = curfn;
                        InputOutput.SpeichereWochenplan(dataPath + "\\Daten\\" + curfn, newPlan);
                        wpData.Add(newPlan);
                        countImports++;
                    }
                }
                UpdateAlleBezeichnungen();
                wp_listview.BuildList();
                // Exactly one import gives the singular message; any other count, including 0,
                // gives the plural one.
                if (countImports == 1)
                    MessageBox.Show("Es wurde ein Plan erfolgreich importiert.", "Import erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.None);
                else
                    MessageBox.Show("Es wurden " + countImports.ToString() + " Pläne erfolgreich importiert.", "Import erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.None);
                
            }
        }

        private void menu_importWPX_Click(object sender, EventArgs e)
        {
            importDialog.Filter = "WPX Backup|*.wpx";
            importDialog.FileName = "";
            if (importDialog.ShowDialog() == DialogResult.OK)
            {
                int countImports = 0;
                var filePaths = importDialog.FileNames;
                foreach (var filePath in filePaths)
                {
                    // Each imported plan gets a new timestamp file name in the data folder, so the
                    // chosen file is never overwritten. The count keeps plans saved within one
                    // millisecond apart.
                    Wochenplan newPlan = InputOutput.LadeWochenplan(filePath);
                    if (newPlan != null)
                    {
                        var day = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                        var time = DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString() + "-" + DateTime.Now.Millisecond.ToString();
                        var curfn = "WP-" + day + "-" + time + "-" + countImports.ToString() + ".wpx";
                        newPlan.filenname = curfn;
                        InputOutput.SpeichereWochenplan(dataPath + "\\Daten\\" + curfn, newPlan);
                        wpData.Add(newPlan);
                        countImports++;
                    }
                }
                // maxIndex is rebuilt, so an imported plan whose index is above its category's
                // current maximum raises it.
                UpdateAlleBezeichnungen();
                wp_listview.BuildList();
                if (countImports == 1)
                    MessageBox.Show("Es wurde ein Plan erfolgreich importiert.", "Import erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.None);
                else
                    MessageBox.Show("Es wurden " + countImports.ToString() + " Pläne erfolgreich importiert.", "Import erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        private void button_paypal_Click(object sender, EventArgs e)
        {
            var business = "spenden@wochenplan-spende.example";
            var description = "Spende%20an%20Max%20Mustermann%20Wochenplangestalter";
            var country = "DE";
            var currency = "EUR";
            // The parts are joined without encoding, so the description is stored already
            // percent-encoded.
            var url = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=" + business + "&lc=" + country + "&item_name=" + description + "&currency_code=" + currency + "&bn=PP%2dDonationsBF";
            // Mono cannot start a URL itself; the desktop's xdg-open hands it to the browser.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + url + "\"");
            else
                System.Diagnostics.Process.Start(url);
        }

        private void button_ueber_Click(object sender, EventArgs e)
        {
            frmImpressum impFrm = new frmImpressum();
            impFrm.ShowDialog();
        }

        /// <summary>
        /// Column widths are recalculated once a drag-resize ends instead of on every intermediate
        /// size.
        /// </summary>
        private void form_Main_ResizeEnd(object sender, EventArgs e)
        {
            RedrawListView();
        }

        private void form_Main_Resize(object sender, EventArgs e)
        {
            // Maximizing and restoring do not raise ResizeEnd, so a change of WindowState triggers
            // the redraw here. lastState starts as Maximized, the same as the designer's
            // WindowState.
            if (this.WindowState != lastState)
            {
                RedrawListView();
                lastState = this.WindowState;
            }
        }
    }
}
