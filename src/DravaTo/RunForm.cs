using System;
using System.Windows.Forms;
using ALSG_DEF;
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Shown while the sampler runs a method: shows its status, lets the user abort the run and
    /// closes itself when the sampler is no longer busy.
    /// </summary>
    public partial class RunForm : Form
    {
        public Alsg clsAlsg;

        public RunForm(Alsg Alsg)
        {
            clsAlsg = Alsg;
            InitializeComponent();
        }

        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            if (clsAlsg.GetBusy() == AlsgBusy.No)
            {
                tmrStatus.Stop();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                txtStatus.Text = ((AlsgStatus)clsAlsg.GetStatus()).ToString();
            }
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            clsAlsg.RunAbort();
        }
    }
}
