/*
 * Checks how Alsg reads and writes its .td settings files and connects at start, by editing the
 * files with IniFile between two constructions. It also checks IniFile's own rules for writing and
 * looking up keys.
 */
using System;
using System.IO;
using ALSG_IF;
using Ini;
using Xunit;

namespace DravaTo.Tests
{
    public class SettingsFileTests : TestSupport
    {
        [Fact]
        public void FirstStartWritesTheFilesAndTheNextStartReadsThem()
        {
            // The first Alsg writes the three files. The second reads the edited values and finds
            // the device on the stored port 3, because ALSG_STUB_PORT names the same port.
            new Alsg();
            Assert.True(File.Exists(TdPath("Default.td")));
            Assert.True(File.Exists(TdPath("Parameter.td")));
            Assert.True(File.Exists(TdPath("Method.td")));

            IniFile clsParamIni = new IniFile(TdPath("Parameter.td"));
            clsParamIni.IniWriteValue("Configuration", "TS[0]", "2");
            clsParamIni.IniWriteValue("Sonstiges", "COMNR", "3");
            new IniFile(TdPath("Method.td")).IniWriteValue("Method", "INJ_POINT[0]", "2");
            new IniFile(TdPath("Default.td")).IniWriteValue("Sonstiges", "SEND_PARAMETER", "True");
            Environment.SetEnvironmentVariable("ALSG_STUB_PORT", "3");

            Alsg clsAlsg = new Alsg();
            Assert.Equal(2, clsAlsg.Parameters.nTrayType[0]);
            Assert.Equal(2, clsAlsg.MethodParameters[0].nInjPoint);
            Assert.True(clsAlsg.DefaultParameter.bSendParameter);
            Assert.Equal(3, clsAlsg.Parameters.nComPortIndex);
            Assert.True(clsAlsg.bDeviceConnected);
            Assert.Equal(3, clsAlsg.GetDevicePortNo());
        }

        /// <summary>
        /// Each row gives the port stored in Parameter.td, the port Alsg_Api simulates, and the
        /// expected port and connection state. When the stored port fails, a search follows and
        /// takes the port it finds, or the stored port is kept if nothing answers.
        /// </summary>
        [Theory]
        [InlineData("3", "3", 3, true)]
        [InlineData("1", "2", 2, true)]
        [InlineData("1", "0", 1, false)]
        public void ConnectTriesTheStoredPortThenSearches(string sStoredPort, string sDevicePort, int nPort, bool bConnected)
        {
            new Alsg();
            new IniFile(TdPath("Parameter.td")).IniWriteValue("Sonstiges", "COMNR", sStoredPort);
            Environment.SetEnvironmentVariable("ALSG_STUB_PORT", sDevicePort);

            Alsg clsAlsg = new Alsg();
            Assert.Equal(nPort, clsAlsg.Parameters.nComPortIndex);
            Assert.Equal(bConnected, clsAlsg.bDeviceConnected);
            Assert.Equal(bConnected, clsAlsg.CheckConnection());

            // Alsg_Api.CheckConnection alone fails once disconnected, yet Alsg's answer must stay
            // the same after DisConnect.
            clsAlsg.DisConnect();
            Assert.Equal(bConnected, clsAlsg.CheckConnection());
        }

        [Fact]
        public void ReadParameterFileClampsTheXAxis()
        {
            new Alsg();
            IniFile clsParamIni = new IniFile(TdPath("Parameter.td"));
            clsParamIni.IniWriteValue("Sonstiges", "X_AXIS_MAX", "500");
            clsParamIni.IniWriteValue("Installation", "INJ_POINT_x[0]", "480");
            clsParamIni.IniWriteValue("Installation", "TRAY_x[1]", "300");

            Alsg clsAlsg = new Alsg();
            // X_AXIS_MAX is held between 250 and 470, and positions are cut to it. A value of 500
            // gives 470 and pulls the injection point from 480 down to 470, while tray x 300
            // stays. A value of 100 gives 250, and the tray moves to 250.
            Assert.Equal(470, clsAlsg.Parameters.dxAxisMax);
            Assert.Equal(470, clsAlsg.Parameters.dInjPointAdjX[0]);
            Assert.Equal(300, clsAlsg.Parameters.dTrayAdjX[1]);

            clsParamIni.IniWriteValue("Sonstiges", "X_AXIS_MAX", "100");
            clsAlsg = new Alsg();
            Assert.Equal(250, clsAlsg.Parameters.dxAxisMax);
            Assert.Equal(250, clsAlsg.Parameters.dTrayAdjX[1]);
        }

        [Fact]
        public void IniFileReplacesInPlaceAndComparesNamesWithoutCase()
        {
            string sPath = TdPath("Sequence.td");
            IniFile clsIni = new IniFile(sPath);
            // A missing key returns the given default.
            Assert.Equal("none", clsIni.IniReadValue("Status", "Injections[1]", "none"));

            clsIni.IniWriteValue("Status", "Injections[1]", "5");
            clsIni.IniWriteValue("Other", "Key", "x");
            clsIni.IniWriteValue("Status", "Injections[2]", "6");
            // A write with an empty key leaves the file unchanged. The write with different case
            // replaces the value of Injections[1] in place and keeps its original spelling and
            // order.
            clsIni.IniWriteValue("Status", "", "");
            clsIni.IniWriteValue("status", "INJECTIONS[1]", "7");

            Assert.Equal(new[] { "[Status]", "Injections[1]=7", "Injections[2]=6", "[Other]", "Key=x" }, File.ReadAllLines(sPath));
            Assert.Equal("6", clsIni.IniReadValue("STATUS", "injections[2]", "none"));
            // CheckSection matches key names without regard to case, and only within the given
            // section.
            Assert.True(clsIni.CheckSection("Other", "key"));
            Assert.False(clsIni.CheckSection("Other", "Injections[1]"));
        }
    }
}
