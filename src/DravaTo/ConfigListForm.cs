using System;
using System.Windows.Forms;
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// A configuration dialog that offers one setting as a list of choices. It opens on the
    /// value now in clsAlsg.Parameters; OK stores the choice and sends it to the sampler, Cancel
    /// changes nothing.
    /// </summary>
    public abstract partial class ConfigListForm : Form
    {
        public Alsg clsAlsg;

        protected ConfigListForm(Alsg Alsg, string sSetting, params string[] sChoices)
        {
            clsAlsg = Alsg;
            InitializeComponent();
            this.Text = sSetting;
            lblSetting.Text = sSetting + ":";
            cmbValue.Items.AddRange(sChoices);
        }

        /// <summary>
        /// Returns the list index of the value now in clsAlsg.Parameters.
        /// </summary>
        protected abstract int GetChoice();

        /// <summary>
        /// Stores the chosen list index in clsAlsg.Parameters and sends it to the sampler.
        /// </summary>
        protected abstract void SetChoice(int iChoice);

        private void ConfigListForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                cmbValue.SelectedIndex = GetChoice();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SetChoice(cmbValue.SelectedIndex);
        }
    }
}
