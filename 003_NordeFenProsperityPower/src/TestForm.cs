using System.Windows.Forms;

namespace NordeFen.ProsperityPower
{
    /// <summary>
    /// The borderless window in which the timed display shows each message. The main form fills,
    /// places, shows and hides it.
    /// </summary>
    public partial class TestForm : Form
    {
        public TestForm()
        {
            InitializeComponent();
        }
    }
}
