/*
 * Drives the configuration page through its dialogs as a user would. Each test checks what a
 * choice leaves on the page, in Alsg.Parameters and, through Alsg_Api's range checks, on the
 * device. Every test sets ALSG_STUB_PORT before it starts the controller, because Alsg_Api reads
 * that variable only in its constructor, and every test closes the controller at the end.
 */
using System;
using System.Windows.Forms;
using ALSG_IF;
using Xunit;

namespace DravaTo.Tests
{
    public class ConfigFormTests : TestSupport
    {
        /// <summary>
        /// StartOnConfigurationPage sets these three fields, so each test must call it before it
        /// uses them.
        /// </summary>
        private Controller clsController;
        private ConfigForm clsPage;
        private Alsg clsAlsg;

        private void StartOnConfigurationPage(string sDevicePort)
        {
            // This must come before StartController, because Alsg_Api reads the device port from
            // this variable when it is constructed, and "0" leaves it with no device on any port.
            Environment.SetEnvironmentVariable("ALSG_STUB_PORT", sDevicePort);
            clsController = StartController();
            clsController.ShowPage(ScreenPos.Configuration);
            clsPage = clsController.clsConfig;
            clsAlsg = clsController.clsAlsg;
        }

        private string PageText(string sName)
        {
            return Find<TextBox>(clsPage, sName).Text;
        }

        [Fact]
        public void ChoiceConfirmedShowsOnThePage()
        {
            StartOnConfigurationPage("1");
            // A fresh start shows the GC model with a Remote start signal. The GC-Ready contact
            // button stays disabled until the start signal is GC-Ready.
            Assert.Equal("ALS-G GC", PageText("txtModel"));
            Assert.Equal("Remote", PageText("txtStartSignal"));
            Assert.False(Find<Button>(clsPage, "btnGCReadyContact").Enabled);

            Choose<ConfigStartSignalForm>(clsPage, "btnStartSignal", "GC-Ready", "btnOK");
            Assert.Equal("GC-Ready", PageText("txtStartSignal"));
            Assert.True(Find<Button>(clsPage, "btnGCReadyContact").Enabled);

            // Switching the model to HPLC also turns the GC-Ready start signal into HPLC-Ready.
            Choose<ConfigModel>(clsPage, "btnModel", "HPLC", "btnOK");
            Assert.Equal(1, clsAlsg.Parameters.nSamplerMode);
            Assert.Equal("ALS-G HPLC", PageText("txtModel"));
            Assert.Equal("HPLC-Ready", PageText("txtStartSignal"));
            clsController.Close();
        }

        [Fact]
        public void CancelKeepsTheValueAndOkSendsIt()
        {
            StartOnConfigurationPage("1");
            // Cancel must leave both the stored count and the page text at 1.
            Choose<ConfigInjPointForm>(clsPage, "btnMaxInjPoints", "2", "btnCancel");
            Assert.Equal(1, clsAlsg.Parameters.nMaxInjPoints);
            Assert.Equal("1", PageText("txtNoOfInjPoints"));

            Choose<ConfigInjPointForm>(clsPage, "btnMaxInjPoints", "2", "btnOK");
            Assert.Equal(2, clsAlsg.Parameters.nMaxInjPoints);
            Assert.Equal("2", PageText("txtNoOfInjPoints"));
            // Alsg_Api accepts injection points from 0 up to one below the configured count. With
            // 2 configured, it accepts point 1 and refuses point 2.
            Assert.True(clsAlsg.SetMethodInjPointNo(1));
            Assert.False(clsAlsg.SetMethodInjPointNo(2));

            // Reopening the dialog must preselect the value that was confirmed before.
            ConfigInjPointForm clsDialog = Answer<ConfigInjPointForm>(() => Click(clsPage, "btnMaxInjPoints"), f =>
            {
                Assert.Equal("2", Find<ComboBox>(f, "cmbValue").SelectedItem);
                Click(f, "btnCancel");
            });
            Assert.NotNull(clsDialog);
            clsController.Close();
        }

        [Fact]
        public void TrayDialogSetsBothTrays()
        {
            StartOnConfigurationPage("1");
            ConfigTraySelForm clsDialog = Answer<ConfigTraySelForm>(() => Click(clsPage, "btnTraySelect"), f =>
            {
                Find<ComboBox>(f, "cmbTray1").SelectedItem = "02 (4x8) 10 ml";
                Find<ComboBox>(f, "cmbTray2").SelectedItem = "03 (10x20) 0.7 ml";
                Click(f, "btnOK");
            });
            Assert.NotNull(clsDialog);
            // The entries whose texts start with 02 and 03 are stored as tray types 2 and 3, one
            // for each tray.
            Assert.Equal(new short[] { 2, 3 }, clsAlsg.Parameters.nTrayType);
            Assert.Equal("02 (4x8) 10 ml", PageText("txtTray1Type"));
            Assert.Equal("03 (10x20) 0.7 ml", PageText("txtTray2Type"));
            clsController.Close();
        }

        [Fact]
        public void WashStationTypeSetsTheSolventFlags()
        {
            StartOnConfigurationPage("1");
            Assert.False(clsAlsg.bSolvent2Enabled);

            // Type 3 enables the second and third solvents and the internal standard, while Type 4
            // keeps only the second solvent.
            Choose<ConfigWashStatTypForm>(clsPage, "btnWashStationType", "Type 3", "btnOK");
            Assert.Equal("Type 3", PageText("txtWashStationType"));
            Assert.True(clsAlsg.bSolvent2Enabled);
            Assert.True(clsAlsg.bSolvent3Enabled);
            Assert.True(clsAlsg.bIntStdEnabled);

            Choose<ConfigWashStatTypForm>(clsPage, "btnWashStationType", "Type 4", "btnOK");
            Assert.True(clsAlsg.bSolvent2Enabled);
            Assert.False(clsAlsg.bSolvent3Enabled);
            Assert.False(clsAlsg.bIntStdEnabled);
            clsController.Close();
        }

        [Fact]
        public void SyringeSpeedsOutOfRangeAreRefused()
        {
            StartOnConfigurationPage("1");
            // Each case gives an up speed, a down speed and the expected message. 131 is too high
            // and 0 is too low, and 1.5, which is not a whole number, is refused as well.
            string[][] sRefused = { new[] { "131", "100", "Z Up Speed Out of Range" }, new[] { "100", "0", "Z Down Speed Out of Range" }, new[] { "1.5", "100", "Z Up Speed Out of Range" } };

            SetSyringeSpeed clsDialog = Answer<SetSyringeSpeed>(() => Click(clsPage, "btnSyringeSpeed"), f =>
            {
                foreach (string[] sCase in sRefused)
                {
                    Find<TextBox>(f, "txtSpeedUp").Text = sCase[0];
                    Find<TextBox>(f, "txtSpeedDown").Text = sCase[1];
                    ErrorForm clsError = Answer<ErrorForm>(() => Click(f, "btnOK"), e =>
                    {
                        Assert.Equal(sCase[2], Find<Label>(e, "lblErrorMsg").Text);
                        Click(e, "btnOK");
                    });
                    Assert.NotNull(clsError);
                    // After each refusal the dialog stays open, and the stored up speed keeps its
                    // starting value of 130.
                    Assert.True(f.Visible);
                    Assert.Equal(130, clsAlsg.Parameters.nSyrSpeedUp);
                }
                // A valid pair then closes the dialog and shows on the page.
                Find<TextBox>(f, "txtSpeedUp").Text = "100";
                Find<TextBox>(f, "txtSpeedDown").Text = "180";
                Click(f, "btnOK");
            });
            Assert.NotNull(clsDialog);
            Assert.Equal("100", PageText("txtSyrSpeedUp"));
            Assert.Equal("180", PageText("txtSyrSpeedDown"));
            clsController.Close();
        }

        [Fact]
        public void PortWithoutDeviceShowsTheErrorAndGoesBack()
        {
            // No device answers on any port, and the port selection starts at COM1.
            StartOnConfigurationPage("0");
            ComboBox cmbPort = Find<ComboBox>(clsPage, "cmbPort");
            Assert.Equal("COM1:", cmbPort.SelectedItem);

            // Choosing another port fails. The page must then show the error, put the selection
            // back to COM1, keep the stored index at 1 and show the controller as not connected.
            ErrorForm clsError = Answer<ErrorForm>(() => cmbPort.SelectedIndex = 4, e =>
            {
                Assert.Equal("No Device Connected", Find<Label>(e, "lblErrorMsg").Text);
                Click(e, "btnOK");
            });
            Assert.NotNull(clsError);
            Assert.Equal("COM1:", cmbPort.SelectedItem);
            Assert.Equal(1, clsAlsg.Parameters.nComPortIndex);
            Assert.Equal("Not connected", Find<Label>(clsController, "lblConnection").Text);
            clsController.Close();
        }
    }
}
