/*
 * A learning area: a title, "Lernbereich" until set, and its ordered task list.
 */
using System;
using System.Collections.Generic;

namespace Wochenplangestalter
{
    [Serializable()]
    public class Lernbereich
    {
        public string titel = "Lernbereich";
        public List<Aufgabe> aufgaben = new List<Aufgabe>();
    }
}
