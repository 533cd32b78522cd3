/*
 * Lets the user build a list of runs, each a method, tray and vial chosen from drop-downs in a
 * grid of iSeqTableSize rows. The list is stored in Sequence.td in the startup folder and run on
 * the Alsg object passed in. The constructor builds the grid and reads the saved list into
 * sSeqTable, and Load clears the grid and fills it from that array. Saving copies the filled rows
 * back into sSeqTable, packed to the front, shows them again and writes the file. Running saves
 * first, then executes each stored run in order and stops on a failed run or an unlisted error
 * code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSG_IF;

using Ini;
using System.Globalization;
using ALSG_DEF;

namespace DravaTo
{
    public partial class SequenceForm : Form
    {
        #region Private_Members

        /// <summary>
        /// The constructor sizes both arrays and the grid's row count from this value, and every
        /// loop over the grid assumes all three hold this many entries.
        /// </summary>
        public int iSeqTableSize = 105;
        private int iRowHeight = 25;
                
        /// <summary>
        /// Runs packed to the front, one per fully filled grid row. Only the first iNumberOfRuns
        /// entries are meaningful, and later ones keep whatever they held before.
        /// </summary>
        private tSequenceTable[] sSeqTable;
        /// <summary>
        /// Holds one entry per grid row; only iVial is used. It stores the vial index last picked
        /// in that row, which UpdateVialColumn compares against the size of a rebuilt vial list.
        /// </summary>
        private tSequenceTable[] sSeqTempTable;
        private int iNumberOfRuns;

        private Ini.IniFile SeqIni;

        /// <summary>
        /// Set only in Load. Until then SaveSequenceTable does nothing.
        /// </summary>
        private bool bSeqLoaded;

        #endregion

        #region Public_Members
        public Alsg clsPelvotec;
        public ErrorForm clsError;
        public RunForm clsRun;
        #endregion

        #region Public_Methods
        public SequenceForm(Alsg Pelvotec)
        {
            // Must be assigned before the grid is built, because AddRow calls UpdateVialColumn,
            // which reads the tray types from clsPelvotec.Parameters.
            clsPelvotec = Pelvotec;

            InitializeComponent();
            clsError = new ErrorForm();
            clsError.Hide();
            // Both arrays are filled before CreateSequenceTable, because adding rows runs AddRow
            // and the cell-change handler, which read and write sSeqTempTable.
            sSeqTable = new tSequenceTable[iSeqTableSize ];
            sSeqTempTable = new tSequenceTable[iSeqTableSize];
            for (int i = 0; i < iSeqTableSize ; i++)
            {
                sSeqTempTable[i].iVial = 0;
                sSeqTable[i] = new tSequenceTable();
                sSeqTable[i].iMethod = 0;
                sSeqTable[i].iTray = 0;
                sSeqTable[i].iVial = 0;
            }
            CreateSequenceTable();

            // If the Size key is missing, nothing is read and iNumberOfRuns stays 0, so Load shows
            // an empty grid.
            SeqIni = new IniFile(Application.StartupPath + "\\Sequence.td");
            if (SeqIni.CheckSection("Sequence", "Size"))
            {
                ReadSequenceTd();
            }
        }

        /// <summary>
        /// Setting the blank values raises CellValueChanged, which resets each sSeqTempTable vial
        /// to 0. UpdateSequenceTable then sets the stored runs into the top rows.
        /// </summary>
        private void SequenceForm_Load(object sender, EventArgs e)
        {
            ClearSequenceTable();
            UpdateSequenceTable();
            bSeqLoaded = true;
        }

        /// <summary>
        /// Each value's default is the current in-memory value, so a missing key leaves that field
        /// unchanged. Size must not exceed the length of sSeqTable, because it bounds the index
        /// loop. A value that isn't an integer makes Convert.ToInt32 throw.
        /// </summary>
        private void ReadSequenceTd()
        {
            string buffer = SeqIni.IniReadValue("Sequence", "Size", iNumberOfRuns.ToString(CultureInfo.InvariantCulture));
            iNumberOfRuns = Convert.ToInt32(buffer);

            string key;
            for (int i = 0; i < iNumberOfRuns; i++)
            {
                key = "Method[" + i.ToString() + "]";
                buffer = SeqIni.IniReadValue("Sequence", key, sSeqTable[i].iMethod.ToString(CultureInfo.InvariantCulture));
                sSeqTable[i].iMethod = Convert.ToInt32(buffer);

                key = "Tray[" + i.ToString() + "]";
                buffer = SeqIni.IniReadValue("Sequence", key, sSeqTable[i].iTray.ToString(CultureInfo.InvariantCulture));
                sSeqTable[i].iTray = Convert.ToInt32(buffer);

                key = "Vial[" + i.ToString() + "]";
                buffer = SeqIni.IniReadValue("Sequence", key, sSeqTable[i].iVial.ToString(CultureInfo.InvariantCulture));
                sSeqTable[i].iVial = Convert.ToInt32(buffer);
            }
        }

        /// <summary>
        /// Writes Size and then one Method, Tray and Vial key per run, using the same stored
        /// numbers as sSeqTable. Only the first Size entries are read back later.
        /// </summary>
        private void WriteSequenceTd()
        {
            SeqIni.IniWriteValue("Sequence", "Size", iNumberOfRuns.ToString(CultureInfo.InvariantCulture));

            string key;
            for (int i = 0; i < iNumberOfRuns; i++)
            {
                key = "Method[" + i.ToString() + "]";
                SeqIni.IniWriteValue("Sequence", key, sSeqTable[i].iMethod.ToString(CultureInfo.InvariantCulture));

                key = "Tray[" + i.ToString() + "]";
                SeqIni.IniWriteValue("Sequence", key, sSeqTable[i].iTray.ToString(CultureInfo.InvariantCulture));

                key = "Vial[" + i.ToString() + "]";
                SeqIni.IniWriteValue("Sequence", key, sSeqTable[i].iVial.ToString(CultureInfo.InvariantCulture));
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearSequenceTable();
        }

       
        /// <summary>
        /// The bSeqLoaded guard matters here. Before Load, every grid row is blank, so
        /// GetSequenceTableData would find 0 runs and the file would be written with Size 0. After
        /// saving, the grid is cleared and refilled, so gaps close and the filled rows appear
        /// packed at the top.
        /// </summary>
        public void SaveSequenceTable()
        {
            if (bSeqLoaded == true)
            {
                GetSequenceTableData();
                ClearSequenceTable();
                UpdateSequenceTable();
                WriteSequenceTd();
            }
        }

        /// <summary>
        /// Saving first brings sSeqTable and iNumberOfRuns in line with the grid before RunSequence
        /// reads them.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            SaveSequenceTable();
            RunSequence();
        }

        #endregion
       
        #region Private_Methods

        /// <summary>
        /// Builds the grid in code rather than in InitializeComponent. It sits below the title
        /// label at y 45 and is 525 high, ending above the buttons.
        /// </summary>
        private void CreateSequenceTable()
        {
            this.dgvSeqTable = new System.Windows.Forms.DataGridView();

            dgvSeqTable.Size = new Size(this.Size.Width, 525);
            dgvSeqTable.Location = new Point(0, 45);

            dgvSeqTable.AllowUserToAddRows = false;
            dgvSeqTable.AllowUserToResizeColumns = false;
            dgvSeqTable.AllowUserToResizeRows = false;
            dgvSeqTable.RowHeadersVisible = false;
            dgvSeqTable.AllowUserToDeleteRows = false;
            dgvSeqTable.AllowUserToOrderColumns = false;           
            dgvSeqTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                 
            // Column 0 shows the row number and is read-only. Columns 1 to 3 are the Method, Tray
            // and Vial drop-downs that all other methods address by index.
            dgvSeqTable.Columns.Add(new DataGridViewTextBoxColumn());
            dgvSeqTable.Columns.Add(new DataGridViewComboBoxColumn());
            dgvSeqTable.Columns.Add(new DataGridViewComboBoxColumn());
            dgvSeqTable.Columns.Add(new DataGridViewComboBoxColumn()); 

            dgvSeqTable.Columns[0].Name = "#";
            dgvSeqTable.Columns[0].ValueType = typeof(int);
            dgvSeqTable.Columns[0].ReadOnly = true;

            dgvSeqTable.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvSeqTable.Columns[1].Name = "Method";
            dgvSeqTable.Columns[1].ValueType = typeof(string);

            dgvSeqTable.Columns[2].Name = "Tray";
            dgvSeqTable.Columns[2].ValueType = typeof(string);
            dgvSeqTable.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvSeqTable.Columns[3].Name = "Vial";
            dgvSeqTable.Columns[3].ValueType = typeof(string);
            dgvSeqTable.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;


            // The handlers are attached before the rows are added, so RowsAdded runs AddRow to
            // fill each new row's drop-downs.
            dgvSeqTable.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvSeqTable_RowsAdded);
            dgvSeqTable.CellValueChanged += new DataGridViewCellEventHandler(dgvSeqTable_CellValueChanged);
            
            // The four columns take 8, 30, 30 and 29 percent of the grid width, using integer
            // division. For a width of 594 that gives 47, 178, 178 and 172 pixels.
            dgvSeqTable.Columns[0].Width = dgvSeqTable.Size.Width * 8 / 100;
            dgvSeqTable.Columns[1].Width = dgvSeqTable.Size.Width * 30 / 100;
            dgvSeqTable.Columns[2].Width = dgvSeqTable.Size.Width * 30 / 100;
            dgvSeqTable.Columns[3].Width = dgvSeqTable.Size.Width * 29 / 100;

            // Adding rows
            dgvSeqTable.Rows.Add(iSeqTableSize);

            this.Controls.Add(dgvSeqTable);

        }

        /// <summary>
        /// This also fires when code sets a cell value. For example, UpdateSequenceTable setting a
        /// tray rebuilds that row's vial list here.
        /// </summary>
        private void dgvSeqTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == 2) // Tray Dropdown
            {                
                DataGridViewComboBoxCell cmboTray;
                cmboTray = (DataGridViewComboBoxCell)dgvSeqTable[e.ColumnIndex, e.RowIndex];
                if (cmboTray.Value.ToString().CompareTo(" ") != 0)
                {
                    // Item positions map to stored tray numbers: "Tray I" gives 0, "Tray II" gives
                    // 1 and "WashStation" gives 2.
                    int iTray = cmboTray.Items.IndexOf(cmboTray.Value) - 1; // Will return -1 if no row is selected
                    UpdateVialColumn(e.RowIndex, iTray);
                    DataGridViewComboBoxCell cmboVial = (DataGridViewComboBoxCell)dgvSeqTable[3, e.RowIndex];
                    // After a tray change, the vial resets to blank. That change comes back
                    // through this handler and sets the row's remembered vial index to 0.
                    cmboVial.Value = cmboVial.Items[0].ToString();
                }
            }
            if (e.ColumnIndex == 3) // Vial Dropdown
            {   
                DataGridViewComboBoxCell cmboVial;
                cmboVial = (DataGridViewComboBoxCell)dgvSeqTable[e.ColumnIndex, e.RowIndex];
                // The vial index equals the displayed vial number, because the blank entry is at
                // 0. For example, "7" is at index 7.
                sSeqTempTable[e.RowIndex].iVial = cmboVial.Items.IndexOf(cmboVial.Value);                
            }
        }

        /// <summary>
        /// Fills one new row. Every drop-down starts on its blank entry, and the vial list is first
        /// built for tray index 0 even though the tray is blank.
        /// </summary>
        private void AddRow(int iRowIndex)
        {
            dgvSeqTable[0, iRowIndex].Value = iRowIndex + 1;

            dgvSeqTable.Rows[iRowIndex].Height = iRowHeight;
            DataGridViewComboBoxCell cmboTray = (DataGridViewComboBoxCell)dgvSeqTable[2, iRowIndex];
            cmboTray.Items.Add(" ");
            cmboTray.Items.Add("Tray I");
            cmboTray.Items.Add("Tray II");
            cmboTray.Items.Add("WashStation");
            cmboTray.Value = cmboTray.Items[0].ToString();

            DataGridViewComboBoxCell cmboMethod = (DataGridViewComboBoxCell)dgvSeqTable[1, iRowIndex];
            cmboMethod.Items.Add(" ");
            // The method list is blank plus "1" to "10". The stored method is the item index minus
            // 1, so "1" is stored as 0.
            for (int iIndex = 1; iIndex <= 10; iIndex++)
            {
                cmboMethod.Items.Add(iIndex.ToString());
            }
            cmboMethod.Value = cmboMethod.Items[0].ToString();

            DataGridViewComboBoxCell cmboVial = (DataGridViewComboBoxCell)dgvSeqTable[3, iRowIndex];            
            UpdateVialColumn(iRowIndex, 0);
            cmboVial.Value = cmboVial.Items[0].ToString();           
        }

        private void dgvSeqTable_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < e.RowCount; i++)
            {
                AddRow(e.RowIndex + i);
            }
        }

        /// <summary>
        /// iTray is the stored tray number. A value of 2 means the wash station, which offers 3
        /// vials. For 0 or 1, the count depends on that tray's type: 105, 32, 56 or 0, and any
        /// unlisted type also gives 0. For example, if a row remembers vial 50 and its tray is
        /// switched to a 32-vial type, Count is 33, so "32" is selected.
        /// </summary>
        private void UpdateVialColumn(int iRowIndex, int iTray)
        {
            int iVials = 0;
            if (iTray != 2)
            {
                switch (clsPelvotec.Parameters.nTrayType[iTray])
                {
                    case (int)TrayType.Type0:
                        iVials = 0;
                        break;
                    case (int)TrayType.Type1:
                    case (int)TrayType.Type1q:
                        iVials = 105;
                        break;
                    case (int)TrayType.Type2:
                    case (int)TrayType.Type2q:
                        iVials = 32;
                        break;
                    case (int)TrayType.Type3:
                        iVials = 56;
                        break;
                }
            }
            else
            {
                // WashStation is selected
                iVials = 3;
            }
            DataGridViewComboBoxCell cmboVial = (DataGridViewComboBoxCell)dgvSeqTable[3, iRowIndex];
            cmboVial.Items.Clear();
            cmboVial.Items.Add(" ");
            for (int iVial = 1; iVial <= iVials; iVial++)
            {
                cmboVial.Items.Add(iVial.ToString());
            }

            // Only when the remembered vial is no longer listed is the selection moved to the last
            // item.
            if (cmboVial.Items.Count <= sSeqTempTable[iRowIndex].iVial)
                cmboVial.Value = cmboVial.Items[cmboVial.Items.Count - 1].ToString();
        }

        /// <summary>
        /// Puts the first iNumberOfRuns stored runs into the top grid rows. The remembered vial is
        /// copied first, so the vial list that the tray change rebuilds is compared against it.
        /// Method and tray add 1 to reach their item index, while vial uses its stored value as the
        /// index.
        /// </summary>
        private void UpdateSequenceTable()
        {
            DataGridViewComboBoxCell cmboMethod;
            DataGridViewComboBoxCell cmboTray;
            DataGridViewComboBoxCell cmboVial;
            for (int i = 0; i < iNumberOfRuns; i++)
            {
                sSeqTempTable[i].iVial = sSeqTable[i].iVial;

                cmboMethod = (DataGridViewComboBoxCell)dgvSeqTable[1, i];
                cmboTray = (DataGridViewComboBoxCell)dgvSeqTable[2, i];
                cmboVial = (DataGridViewComboBoxCell)dgvSeqTable[3, i];
                
                if (cmboMethod.Items.Count > 1)
                    cmboMethod.Value = cmboMethod.Items[sSeqTable[i].iMethod + 1].ToString();

                if (cmboTray.Items.Count > 1)
                    cmboTray.Value = cmboTray.Items[sSeqTable[i].iTray + 1].ToString();

                if (cmboVial.Items.Count > 1)
                    cmboVial.Value = cmboVial.Items[sSeqTable[i].iVial].ToString();
            }
        }

        /// <summary>
        /// Resets all rows to blank but leaves each vial list as it was last built.
        /// </summary>
        private void ClearSequenceTable()
        {
            DataGridViewComboBoxCell cmboMethod;
            DataGridViewComboBoxCell cmboTray;
            DataGridViewComboBoxCell cmboVial;

            for (int i = 0; i < iSeqTableSize ; i++)
            {  
                cmboMethod = (DataGridViewComboBoxCell)dgvSeqTable[1, i];
                cmboMethod.Value = cmboMethod.Items[0].ToString();
                cmboTray = (DataGridViewComboBoxCell)dgvSeqTable[2, i];
                cmboTray.Value = cmboTray.Items[0].ToString();
                cmboVial = (DataGridViewComboBoxCell)dgvSeqTable[3, i];
                cmboVial.Value = cmboVial.Items[0].ToString();
            }
        }
        /// <summary>
        /// A row counts as a run only when method, tray and vial are all non-blank. For example, if
        /// rows 1 and 3 are filled and row 2 is blank, they become runs 0 and 1.
        /// </summary>
        private void GetSequenceTableData()
        {
            iNumberOfRuns = 0;
            DataGridViewComboBoxCell cmboMethod;
            DataGridViewComboBoxCell cmboTray;
            DataGridViewComboBoxCell cmboVial;

            for (int i = 0; i < iSeqTableSize ; i++)
            {
                cmboMethod = (DataGridViewComboBoxCell)dgvSeqTable[1, i];
                cmboTray = (DataGridViewComboBoxCell)dgvSeqTable[2, i];
                cmboVial = (DataGridViewComboBoxCell)dgvSeqTable[3, i];

                if (cmboMethod.Value.ToString().CompareTo(" ") != 0 && cmboTray.Value.ToString().CompareTo(" ") != 0 && cmboVial.Value.ToString().CompareTo(" ") != 0)
                {
                    sSeqTable[iNumberOfRuns].iMethod = cmboMethod.Items.IndexOf(cmboMethod.Value) - 1;
                    sSeqTable[iNumberOfRuns].iTray = cmboTray.Items.IndexOf(cmboTray.Value) - 1;
                    sSeqTable[iNumberOfRuns].iVial = cmboVial.Items.IndexOf(cmboVial.Value);
                    iNumberOfRuns++;
                }
            }
            Console.WriteLine("Number Of Runs = " + iNumberOfRuns);
        }

        /// <summary>
        /// Rebuilds the vial list of every row with a tray chosen, for example after tray types
        /// change. Unlike the cell handler, it keeps the chosen vial unless it falls outside the
        /// new list.
        /// </summary>
        public void UpdateForm()
        {
            // Copied code for updating vial column when the tray type is changed
            for (int i = 0; i < iSeqTableSize ; i++)
            {
                DataGridViewComboBoxCell cmboTray = (DataGridViewComboBoxCell)dgvSeqTable[2, i];
                if (cmboTray.Value.ToString().CompareTo(" ") != 0)
                {
                    int iTray = cmboTray.Items.IndexOf(cmboTray.Value) - 1; // Will return -1 if no row is selected
                    UpdateVialColumn(i, iTray);
                }
            }
       }

        /// <summary>
        /// Runs one stored entry. It checks the connection and then the method. It executes the
        /// method's commands, showing the error text in a modal dialog if they fail. It then starts
        /// the run, waits on a modal RunForm, and adds the plunger strokes and injections to the
        /// status counters. It returns false on any failed step.
        /// </summary>
        private bool RunSequence(int iSeqNo)
        {
            if (clsPelvotec.CheckConnection() == false)
            {
                this.ParentForm.Refresh();
                Console.Beep();
                return false;
            }

            if (!clsPelvotec.CheckValidRun(sSeqTable[iSeqNo].iMethod))
            {
                Console.Beep();
                return false;
            }
            else
            {
                this.ParentForm.Refresh();

                if (!clsPelvotec.ExecuteAllMethodCommands(sSeqTable[iSeqNo].iMethod))
                {
                    Console.Beep();
                    clsError.UpdateErrorMsg(clsPelvotec.GetErrorText(clsPelvotec.GetError()));
                    clsError.ShowDialog();
                    return false;
                }
                else
                {
                    short iTray = 0;
                    // Stored tray 2 (wash station) is sent as MiscValues.WashStationTrayValue.
                    // Trays 0 and 1 are sent as they are.
                    if (sSeqTable[iSeqNo].iTray == 2)
                    {
                        iTray = (short)MiscValues.WashStationTrayValue;
                    }
                    else
                    {
                        iTray = (short)sSeqTable[iSeqNo].iTray;
                    }                    

                    clsPelvotec.RunMethod(iTray, (short)sSeqTable[iSeqNo].iVial,1);

                    clsRun = new RunForm(clsPelvotec);
                    clsRun.ShowDialog();
                    clsRun.Close();

                    clsPelvotec.Parameters.nStatus_PlungerStrokes += (short)clsPelvotec.GetPlungerStrokes();
                    // The injection count is added under the injection point of the method that
                    // just ran.
                    clsPelvotec.Parameters.nStatus_InjNo[clsPelvotec.MethodParameters[sSeqTable[iSeqNo].iMethod].nInjPoint] += (short)clsPelvotec.GetInjections();
                    return true;
                }
            }
        }

        /// <summary>
        /// Shows the total and the 1-based current run. A false result stops the loop and leaves
        /// the failing run number shown.
        /// </summary>
        private void RunSequence()
        {
            txtNoRuns.Text = iNumberOfRuns.ToString();

            for (int iSeqNo = 0; iSeqNo < iNumberOfRuns; iSeqNo++)
            {
                txtCurRun.Text = (iSeqNo+1).ToString();

                if (!RunSequence(iSeqNo))
                {
					return;
				}
				else
				{
					// After a run that returned true, these four error codes still let the
					// sequence go on to the next run. Any other code blanks the current-run box
					// and stops.
					int iError = clsPelvotec.GetError();
					switch (iError)
					{
						case (int)AlsgErrors.ERROR_NO:
						case (int)AlsgErrors.ERROR_VIAL_RANGE:
                        case (int)AlsgErrors.ERROR_VIAL_MISSING:
                        case (int)AlsgErrors.THROW_ABORT:
                            break;
						default:
							txtCurRun.Text = " ";
							return;
					}
				}
			}
            txtCurRun.Text = " ";
        }
        #endregion
    }
}
