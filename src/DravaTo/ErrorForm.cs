using System.Windows.Forms;

namespace DravaTo
{
    /// <summary>
    /// Shows one error message until OK is pressed.
    /// </summary>
    public partial class ErrorForm : Form
    {
        public ErrorForm()
        {
            InitializeComponent();
        }

        public void UpdateErrorMsg(string sErrorMsg)
        {
            lblErrorMsg.Text = sErrorMsg;
        }
    }
}
