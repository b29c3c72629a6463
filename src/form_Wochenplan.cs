// TEMPORARY placeholder so the build passes; replaced by the real form.
using System.Collections.Generic;
using System.Windows.Forms;
namespace Wochenplangestalter
{
    public class form_Wochenplan : Form { public List<string> alleBez; public Dictionary<string, int> maxIndex; public string defaultKat; public Wochenplan aktWP; public form_Wochenplan(ProgrammEinstellungen s, string d) { } }
}
