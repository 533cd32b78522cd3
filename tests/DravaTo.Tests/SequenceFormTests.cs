/*
 * Exercises the sequence table: the choice lists of its cells, saving to Sequence.td, and running
 * its rows against Alsg_Api. Each test goes through Start, which can set keys of method 1 in
 * Method.td before the controller loads them. Every test works on the page's single DataGridView,
 * whose columns 1 to 3 hold method, tray and vial. A single space marks an empty cell.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSG_DEF;
using ALSG_IF;
using Ini;
using Xunit;

namespace DravaTo.Tests
{
    public class SequenceFormTests : TestSupport
    {
        private Controller clsController;
        private SequenceForm clsPage;
        private DataGridView dgvSeqTable;

        /// <summary>
        /// Starts the program after setting method 1's keys in Method.td.
        /// </summary>
        private void Start(params string[] sMethodKeys)
        {
            // Creating an Alsg first writes the .td files, so the keys below go into the generated
            // Method.td, which the controller then reads at start.
            new Alsg();
            // sMethodKeys alternates key and value, so its length must be even.
            for (int i = 0; i < sMethodKeys.Length; i += 2)
            {
                new IniFile(TdPath("Method.td")).IniWriteValue("Method", sMethodKeys[i], sMethodKeys[i + 1]);
            }
            clsController = StartController();
            clsPage = clsController.clsSequence;
            dgvSeqTable = Grid(clsPage);
        }

        private static DataGridView Grid(SequenceForm clsSequence)
        {
            // Single() throws if the page does not hold exactly one grid.
            return clsSequence.Controls.OfType<DataGridView>().Single();
        }

        private void SetRow(int iRow, string sMethod, string sTray, string sVial)
        {
            dgvSeqTable[1, iRow].Value = sMethod;
            dgvSeqTable[2, iRow].Value = sTray;
            dgvSeqTable[3, iRow].Value = sVial;
        }

        private static string[] Row(DataGridView dgvTable, int iRow)
        {
            // Value.ToString() throws on a null cell, so any cell read this way must hold a value,
            // for example the blank " ".
            return new[] { dgvTable[1, iRow].Value.ToString(), dgvTable[2, iRow].Value.ToString(), dgvTable[3, iRow].Value.ToString() };
        }

        private int Choices(int iColumn, int iRow)
        {
            return ((DataGridViewComboBoxCell)dgvSeqTable[iColumn, iRow]).Items.Count;
        }

        [Fact]
        public void ListsFollowTheTrayAndClearEmptiesTheTable()
        {
            Start();
            // A fresh first row offers 11 method entries and 4 tray entries.
            Assert.Equal(11, Choices(1, 0));
            Assert.Equal(4, Choices(2, 0));

            SetRow(0, "10", "Tray I", "105");
            SetRow(1, "1", "Tray II", " ");
            SetRow(2, "2", "WashStation", "3");
            // Each vial list holds one entry more than the tray has vials: Tray I's 105 vials give
            // 106 entries and the wash station's 3 give 4. Row 1, whose vial is blank, has only
            // one entry.
            Assert.Equal(106, Choices(3, 0));
            Assert.Equal(1, Choices(3, 1));
            Assert.Equal(4, Choices(3, 2));

            // btnClear puts every cell back to a single space.
            Click(clsPage, "btnClear");
            Assert.Equal(new[] { " ", " ", " " }, Row(dgvSeqTable, 0));
            Assert.Equal(new[] { " ", " ", " " }, Row(dgvSeqTable, 2));
            clsController.Close();
        }

        [Fact]
        public void SavingSkipsPartlyFilledRows()
        {
            Start();
            SetRow(0, "1", "Tray I", "5");
            // Row 1 gets only a method, so it is partly filled.
            dgvSeqTable[1, 1].Value = "2";
            SetRow(2, "3", "WashStation", "2");
            // The Delete key on a selected row leaves the table's fixed rows in place.
            dgvSeqTable.Rows[1].Selected = true;
            // ProcessDataGridViewKey is protected in DataGridView, so it is called through
            // reflection to send the key.
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgvSeqTable, new object[] { new KeyEventArgs(Keys.Delete) });
            Assert.Equal(clsPage.iSeqTableSize, dgvSeqTable.RowCount);

            // Saving drops row 1 and moves row 2 up. Size counts only the two full rows, and the
            // wash station row is now written at index 1.
            clsPage.SaveSequenceTable();
            Assert.Equal(new[] { "1", "Tray I", "5" }, Row(dgvSeqTable, 0));
            Assert.Equal(new[] { "3", "WashStation", "2" }, Row(dgvSeqTable, 1));
            Assert.Equal(new[] { " ", " ", " " }, Row(dgvSeqTable, 2));
            IniFile clsSeqIni = new IniFile(TdPath("Sequence.td"));
            Assert.Equal("2", clsSeqIni.IniReadValue("Sequence", "Size", ""));
            Assert.Equal("2", clsSeqIni.IniReadValue("Sequence", "Tray[1]", ""));
            clsController.Close();
        }

        [Fact]
        public void VialMovesToTheLastOneWhenTheTrayShrinks()
        {
            Start();
            // Vial 33 fits the 105-vial tray but not the 4x8 tray that is chosen next.
            SetRow(0, "1", "Tray I", "33");
            clsController.ShowPage(ScreenPos.Configuration);
            Answer<ConfigTraySelForm>(() => Click(clsController.clsConfig, "btnTraySelect"), f =>
            {
                Find<ComboBox>(f, "cmbTray1").SelectedItem = "02 (4x8) 10 ml";
                Click(f, "btnOK");
            });

            Click(clsController, "btnSequence");
            // Back on the sequence page, the list offers 32 vials plus one entry. The vial has
            // dropped to the last one, 32, and saving writes that to Vial[0].
            Assert.Equal(33, Choices(3, 0));
            Assert.Equal("32", dgvSeqTable[3, 0].Value);
            clsPage.SaveSequenceTable();
            Assert.Equal("32", new IniFile(TdPath("Sequence.td")).IniReadValue("Sequence", "Vial[0]", ""));
            clsController.Close();
        }

        [Fact]
        public void RunSequenceRunsEachRowAndCountsIt()
        {
            // Method 1 washes twice with solvent 1 before each injection and once after it.
            Start("PRE_SOLV1[0]", "2", "POST_SOLV1[0]", "1");
            SetRow(0, "1", "Tray I", "5");
            SetRow(1, "1", "WashStation", "2");

            // The run form is given no input here.
            RunForm clsRun = Answer<RunForm>(() => Click(clsPage, "btnRun"), f => { });
            Assert.NotNull(clsRun);
            Assert.Equal("2", Find<TextBox>(clsPage, "txtNoRuns").Text);
            Assert.Equal(" ", Find<TextBox>(clsPage, "txtCurRun").Text);
            // Alsg_Api counts reps × (washes + 1) strokes per run. With one repetition that is 1 ×
            // (2 + 1 + 1) = 4, so two rows give 8, and both injections count on the first point.
            Assert.Equal(8, clsController.clsAlsg.Parameters.nStatus_PlungerStrokes);
            Assert.Equal(new[] { 2, 0, 0, 0 }, clsController.clsAlsg.Parameters.nStatus_InjNo);

            // A new page must read back the rows that were run here, so they must also have been
            // saved to Sequence.td.
            SequenceForm clsReadBack = new SequenceForm(clsController.clsAlsg);
            clsReadBack.Show();
            Assert.Equal(new[] { "1", "Tray I", "5" }, Row(Grid(clsReadBack), 0));
            Assert.Equal(new[] { "1", "WashStation", "2" }, Row(Grid(clsReadBack), 1));
            clsReadBack.Close();
            clsController.Close();
        }

        [Fact]
        public void RefusedMethodCommandStopsTheSequence()
        {
            // Point 4 is refused, because Alsg_Api allows points 0 to 3 with its starting count of
            // four.
            Start("INJ_POINT[0]", "4");
            SetRow(0, "1", "Tray I", "5");
            SetRow(1, "1", "Tray I", "6");

            ErrorForm clsError = Answer<ErrorForm>(() => Click(clsPage, "btnRun"), e =>
            {
                Assert.Equal("Injection Point Out of Range", Find<Label>(e, "lblErrorMsg").Text);
                Click(e, "btnOK");
            });
            Assert.NotNull(clsError);
            // The sequence stops at run 1 with nothing counted.
            Assert.Equal("1", Find<TextBox>(clsPage, "txtCurRun").Text);
            Assert.Equal(0, clsController.clsAlsg.Parameters.nStatus_PlungerStrokes);
            clsController.Close();
        }

        [Fact]
        public void AbortAndMissingVialLetTheSequenceGoOn()
        {
            Start();
            clsController.clsAlsg.SetConfigTray(0, (short)TrayType.Type2);
            SetRow(0, "1", "Tray I", "5");
            SetRow(1, "1", "Tray I", "50");
            SetRow(2, "1", "WashStation", "1");

            // Abort is clicked on the run form. Alsg_Api's RunAbort zeroes the injection count, so
            // the single injection counted on point 0 comes from a later row.
            Answer<RunForm>(() => Click(clsPage, "btnRun"), f => Click(f, "btnAbort"));
            // The sequence still finishes, which leaves the current-run box blank.
            Assert.Equal(" ", Find<TextBox>(clsPage, "txtCurRun").Text);
            Assert.Equal(1, clsController.clsAlsg.Parameters.nStatus_InjNo[0]);
            clsController.Close();
        }

        [Fact]
        public void MethodChecksFollowTheSyringeAndTheWashStation()
        {
            Alsg clsAlsg = new Alsg();
            // 8 + 2 = 10 passes with SYR_VOL_10_UL and 8.5 + 2 does not, but the same 8.5 passes
            // in HPLC mode.
            clsAlsg.MethodParameters[0].dSISampleVol = 8;
            clsAlsg.MethodParameters[0].dSIAirGapVol = 2;
            Assert.True(clsAlsg.CheckMethodVolumeInRange(0, SyringeVolume.SYR_VOL_10_UL));
            clsAlsg.MethodParameters[0].dSISampleVol = 8.5;
            Assert.False(clsAlsg.CheckMethodVolumeInRange(0, SyringeVolume.SYR_VOL_10_UL));
            clsAlsg.Parameters.nSamplerMode = (short)SamplerModel.HPLC;
            Assert.True(clsAlsg.CheckMethodVolumeInRange(0, SyringeVolume.SYR_VOL_10_UL));

            // An injection speed of 151 is refused with SYR_VOL_10_UL but accepted with
            // SYR_VOL_25_UL.
            clsAlsg.MethodParameters[0].dInjectionSpeed = 151;
            Assert.False(clsAlsg.CheckMethodSpeedInRange(0, SyringeVolume.SYR_VOL_10_UL));
            Assert.True(clsAlsg.CheckMethodSpeedInRange(0, SyringeVolume.SYR_VOL_25_UL));

            // A post-injection wash with solvent 2 fails the check for WS_TYP_SW and passes it for
            // WS_TYP_SSW.
            clsAlsg.MethodParameters[0].nPostSolv2 = 1;
            Assert.False(clsAlsg.CheckForWashStationInRange(0, WashStationType.WS_TYP_SW));
            Assert.True(clsAlsg.CheckForWashStationInRange(0, WashStationType.WS_TYP_SSW));
        }
    }
}
