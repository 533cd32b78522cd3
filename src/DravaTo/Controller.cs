using System;
using System.Windows.Forms;
using ALSG_IF;

namespace DravaTo
{
    // Enumeration of Screen Panel Pages
    public enum ScreenPos : short { Main, Sequence, Method, Utilitiy, Configuration, Installation }

    /// <summary>
    /// The main window: it keeps the one Alsg of the program, hosts the Sequence and
    /// Configuration pages right of its column of buttons and shows whether the device is
    /// connected.
    /// </summary>
    public partial class Controller : Form
    {
        public Alsg clsAlsg;
        public SequenceForm clsSequence;
        public ConfigForm clsConfig;
        public ScreenPos nScreenPos;

        public Controller()
        {
            InitializeComponent();
            clsAlsg = new Alsg();
            if (clsAlsg.DefaultParameter.bSendParameter)
            {
                clsAlsg.ExecuteAllConfigCommands();
                clsAlsg.ExecuteAllInstallCommands();
            }

            clsSequence = new SequenceForm(clsAlsg);
            clsSequence.TopLevel = false;
            this.Controls.Add(clsSequence);
            clsConfig = new ConfigForm(clsAlsg);
            clsConfig.TopLevel = false;
            this.Controls.Add(clsConfig);
            ShowPage(ScreenPos.Sequence);
        }

        /// <summary>
        /// Brings up the page; the Sequence page first takes over tray types changed on the
        /// Configuration page.
        /// </summary>
        public void ShowPage(ScreenPos nPage)
        {
            nScreenPos = nPage;
            if (nPage == ScreenPos.Sequence)
            {
                clsSequence.UpdateForm();
                clsSequence.Show();
                clsConfig.Hide();
            }
            else
            {
                clsConfig.Show();
                clsSequence.Hide();
            }
            Refresh();
        }

        public override void Refresh()
        {
            if (clsAlsg.bDeviceConnected)
            {
                lblConnection.Text = "COM " + clsAlsg.Parameters.nComPortIndex.ToString() + " connected";
            }
            else
            {
                lblConnection.Text = "Not connected";
            }
            base.Refresh();
        }

        private void btnSequence_Click(object sender, EventArgs e)
        {
            ShowPage(ScreenPos.Sequence);
        }

        private void btnConfiguration_Click(object sender, EventArgs e)
        {
            ShowPage(ScreenPos.Configuration);
        }

        private void Controller_FormClosing(object sender, FormClosingEventArgs e)
        {
            clsSequence.SaveSequenceTable();
            clsAlsg.WriteParameterFile();
            clsAlsg.DisConnect();
        }
    }

    /// <summary>
    /// Indexes the calibration targets; the first four map to injection points 1-4 shifted down by
    /// one.
    /// </summary>
    public enum nCalibration : short		//Number used in Axis_Calibration()
    {
        K_INJ_POINT_1 = 0,
        K_INJ_POINT_2,
        K_INJ_POINT_3,
        K_INJ_POINT_4,
        K_SYR_POS,
        K_TRAY_1,
        K_TRAY_2,
        K_SAMPLE_1,
        K_SAMPLE_2,
        K_WASH_STAT,
        K_SOLVENT,
        K_WASTE,
        K_INT
    };

    /// <summary>
    /// One sequence row: the method to use and the source tray and vial.
    /// </summary>
    public struct tSequenceTable		
    {
        public int iMethod;
        public int iTray;
        public int iVial;
    };
}
