/*
 * Fixed dialog with no close box, showing a wait message during the robot port search.
 */
using System.Windows.Forms;

namespace Aplikace
{
    public partial class FormLoading : Form
    {
        public FormLoading()
        {
            InitializeComponent();
        }
    }
}
