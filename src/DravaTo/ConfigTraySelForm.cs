using System;
using System.Windows.Forms;
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Chooses the tray type of tray I and of tray II. It opens on the types now in
    /// clsAlsg.Parameters; OK stores both and sends them to the sampler, Cancel changes nothing.
    /// </summary>
    public partial class ConfigTraySelForm : Form
    {
        public Alsg clsAlsg;

        public ConfigTraySelForm(Alsg Alsg)
        {
            clsAlsg = Alsg;
            InitializeComponent();
        }

        private void ConfigTraySelForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                cmbTray1.SelectedIndex = clsAlsg.Parameters.nTrayType[0];
                cmbTray2.SelectedIndex = clsAlsg.Parameters.nTrayType[1];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            clsAlsg.Parameters.nTrayType[0] = (short)cmbTray1.SelectedIndex;
            clsAlsg.Parameters.nTrayType[1] = (short)cmbTray2.SelectedIndex;
            clsAlsg.SetConfigTray(0, clsAlsg.Parameters.nTrayType[0]);
            clsAlsg.SetConfigTray(1, clsAlsg.Parameters.nTrayType[1]);
        }
    }
}
