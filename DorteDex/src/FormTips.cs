using System.Windows.Forms;

namespace DorteDex
{
    /// <summary>
    /// The resume prompt: OK plays on from where the last session stopped, Cancel does not.
    /// </summary>
    public partial class FormTips : Form
    {
        public FormTips()
        {
            InitializeComponent();
        }
    }
}
