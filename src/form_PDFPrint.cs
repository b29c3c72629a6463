// TEMPORARY placeholder so the build passes; replaced by the real form.
using System.Collections.Generic;
using System.Windows.Forms;
namespace Wochenplangestalter
{
    public class form_PDFPrint : Form { public form_PDFPrint(Wochenplan w, ProgrammEinstellungen s, string d) { } }
}
