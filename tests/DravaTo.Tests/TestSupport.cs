using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// The program keeps its .td files beside the running exe, so the tests share them and run one
// after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DravaTo.Tests
{
    /// <summary>
    /// Prepares the program's settings files and the device stand-in's port, and answers the
    /// program's modal dialogs from a timer while the test's own call waits in them.
    /// </summary>
    public abstract class TestSupport : IDisposable
    {
        private static readonly string[] sTdFiles = { "Default.td", "Parameter.td", "Method.td", "Sequence.td" };

        protected TestSupport()
        {
            Reset("1");
        }

        public void Dispose()
        {
            Reset("1");
        }

        /// <summary>
        /// Deletes the settings files and puts the simulated device on the port (0: no device).
        /// </summary>
        protected static void Reset(string sDevicePort)
        {
            foreach (string sName in sTdFiles)
            {
                File.Delete(TdPath(sName));
            }
            Environment.SetEnvironmentVariable("ALSG_STUB_PORT", sDevicePort);
        }

        /// <summary>
        /// Where the program keeps a settings file: beside the running exe (under dotnet test, the
        /// test host).
        /// </summary>
        protected static string TdPath(string sName)
        {
            return Path.Combine(Application.StartupPath, sName);
        }

        protected static Controller StartController()
        {
            Controller clsController = new Controller();
            clsController.Show();
            Application.DoEvents();
            return clsController;
        }

        protected static T Find<T>(Control clsParent, string sName) where T : Control
        {
            return (T)clsParent.Controls.Find(sName, true).Single();
        }

        protected static void Click(Control clsParent, string sName)
        {
            Find<Button>(clsParent, sName).PerformClick();
        }

        /// <summary>
        /// Calls open, which brings up a modal dialog of type T, and answers the dialog once it is
        /// shown. Returns the dialog, or null when none came up. A failure in answer closes the
        /// dialog and is thrown when open returns.
        /// </summary>
        protected static T Answer<T>(Action open, Action<T> answer) where T : Form
        {
            T clsShown = null;
            Exception clsFailure = null;
            Timer tmrAnswer = new Timer();
            tmrAnswer.Interval = 20;
            tmrAnswer.Tick += delegate
            {
                clsShown = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (clsShown != null)
                {
                    tmrAnswer.Stop();
                    try
                    {
                        answer(clsShown);
                    }
                    catch (Exception ex)
                    {
                        clsFailure = ex;
                        clsShown.Close();
                    }
                }
            };
            tmrAnswer.Start();
            open();
            tmrAnswer.Stop();
            if (clsFailure != null)
            {
                ExceptionDispatchInfo.Capture(clsFailure).Throw();
            }
            return clsShown;
        }

        /// <summary>
        /// Brings up the dialog from the button on the form, chooses the item in its list and
        /// presses the answer button.
        /// </summary>
        protected static void Choose<T>(Form clsPage, string sButton, string sItem, string sAnswer) where T : Form
        {
            T clsDialog = Answer<T>(() => Click(clsPage, sButton), f =>
            {
                Find<ComboBox>(f, "cmbValue").SelectedItem = sItem;
                Click(f, sAnswer);
            });
            Assert.NotNull(clsDialog);
        }
    }
}
