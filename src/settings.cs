using System.Windows.Forms;

namespace NotesKeeper
{
    /// <summary>
    /// Hosts the five settings pages, one tab each.
    /// </summary>
    public partial class settings : Form
    {
        public settings()
        {
            InitializeComponent();
        }
    }
}
