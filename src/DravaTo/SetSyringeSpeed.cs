using System;
using System.Windows.Forms;
using ALSG_DEF;
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Sets the syringe speeds up and down. It opens on the speeds now in clsAlsg.Parameters; OK
    /// stores them and sends them to the sampler, or refuses a speed out of its range and stays
    /// open; Cancel changes nothing.
    /// </summary>
    public partial class SetSyringeSpeed : Form
    {
        public Alsg clsAlsg;
        public ErrorForm clsError;

        public SetSyringeSpeed(Alsg Alsg)
        {
            clsAlsg = Alsg;
            InitializeComponent();
            clsError = new ErrorForm();
        }

        private void SetSyringeSpeed_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                txtSpeedUp.Text = clsAlsg.Parameters.nSyrSpeedUp.ToString();
                txtSpeedDown.Text = clsAlsg.Parameters.nSyrSpeedDown.ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            short nSpeedUp, nSpeedDown;
            if (!short.TryParse(txtSpeedUp.Text, out nSpeedUp) || nSpeedUp < clsAlsg.MinMaxConstants.nMinSyringeUpSpeed || nSpeedUp > clsAlsg.MinMaxConstants.nMaxSyringeUpSpeed)
            {
                ShowError(AlsgErrors.ERROR_Z_UP_SPEED_RANGE);
            }
            else if (!short.TryParse(txtSpeedDown.Text, out nSpeedDown) || nSpeedDown < clsAlsg.MinMaxConstants.nMinSyringeDownSpeed || nSpeedDown > clsAlsg.MinMaxConstants.nMaxSyringeDownSpeed)
            {
                ShowError(AlsgErrors.ERROR_Z_DOWN_SPEED_RANGE);
            }
            else
            {
                clsAlsg.Parameters.nSyrSpeedUp = nSpeedUp;
                clsAlsg.Parameters.nSyrSpeedDown = nSpeedDown;
                clsAlsg.SetConfigSyringeSpeed(nSpeedUp, nSpeedDown);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void ShowError(AlsgErrors nError)
        {
            clsError.UpdateErrorMsg(clsAlsg.GetErrorText((ushort)nError));
            clsError.ShowDialog();
        }
    }
}
