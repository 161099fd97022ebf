using System.Windows.Forms;

namespace WordFlash
{
    /// <summary>
    /// The about box.
    /// </summary>
    public partial class AboutDlg : Form
    {
        public AboutDlg()
        {
            InitializeComponent();
        }
    }
}
