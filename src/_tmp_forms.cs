// TEMPORARY placeholders so the build passes; each is replaced by its own form files.
using System.Collections.Generic;
using System.Windows.Forms;
namespace Wochenplangestalter
{
    public class form_Wochenplan : Form { public List<string> alleBez; public Dictionary<string, int> maxIndex; public string defaultKat; public Wochenplan aktWP; public form_Wochenplan(ProgrammEinstellungen s, string d) { } }
    public class form_PDFPrint : Form { public form_PDFPrint(Wochenplan w, ProgrammEinstellungen s, string d) { } }
    public class form_bilderimport : Form { public form_bilderimport(ProgrammEinstellungen s, string d) { } }
    public class frmUpdate : Form { public frmUpdate(string url) { } }
    public class frmImpressum : Form { }
}
