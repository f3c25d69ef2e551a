using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DataCollectorInterface;

namespace DataCollector
{
    /// <summary>
    /// The data collector's window: a grid over Manager.userData, one row per scenario, with the
    /// commands that add, update and delete scenarios, open and save collections, add and remove
    /// descriptor columns and use presets. Selecting a scenario opens its files in the players.
    /// </summary>
    public partial class MotionClipForm : Form
    {
        public Manager mgr;
        /// <summary>
        /// True while a grid cell is being edited; the player then passes no key to the collector, so
        /// the editor gets them.
        /// </summary>
        public bool _forwardAllKeys = false;
        DataView scenarioView;
        bool selectingGridRow = false;

        public MotionClipForm()
        {
            InitializeComponent();
        }

        public void initializeDataCollector(DataCollectorToPlayer player)
        {
            mgr = new Manager(player);
            mgr.NewRowAddedEvent += mgr_NewRowAddedEvent;
            mgr.SelectedRowHasChangedEvent += mgr_SelectedRowHasChangedEvent;
            mgr.DataHasChangedEvent += mgr_DataHasChangedEvent;
            mgr.FilterViewEvent += mgr_FilterViewEvent;
            mgr.initializeNewDataTable();
        }

        public void showMotionClip(bool asDialog)
        {
            if (asDialog) ShowDialog();
            else Show();
        }

        #region Manager events
        /// <summary>
        /// Manager replaces its tables when a collection is opened, reset or restored, and adds,
        /// renames or removes columns, so the grid is bound again when userData or its columns are
        /// not the ones it shows (binding again moves the current cell and the scroll). CUMULATIVE
        /// is not stored in the files, so numbers and times are worked out again once loading is
        /// over.
        /// </summary>
        void mgr_DataHasChangedEvent()
        {
            bool sameColumns = scenarioView != null && scenarioView.Table == mgr.userData && dataGridView1.Columns.Count == mgr.userData.Columns.Count;
            for (int i = 0; sameColumns && i < dataGridView1.Columns.Count; i++)
                sameColumns = dataGridView1.Columns[i].DataPropertyName == mgr.userData.Columns[i].ColumnName;
            if (!sameColumns)
            {
                scenarioView = new DataView(mgr.userData);
                scenarioView.RowFilter = mgr.Filter;
                dataGridView1.DataSource = scenarioView;
            }
            if (!mgr.Turnstile.Check()) mgr.updateClipNumbersAndTiming();
        }

        void mgr_FilterViewEvent(string newFilter)
        {
            // An invalid expression throws here, and Manager then keeps the previous filter.
            scenarioView.RowFilter = newFilter;
        }

        void mgr_NewRowAddedEvent(DataRow NewDataRow)
        {
            // A new scenario hidden by the filter could not be seen or selected.
            if (viewIndexOf(NewDataRow) < 0) mgr.Filter = "";
        }

        void mgr_SelectedRowHasChangedEvent(DataRow SelectedDataRow)
        {
            if (SelectedDataRow == null) return;
            showInGrid(SelectedDataRow);
            openScenarioFiles(SelectedDataRow);
        }
        #endregion

        #region Scenario selection
        /// <summary>
        /// Hands the scenario's 8 files, sync moments and begin/end range to the players, with the
        /// scenario's drawings.
        /// </summary>
        void openScenarioFiles(DataRow row)
        {
            double beginMS = milliseconds(row[mgr.STR_BEGIN]);
            double endMS = milliseconds(row[mgr.STR_END]);
            List<playerFileInfo> theFiles = new List<playerFileInfo>();
            for (int cam = 1; cam <= 8; cam++)
            {
                playerFileInfo pfi = new playerFileInfo();
                pfi.VideoFilename = row[mgr.STR_FILE + cam.ToString()].ToString();
                pfi.syncMoment = milliseconds(row[mgr.STR_SYNC + cam.ToString()]);
                pfi.beginMoment = beginMS;
                pfi.endMoment = endMS;
                theFiles.Add(pfi);
            }
            mgr.clearDrawings();
            mgr.toThePlayer.dc_openListOfVideos(theFiles);
            mgr.loadDrawings();
        }

        double milliseconds(object timeSpanText)
        {
            TimeSpan ts;
            TimeSpan.TryParse(timeSpanText.ToString(), out ts);
            return ts.TotalMilliseconds;
        }

        int viewIndexOf(DataRow row)
        {
            for (int i = 0; i < scenarioView.Count; i++)
            {
                if (scenarioView[i].Row == row) return i;
            }
            return -1;
        }

        /// <summary>
        /// Selecting the scenario that is already active opens its files again.
        /// </summary>
        void selectViewRow(int viewIndex)
        {
            DataRow row = scenarioView[viewIndex].Row;
            int ndx = mgr.userData.Rows.IndexOf(row);
            if (ndx == mgr.activeDataRowNdx) openScenarioFiles(row);
            else mgr.activeDataRowNdx = ndx;
        }

        public void selectFirstClip()
        {
            if (scenarioView.Count > 0) selectViewRow(0);
        }

        /// <summary>
        /// Moves through the scenarios in the order the grid shows them. Returns false, selecting
        /// nothing, when that would leave the list.
        /// </summary>
        public bool selectNextClip(int skip)
        {
            int i = viewIndexOf(mgr.GetTheActiveDataRow()) + skip;
            if (i < 0 || i >= scenarioView.Count) return false;
            selectViewRow(i);
            return true;
        }

        public bool selectPreviousClip(int skip)
        {
            DataRow active = mgr.GetTheActiveDataRow();
            if (active == null) return false;
            int i = viewIndexOf(active) - skip;
            if (i < 0 || i >= scenarioView.Count) return false;
            selectViewRow(i);
            return true;
        }

        void showInGrid(DataRow row)
        {
            selectingGridRow = true;
            try
            {
                foreach (DataGridViewRow gr in dataGridView1.Rows)
                {
                    DataRowView drv = gr.DataBoundItem as DataRowView;
                    if (drv != null && drv.Row == row)
                    {
                        if (dataGridView1.CurrentRow != gr) dataGridView1.CurrentCell = gr.Cells[dataGridView1.CurrentCell == null ? 0 : dataGridView1.CurrentCell.ColumnIndex];
                        break;
                    }
                }
            }
            finally
            {
                selectingGridRow = false;
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (selectingGridRow || mgr == null || mgr.Turnstile.Check()) return;
            if (dataGridView1.CurrentRow == null) return;
            DataRowView drv = dataGridView1.CurrentRow.DataBoundItem as DataRowView;
            if (drv == null) return;
            mgr.activeDataRowNdx = mgr.userData.Rows.IndexOf(drv.Row);
        }

        /// <summary>
        /// Mono highlights a row whose header is clicked but raises no RowHeaderMouseClick and
        /// leaves the current row where it was, so that row's cell is made current here.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dataGridView1.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.RowHeader) return;
            dataGridView1.CurrentCell = dataGridView1.Rows[hit.RowIndex].Cells[dataGridView1.CurrentCell == null ? 0 : dataGridView1.CurrentCell.ColumnIndex];
        }
        #endregion

        #region Player events
        public bool willOpenFileEvent(int player, string theFile, bool isNewRecording)
        {
            return true;
        }

        public void fileOpenedEvent(int player, string theFile, bool isNewRecording)
        {
            handleSomethingHasChanged();
        }

        /// <summary>
        /// Shows the range the players have now, which is what Add and Update take.
        /// </summary>
        public void handleSomethingHasChanged()
        {
            playerState ps = mgr.toThePlayer.dc_getPlayerState();
            if (ps == null || ps.OpenVideoFiles == null || ps.OpenVideoFiles.Count == 0) return;
            playerRangeLabel.Text = mgr.truncateTimeSpanString(TimeSpan.FromMilliseconds(ps.OpenVideoFiles[0].beginMoment).ToString())
                + " - " + mgr.truncateTimeSpanString(TimeSpan.FromMilliseconds(ps.OpenVideoFiles[0].endMoment).ToString());
        }

        /// <summary>
        /// With Play all checked, the next scenario is opened and played when one ends.
        /// </summary>
        public void reachedEndOfVideo(int player)
        {
            if (playAllButton.Checked && selectNextClip(1)) mgr.toThePlayer.dc_playPauseVideos(true);
        }

        /// <summary>
        /// Keys the player passes on: Insert adds a scenario, Page Up and Page Down select the
        /// previous and next one. Other keys go back to the player (the form's own handling would
        /// pass them up through the panel it is docked in to the player again).
        /// </summary>
        public new bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Insert: mgr.addNewRow(); return true;
                case Keys.PageDown: return selectNextClip(1);
                case Keys.PageUp: return selectPreviousClip(1);
            }
            return false;
        }
        #endregion

        #region Commands
        private void newButton_Click(object sender, EventArgs e)
        {
            mgr.resetAllData(false);
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = mgr.toThePlayer.dc_getDefaultFolderPath();
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            if (Path.GetExtension(openFileDialog1.FileName).ToLower() == ".csv")
                mgr.openDataBase(openFileDialog1.FileName, false, false);
            else
                mgr.openXmlDatabase(openFileDialog1.FileName, false, false);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = mgr.toThePlayer.dc_getDefaultFolderPath();
            if (mgr.pathToDataCollection != "") saveFileDialog1.FileName = Path.ChangeExtension(mgr.pathToDataCollection, ".xml");
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            if (mgr.saveXmlDatabase(saveFileDialog1.FileName)) mgr.pathToDataCollection = saveFileDialog1.FileName;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            mgr.addNewRow();
        }

        private void updateButton_Click(object sender, EventArgs e)
        {
            DataRow row = mgr.GetTheActiveDataRow();
            if (row == null) return;
            mgr.getCurrentPlayerState(ref row, true);
            mgr.updateClipNumbersAndTiming();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            mgr.deleteRow((DataRowView)dataGridView1.CurrentRow.DataBoundItem);
            mgr.updateClipNumbersAndTiming();
        }

        private void addColumnButton_Click(object sender, EventArgs e)
        {
            if (columnNameBox.Text.Trim() == "") return;
            Manager.minmax mm = new Manager.minmax();
            mm.defaultvalue = "";
            if (mgr.addNewDataColumn(columnNameBox.Text.Trim(), "System.String", mm)) columnNameBox.Text = "";
        }

        private void removeColumnButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentCell == null) return;
            int col = dataGridView1.CurrentCell.ColumnIndex;
            if (col < (int)Manager.mclip8Columns.TAG1) return;
            mgr.removeDataColumn(dataGridView1.Columns[col].DataPropertyName, true);
        }

        private void presetsButton_CheckedChanged(object sender, EventArgs e)
        {
            mgr.showHidePresets(presetsButton.Checked, false);
        }

        private void editPresetsButton_Click(object sender, EventArgs e)
        {
            mgr.showHidePresets(true, true);
        }

        /// <summary>
        /// Makes a preset of the selected scenario's descriptor values.
        /// </summary>
        private void saveAsPresetButton_Click(object sender, EventArgs e)
        {
            DataRow row = mgr.GetTheActiveDataRow();
            if (row == null) return;
            List<Tuple<String, String>> cellData = new List<Tuple<String, String>>();
            for (int i = (int)Manager.mclip8Columns.TAG1; i < mgr.userData.Columns.Count; i++)
            {
                if (row[i].ToString().Length > 0) cellData.Add(new Tuple<String, String>(mgr.userData.Columns[i].ColumnName, row[i].ToString()));
            }
            mgr.updateCurrentScenario(cellData, true);
        }

        private void filterBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) mgr.Filter = filterBox.Text;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            mgr.toThePlayer.dc_beingClosed();
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            _forwardAllKeys = true;
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            _forwardAllKeys = false;
        }
        #endregion
    }
}
