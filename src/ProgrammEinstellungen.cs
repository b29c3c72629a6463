using System;
using System.Collections.Generic;

namespace Wochenplangestalter
{
    /// <summary>
    /// The program's settings, stored as settings.ini in the data folder.
    /// </summary>
    [Serializable()]
    public class ProgrammEinstellungen
    {
        ///<summary> Gespeicherter Zustand der Planliste (Sortierung)
        ///</summary>
        public byte[] stateTable = null;
        public List<Vorgabe> aufgabenarten = new List<Vorgabe>();
        public List<Vorgabe> sozialformen = new List<Vorgabe>();

        ///<summary>
        ///Ergänzt fehlende Vorgaben nach dem Laden
        ///</summary>
        public void RefreshSettings()
        {
            if (sozialformen.Count == 0)
            {
                sozialformen.Add(new Vorgabe { name = "Einzelarbeit" });
                sozialformen.Add(new Vorgabe { name = "Partnerarbeit" });
                sozialformen.Add(new Vorgabe { name = "Gruppenarbeit" });
            }
        }
    }

    /// <summary>
    /// A preset name (task type or social form) with an optional symbol from the data folder's Bilder.
    /// </summary>
    [Serializable()]
    public class Vorgabe
    {
        public string name = "";
        public string bild = "";
    }
}
