/*
 * Static persistence helpers for the program. A one-line file in the program folder holds the data
 * folder, and settings and weekly plans are XML files under paths built from it. Directory scans
 * return full file paths, and AdjustPath strips characters that file names may not contain.
 * ImportWPGWochenplan turns a line-based text export into a Wochenplan, reading each value from a
 * fixed position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Wochenplangestalter
{
    partial class InputOutput
    {
        /// <summary>
        /// Returns the stored data folder, or an empty string when dataPath.ini does not exist; the
        /// content comes back as written, with no trimming.
        /// </summary>
        public static string LadeDataPath(string appPath)
        {
            string path = appPath + "\\dataPath.ini";
            string result = "";
            if (File.Exists(path))
            {
                // Read as UTF-8, the StreamWriter default that SpeicherDataPath writes with.
                StreamReader streamReader = new StreamReader(path, System.Text.Encoding.UTF8);
                result = streamReader.ReadToEnd();
                streamReader.Close();
            }
            return result;
        }

        public static void SpeicherDataPath(string appPath, string theNewDataPath)
        {
            string path = appPath + "\\dataPath.ini";
            // Overwrites any existing file; Write adds no line break, so LadeDataPath gets the
            // path back exactly.
            StreamWriter streamWriter = new StreamWriter(path);
            streamWriter.Write(theNewDataPath);
            streamWriter.Close();
        }

        /// <summary>
        /// Returns fresh default settings when settings.ini is missing; a file that is present but
        /// unreadable throws instead of falling back.
        /// </summary>
        public static ProgrammEinstellungen LadeEinstellungen(String datenpfad)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ProgrammEinstellungen));
            if (File.Exists(datenpfad + "\\settings.ini"))
            {
                // Encoding.Default here matches the encoding SpeichereEinstellungen writes with.
                StreamReader streamReader = new StreamReader(datenpfad + "\\settings.ini", System.Text.Encoding.Default);
                ProgrammEinstellungen readSet;
                // A malformed file throws here, and the reader is closed all the same.
                try
                {
                    readSet = (ProgrammEinstellungen)serializer.Deserialize(streamReader);
                }
                finally
                {
                    streamReader.Close();
                }
                return readSet;
            }
            else
                return new ProgrammEinstellungen();
        }

        public static void SpeichereEinstellungen(ProgrammEinstellungen ee, String datenpfad)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ProgrammEinstellungen));
            // The false argument replaces the file rather than appending to it.
            StreamWriter streamWriter = new StreamWriter(datenpfad + "\\settings.ini", false, System.Text.Encoding.Default);
            serializer.Serialize(streamWriter, ee);
            streamWriter.Close();
        }

        /// <summary>
        /// Collects the files whose names end with endung, comparing the last endung.Length
        /// characters case-sensitively, so "xml" does not match "plan.XML". A folder's own files
        /// come before those of its subfolders, which are searched depth-first when SubFolders is
        /// true. Any IO error aborts the whole scan and reaches the caller.
        /// </summary>
        public static List<string> GetFileListWithEnd(string Root, bool SubFolders, string endung)
        {
            int len = endung.Length;
            List<string> FileList = new List<string>();
            try
            {
                string[] Files = Directory.GetFiles(Root);
                string[] Dirs = Directory.GetDirectories(Root);
                for (int i = 0; i < Files.Length; i++)
                {
                    string s = Files[i];
                    if (s.Substring(s.Length - len, len) == endung)
                        FileList.Add(Files[i]);
                }
                if (SubFolders)
                    for (int i = 0; i < Dirs.Length; i++)
                        FileList.AddRange(GetFileListWithEnd(Dirs[i], SubFolders, endung));
            }
            catch (System.Exception excpt)
            {
                throw excpt;
            }
            return FileList;
        }

        /// <summary>
        /// Same walk as GetFileListWithEnd, without the name filter; with SubFolders false, only
        /// the top folder's files are returned.
        /// </summary>
        public static List<string> GetFileList(string Root, bool SubFolders)
        {
            List<string> FileList = new List<string>();
            try
            {
                string[] Files = Directory.GetFiles(Root);
                string[] Dirs = Directory.GetDirectories(Root);
                for (int i = 0; i < Files.Length; i++)
                {
                    FileList.Add(Files[i]);
                }
                if (SubFolders)
                    for (int i = 0; i < Dirs.Length; i++)
                        FileList.AddRange(GetFileList(Dirs[i], SubFolders));
            }
            catch (System.Exception excpt)
            {
                throw excpt;
            }
            return FileList;
        }

        /// <summary>
        /// Removes every character from the set \ / : * ? " &lt; &gt; | without substituting
        /// anything, so "Plan: 5/6" becomes "Plan 56".
        /// </summary>
        public static string AdjustPath(string Input)
        {
            return Regex.Replace(Input, @"[\\/:*?""<>|]", string.Empty);
        }

        /// <summary>
        /// Replaces each listed two-character sequence with the umlaut beside it, handling upper
        /// and lower case separately; text without these sequences passes unchanged.
        /// </summary>
        private static string replaceUmlaute(string org)
        {
            org = org.Replace("Ã¤", "ä");
            org = org.Replace("Ã„", "Ä");
            org = org.Replace("Ã¶", "ö");
            org = org.Replace("Ã–", "Ö");
            org = org.Replace("Ã¼", "ü");
            org = org.Replace("Ãœ", "Ü");
            return org;
        }

        /// <summary>
        /// Writes the plan as UTF-8 XML, replacing any existing file; the result is always true,
        /// and serialization or IO errors throw.
        /// </summary>
        public static Boolean SpeichereWochenplan(String filePath, Wochenplan wp_data)
        {
            System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(Wochenplan));
            StreamWriter streamWriter = new StreamWriter(filePath, false, Encoding.UTF8);
            writer.Serialize(streamWriter, wp_data);
            streamWriter.Close();
            return true;
        }

        /// <summary>
        /// A missing file yields a new empty Wochenplan rather than null; the using block closes
        /// the stream even when the XML cannot be deserialized.
        /// </summary>
        public static Wochenplan LadeWochenplan(String filePath)
        {

            Wochenplan wp_data = new Wochenplan();

            if (File.Exists(filePath))
            {
                System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(wp_data.GetType());
                using (System.IO.FileStream file = new System.IO.FileStream(filePath, System.IO.FileMode.Open))
                {
                    wp_data = (Wochenplan)reader.Deserialize(file);
                }
            }
            return wp_data;
        }


        /// <summary>
        /// Reads the text export strictly line by line. Every value is found only by its position,
        /// so each ReadLine must stay even where the line's value is not kept. Returns null when
        /// the first line is not the expected header.
        /// </summary>
        public static Wochenplan ImportWPGWochenplan(string importPath)
        {
            Wochenplan wpgPlan = new Wochenplan();


            StreamReader streamReader = new StreamReader(importPath, System.Text.Encoding.Default);
            String header = streamReader.ReadLine();
            if (header == "WPG-Wochenplangenerator/V.1.0")
            {
                wpgPlan.bezeichnung = "Zaubereinmaleinsimport";
                wpgPlan.titel = replaceUmlaute(streamReader.ReadLine());
                // A flag counts as set only for the exact text "on"; any other value, including
                // "On", gives false.
                wpgPlan.aufgabenartAnzeigen = streamReader.ReadLine() == "on";
                wpgPlan.sozialformAnzeigen = streamReader.ReadLine() == "on";
                wpgPlan.zusatzspalte = replaceUmlaute(streamReader.ReadLine());
                wpgPlan.zusatzspalteAnzeigen = wpgPlan.zusatzspalte.Length > 0;

                // Skipped line; removing this read would shift every later field by one.
                streamReader.ReadLine();
                // Both date lines are read before parsing, so a bad date does not shift the fields after it.
                string von = streamReader.ReadLine();
                string bis = streamReader.ReadLine();
                // The de-DE culture reads dates in day.month.year order. If either line fails to
                // parse, both dates are set to the current time, even when the first one parsed.
                try
                {
                    System.IFormatProvider culture = new System.Globalization.CultureInfo("de-DE", true);
                    wpgPlan.datum_von = DateTime.Parse(von, culture, System.Globalization.DateTimeStyles.AssumeLocal);
                    wpgPlan.datum_bis = DateTime.Parse(bis, culture, System.Globalization.DateTimeStyles.AssumeLocal);
                }
                catch
                {

                    wpgPlan.datum_von = DateTime.Now;
                    wpgPlan.datum_bis = DateTime.Now;
                }

                wpgPlan.datumAnzeigen = streamReader.ReadLine() == "on";
                // Three levels, matching the three group flags filled for each task below.
                wpgPlan.differenzierungen = 3;


                String beschreibungGruppen = replaceUmlaute(streamReader.ReadLine());
                String beschreibungGruppen2 = replaceUmlaute(streamReader.ReadLine());
                String differenzierungName = replaceUmlaute(streamReader.ReadLine());
                String differenzierung2Name = replaceUmlaute(streamReader.ReadLine());
                String differenzierung3Name = replaceUmlaute(streamReader.ReadLine());
                String differenzierung4Name = replaceUmlaute(streamReader.ReadLine());
                wpgPlan.beschreibung = beschreibungGruppen;

                string plusString = replaceUmlaute(streamReader.ReadLine());
                // SF, SL and FF select plusFrei, plusLehrer and Feedback; any other code,
                // including an empty line, gives Normal.
                if (plusString == "SF") wpgPlan.kontrollart = Wochenplan.Kontrollart.plusFrei;
                else if (plusString == "SL") wpgPlan.kontrollart = Wochenplan.Kontrollart.plusLehrer;
                else if (plusString == "FF") wpgPlan.kontrollart = Wochenplan.Kontrollart.Feedback;
                else wpgPlan.kontrollart = Wochenplan.Kontrollart.Normal;

                string StringLine = replaceUmlaute(streamReader.ReadLine());
                string text = "";
                // Collects lines until the end marker and appends a line break after each one.
                // Lines "a" and "b" give "a" + NewLine + "b" + NewLine, and a marker straight away
                // gives an empty text and a hidden info box.
                while (StringLine != "$%&ENDEDERBEMERKUNG")
                {
                    text += StringLine + Environment.NewLine;
                    StringLine = replaceUmlaute(streamReader.ReadLine());
                }
                wpgPlan.infotext = text;
                wpgPlan.infotextAnzeigen = text.Length > 0;
                wpgPlan.nummernAnzeigen = streamReader.ReadLine() == "on";


                // The file always holds five area slots. Only the first numberOfLernbereiche of
                // them are real, and the rest are still read to keep the position.
                int numberOfLernbereiche = System.Convert.ToInt16(streamReader.ReadLine());
                for (int i = 0; i < 5; i++)
                {
                    if (i < numberOfLernbereiche)
                    {
                        // der Lernbereich existiert in den Importdaten
                        Lernbereich lp = new Lernbereich();
                        String lpName = streamReader.ReadLine();
                        // Upper-cases only the first character, so "deutsch" becomes "Deutsch".
                        lp.titel = replaceUmlaute(lpName.Substring(0, 1).ToUpper() + lpName.Substring(1));
                        wpgPlan.lernbereiche.Add(lp);
                    }
                    else
                    {
                        streamReader.ReadLine();
                    }
                }

                // Second pass over the same five slots. A real area has a task count followed by
                // that many task lines, while each empty slot takes up two lines.
                for (int i = 0; i < 5; i++)
                {
                    if (i < numberOfLernbereiche)
                    {
                        // es muss noch der entsprechende Lernbereich befüllt werden.
                        int numberOfExcercise = System.Convert.ToInt16(streamReader.ReadLine());
                        for (int j = 0; j < numberOfExcercise; j++)
                        {
                            Aufgabe ac = new Aufgabe();
                            String aString = replaceUmlaute(streamReader.ReadLine());
                            // The fields are separated by §, in order: task type, social form
                            // code, main text, detail text, special marker and three group flags.
                            // For example, "lesen§partner§S. 12§Seite lesen§HA§on§off§on" gives
                            // Lesen, Partnerarbeit, Hausaufgabe and groups 1 and 3.
                            string[] split = aString.Split('§');

                            string aufart = split[0];
                            ac.aufgabenart = aufart.Substring(0, 1).ToUpper() + aufart.Substring(1);
                            if (split[1] == "partner") ac.sozialform = "Partnerarbeit";
                            else if (split[1] == "gruppen") ac.sozialform = "Gruppenarbeit";
                            else ac.sozialform = "Einzelarbeit";
                            ac.haupttext = split[2];
                            ac.detailtext = split[3];

                            if (split[4] == "Zusatz") ac.besonderheit = Aufgabe.Besonderheit.Zusatz;
                            else if (split[4] == "HA") ac.besonderheit = Aufgabe.Besonderheit.Hausaufgabe;
                            else ac.besonderheit = Aufgabe.Besonderheit.Normal;
                            ac.gruppen[0] = (split[5] == "on");
                            ac.gruppen[1] = (split[6] == "on");
                            ac.gruppen[2] = (split[7] == "on");
                            // Index i is valid because the first loop added areas in slot order
                            // for exactly these values of i.
                            wpgPlan.lernbereiche[i].aufgaben.Add(ac);
                        }
                    }
                    else
                    {
                        streamReader.ReadLine();
                        streamReader.ReadLine();
                    }
                }
                // Reads one closing line after the last slot, before the reader is closed.
                streamReader.ReadLine();
                streamReader.Close();
                return wpgPlan;
            }

            // On a header mismatch the reader is closed and null is returned, so callers must test
            // the result before using it.
            streamReader.Close();
            return null;
        }
    }
}
