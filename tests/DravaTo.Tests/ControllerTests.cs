/*
 * Starts the whole controller against Alsg_Api. The tests check how it hosts the sequence and
 * configuration pages and what it writes to the .td files when it closes. They also check how the
 * SEND_PARAMETER key in Default.td changes what is sent to the device at start.
 */
using System;
using System.Windows.Forms;
using Ini;
using Xunit;

namespace DravaTo.Tests
{
    public class ControllerTests : TestSupport
    {
        [Theory]
        [InlineData("1", "COM 1 connected")]
        [InlineData("0", "Not connected")]
        public void ControllerHostsThePagesAndSavesOnClosing(string sDevicePort, string sConnection)
        {
            // This is set before StartController because Alsg_Api reads it in its constructor, and
            // "0" means no device on any port.
            Environment.SetEnvironmentVariable("ALSG_STUB_PORT", sDevicePort);
            Controller clsController = StartController();

            Assert.Equal(sConnection, Find<Label>(clsController, "lblConnection").Text);
            Assert.Same(clsController, clsController.clsSequence.Parent);
            Assert.Same(clsController, clsController.clsConfig.Parent);
            Assert.True(clsController.clsSequence.Visible);
            Assert.False(clsController.clsConfig.Visible);

            Click(clsController, "btnConfiguration");
            Assert.Equal(ScreenPos.Configuration, clsController.nScreenPos);
            Assert.True(clsController.clsConfig.Visible);
            Assert.False(clsController.clsSequence.Visible);

            // The counter set here must reach Parameter.td when the controller closes, and the
            // empty sequence is saved with size 0.
            clsController.clsAlsg.Parameters.nStatus_PlungerStrokes = 7;
            clsController.Close();
            Assert.Equal("7", new IniFile(TdPath("Parameter.td")).IniReadValue("Status", "PlungerStrokes", ""));
            Assert.Equal("0", new IniFile(TdPath("Sequence.td")).IniReadValue("Sequence", "Size", ""));
        }

        [Fact]
        public void StartSendsTheConfigurationWhenDefaultTdSaysSo()
        {
            Controller clsController = StartController();
            // Alsg_Api starts with four injection points, so point 1 is accepted while nothing has
            // been sent to it.
            Assert.True(clsController.clsAlsg.SetMethodInjPointNo(1));
            clsController.Close();

            new IniFile(TdPath("Default.td")).IniWriteValue("Sonstiges", "SEND_PARAMETER", "True");
            clsController = StartController();
            // With SEND_PARAMETER set, the start sends the stored configuration. Alsg_Api refuses
            // point 1 only when it allows at most one point, and GetError keeps the code of that
            // refusal.
            Assert.False(clsController.clsAlsg.SetMethodInjPointNo(1));
            Assert.Equal(11, clsController.clsAlsg.GetError());
            clsController.Close();
        }
    }
}
