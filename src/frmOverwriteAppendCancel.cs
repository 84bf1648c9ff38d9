/*
 * Asked by frmROWStakingReport when the chosen output file already exists. The caller reads the
 * dialog's result: Ignore means overwrite, Retry means append, and Cancel (also Escape or closing
 * the window) stops without writing.
 */
using System.Windows.Forms;

namespace ROWStakingReport
{
    public partial class frmOverwriteAppendCancel : Form
    {
        public frmOverwriteAppendCancel()
        {
            InitializeComponent();
        }
    }
}
