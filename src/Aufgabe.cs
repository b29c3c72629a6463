using System;

namespace Wochenplangestalter
{
    /// <summary>
    /// A task of a learning area; gruppen holds one flag per differentiation group.
    /// </summary>
    [Serializable()]
    public class Aufgabe
    {
        public enum Besonderheit { Normal, Zusatz, Hausaufgabe }

        public string aufgabenart = "";
        public string sozialform = "";
        public string haupttext = "";
        public string detailtext = "";
        public Besonderheit besonderheit = Besonderheit.Normal;
        public bool[] gruppen = new bool[] { true, true, true };
    }
}
