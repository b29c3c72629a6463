using System;
using System.Collections.Generic;

namespace Wochenplangestalter
{
    /// <summary>
    /// A weekly or work plan; stored one XML file (.wpx) each in the data folder's Daten.
    /// </summary>
    [Serializable()]
    public class Wochenplan
    {
        public enum Kontrollart { Normal, plusFrei, plusLehrer, Feedback }

        public string bezeichnung = "";
        public int index = 1;
        public string titel = "";
        public string jahrgang = "";
        public DateTime datum_von = DateTime.Today;
        public DateTime datum_bis = DateTime.Today;
        public bool datumAnzeigen = true;
        public List<Lernbereich> lernbereiche = new List<Lernbereich>();
        public bool aufgabenartAnzeigen = true;
        public bool sozialformAnzeigen = true;
        public string zusatzspalte = "";
        public bool zusatzspalteAnzeigen = false;
        ///<summary> Anzahl der Differenzierungsgruppen (1 bis 3)
        ///</summary>
        public int differenzierungen = 1;
        public string beschreibung = "";
        public string infotext = "";
        public bool infotextAnzeigen = false;
        public bool nummernAnzeigen = true;
        public string filenname = "";
        public Kontrollart kontrollart = Kontrollart.Normal;
    }
}
