using System.Reflection;
using System.Windows.Forms;

namespace Wochenplangestalter
{
    /// <summary>
    /// About dialog: the program's name, its assembly version and its author.
    /// </summary>
    public partial class frmImpressum : Form
    {
        public frmImpressum()
        {
            InitializeComponent();
            lbl_version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }
    }
}
