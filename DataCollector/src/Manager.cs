/*
 * Keeps a data collection of timed video scenarios in DataTables and keeps it in step with a media
 * player reached through toThePlayer. userData holds one row per scenario: 22 fixed columns
 * (number, begin, end, elapsed, cumulative, eight file/sync pairs, drawings), then user-defined
 * descriptor columns. tagData holds each descriptor's choice list down its column, and presetsData
 * holds scenario presets carrying the same descriptor columns. minMaxranges holds each
 * descriptor's limits and defaults, and the methods that add, rename or remove a descriptor change
 * all four together. Collections are read from a line-numbered CSV layout or from XML, and written
 * as XML plus, for pit-stop collections, a JSON summary. Structural changes mostly run between
 * Turnstile.Enter and Exit, so Check reports a change in progress, and then raise
 * DataHasChangedEvent or another event for the UI.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text;
using System.Linq;
using DataCollectorInterface;
using Translator;

namespace DataCollector
{
    public class Manager
    {
        /// <summary>
        /// One row per scenario; column order up to index 21 matches mclip8Columns and descriptor
        /// columns follow from index 22. initializeNewDataTable and restoreTagsDataFromBackup
        /// replace this object, so anything holding the previous reference keeps the old table.
        /// </summary>
        public DataTable userData = new DataTable("UserData");
        /// <summary>
        /// Snapshot filled by backupTagsData and copied back into userData by
        /// restoreTagsDataFromBackup.
        /// </summary>
        public DataTable copyOfUserData = new DataTable("UserDataClone");
        #region Public manager variables
        /// <summary>
        /// Backing index into userData.Rows; -1 means no scenario is selected.
        /// </summary>
        int _activeDataRow = -1;
        /// <summary>
        /// Readers get -1 whenever userData is empty, whatever was stored before.
        /// </summary>
        public int activeDataRowNdx { 
            get 
            { 
                // Resetting here means a stale index cannot survive a table that was cleared
                // without going through the setter.
                if(userData.Rows.Count < 1) { _activeDataRow = -1; }
                return _activeDataRow; 
            } 
            set 
            { 
                // Only -1 up to Count - 1 is accepted, and only when it differs from the current
                // value; with three rows, 3 is silently ignored, 2 is stored and fires the
                // selection event, and setting 2 again fires nothing.
                if (value >= -1 && value < userData.Rows.Count && _activeDataRow != value) {
                    _activeDataRow = value;
                    OnSelectedRowChanged();
                }
            } 
        }

        /// <summary>
        /// Reads the backing field directly, so unlike the property it does not reset it; an index
        /// left past the end after rows were removed still yields null.
        /// </summary>
        public DataRow GetTheActiveDataRow()
        {
            if (_activeDataRow == -1) return null;
            if(_activeDataRow < userData.Rows.Count) 
                return userData.Rows[_activeDataRow];
            return null;
        }
        /// <summary>
        /// Multiplier applied to every elapsed time; 1.0 leaves scenario lengths unchanged.
        /// </summary>
        double _timingFactor = 1.000000;
        public double timingFactor {
            get { return _timingFactor; }
            // Changing the factor recomputes every row at once; with begin 00:00:10 and end
            // 00:00:20, a factor of 0.5 makes ELAPSED 00:00:05.000.
            set { _timingFactor = value; updateClipNumbersAndTiming(); }
        }
        public DataCollectorToPlayer toThePlayer;
        public dc_licenseType license;
        //This is where tag names, types, min/max ranges, and default values
        //are stored. SaveDescriptorsFile tag names, types, and min/max ranges.
        public DataTable tagData = new DataTable("TagData");
        /// <summary>
        /// Snapshot of tagData made by backupTagsData.
        /// </summary>
        public DataTable copyOfTagData = new DataTable("TagDataClone");
        public DataView tagsDataView;
        /// <summary>
        /// Limits and defaults for one descriptor column; numeric limits are only applied when a
        /// descriptor is edited through updateExistingScenarioDescriptors.
        /// </summary>
        public class minmax
        {
            /// <summary>
            /// defaultvalue is text even for numeric columns; setDefaultValues and
            /// eliminateNullsInNewColumn convert it when it is written into a row.
            /// </summary>
            public String columnName; public Decimal min; public Decimal max; public String defaultvalue; public Decimal autoadvancevalue;
            public minmax() {; }
        }
        /// <summary>
        /// One entry per descriptor column, matched by upper-cased columnName; loadColumn and
        /// addNewDataColumn add entries, trimTagDataTable drops those whose column is gone. It
        /// stays null until initializeNewDataTable runs.
        /// </summary>
        public List<minmax> minMaxranges;
        #endregion
        #region EventHandlers
        //Data is re-arranged if a new row is added. 
        public delegate void NewRowAdded(DataRow NewDataRow);
        [Category("Action"), Description("Fires when a new row is added to UserData.")]
        public event NewRowAdded NewRowAddedEvent;
        /// <summary>
        /// addOrInsertRow raises NewRowAddedEvent itself rather than through this method.
        /// </summary>
        protected virtual void OnNewRowAdded(DataRow theNewRow)
        {
            if (NewRowAddedEvent != null)
            {
                EventArgs e = new EventArgs();
                NewRowAddedEvent(theNewRow);
            }
        }
        //Data is re-ordered and re-synchronized when a row is deleted.
        public delegate void RowDeleted();
        [Category("Action"), Description("Fires when a new row is deleted from UserData.")]
        public event RowDeleted RowDeletedEvent;
        protected virtual void OnRowDeleted()
        {
            if (RowDeletedEvent != null)
            {
                EventArgs e = new EventArgs();
                RowDeletedEvent();
            }
        }
        //Fires when the record changes to remember and display data, but does not change media
        public delegate void SelectedRowHasChanged(DataRow SelectedDataRow);
        [Category("Action"), Description("Fires when the selected row in UserData changes.")]
        public event SelectedRowHasChanged SelectedRowHasChangedEvent;
        /// <summary>
        /// Handlers receive the current active row, which is null when none is selected.
        /// </summary>
        protected virtual void OnSelectedRowChanged()
        {
            if (SelectedRowHasChangedEvent != null)
            {
                EventArgs e = new EventArgs();
                SelectedRowHasChangedEvent(GetTheActiveDataRow());
            }
        }


        //filter data
        private string _currentFilter = "";
        public delegate void FilterView(string newFilter);
        [Category("Action"), Description("Fires when a user requests a filtered view of the data.")]
        public event FilterView FilterViewEvent;
        /// <summary>
        /// An exception thrown by a handler propagates to the Filter setter, which then keeps the
        /// previous filter.
        /// </summary>
        protected virtual void OnFilterView(string  newFilter)
        {
            if (FilterViewEvent != null)
            {
                EventArgs e = new EventArgs();
                FilterViewEvent(newFilter);
            }
        }

        public delegate void ScenarioDescriptionHasChanged();
        [Category("Action"), Description("Fires when the description of a scenario changes.")]
        public event ScenarioDescriptionHasChanged ScenarioDescriptionHasChangedEvent;
        protected virtual void OnScenarioDescriptionChanged()
        {
            if (ScenarioDescriptionHasChangedEvent != null)
            {
                EventArgs e = new EventArgs();
                ScenarioDescriptionHasChangedEvent();
            }
        }


        public delegate void DataHasChanged();
        [Category("Action"), Description("Fires when the layout of columns changes.")]
        public event DataHasChanged DataHasChangedEvent;
        /// <summary>
        /// Callers usually raise this after Turnstile.Exit, so handlers run with the counter
        /// already back down.
        /// </summary>
        protected virtual void OnDataChanged()
        {
            if (DataHasChangedEvent != null)
            {
                EventArgs e = new EventArgs();
                DataHasChangedEvent();
            }
        }
        #endregion
        #region Public Constants
        /// <summary>
        /// These column names are built from translated text, so userData column names follow the
        /// translation that was active when the Manager was created.
        /// </summary>
        public string STR_SCENARIO = Translate.translate("DC_Scenario").ToUpper();
        public string STR_ELAPSED = Translate.translate("DC_Elapsed").ToUpper();
        public string STR_CUMULATIVE = Translate.translate("DC_Cumulative").ToUpper();
        public string STR_BEGIN = Translate.translate("DC_Begin").ToUpper();
        public string STR_END = Translate.translate("DC_End").ToUpper();
        public string STR_FILE = Translate.translate("DC_File").ToUpper();
        /// <summary>
        /// Column name of the first camera's file; STR_FILE plus a camera number gives the others.
        /// </summary>
        public string STR_FILE1 = Translate.translate("DC_File").ToUpper() + "1";
        public string STR_SYNC = Translate.translate("DC_Sync").ToUpper();
        public string STR_SYNC1 = Translate.translate("DC_Sync").ToUpper() + "1";
        #endregion
        /// <summary>
        /// Folder of this file is where checkFileExists looks for videos that have moved.
        /// </summary>
        public String pathToDataCollection = "";
        #region Pit view data
        //pit view data
        OpenFileDialog openFileDialog = new OpenFileDialog();
        public DataTable PVIEW_templateData = new DataTable("Template");
        public DataTable PVIEW_teamData = new DataTable("Teams");
        public String PVIEW_TEAM_ID = "TEAM ID";
        public String PVIEW_TEMPLATE_NAME = "NAME";
        public String PVIEW_SEGMENT_DESCRIPTION = "SEGMENT DESCRIPTION";
        public String PVIEW_START_OPERATOR = "START OPERATION";
        public String PVIEW_END_OPERATOR = "END OPERATION";
        /// <summary>
        /// A userData column with this name marks a pit-stop collection (see
        /// isPitStopCollectionOpen); columns beginning with '_' are left out of the JSON export.
        /// </summary>
        public String PVIEW_STOPID = "_STOPID";
        public String PVIEW_TEMPLATE = "_TEMPLATE";
        /// <summary>
        /// _SOP and _EOP hold formulas such as '=start(X)' that calculatePitStops evaluates into
        /// BEGIN and END.
        /// </summary>
        public String PVIEW_CALCSTART = "_SOP";
        public String PVIEW_CALCEND = "_EOP";
        public String PVIEW_TEAMMEMBERS = "_TEAMMEMBERS";
        public String PVIEW_EVENT_TYPE = "EVENT TYPE";
        public String PVIEW_EVENT_DATE = "EVENT DATE";
        public String PVIEW_EVENT = "EVENT";
        public String PVIEW_STOP = "STOP";
        public String PVIEW_NOTES = "NOTES";
        public String PVIEW_TEAM = "TEAM";
        public String PVIEW_OTHER_ADJUSTMENTS = "OTHER ADJUSTMENTS";
        public String PVIEW_LF_PACKER = "LF PACKER";
        public String PVIEW_LR_RUBBER = "LR RUBBER";
        public String PVIEW_RS_TIRE_PULL = "RS TIRE PULL";
        public String PVIEW_RF_PACKER = "RF PACKER";
        public String PVIEW_RR_RUBBER = "RR RUBBER";
        public String PVIEW_TIRES = "TIRES";
        public String PVIEW_FRONT_CHANGER = "FRONT CHANGER";
        public String PVIEW_FRONT_CARRIER = "FRONT CARRIER";
        public String PVIEW_REAR_CHANGER = "REAR CHANGER";
        public String PVIEW_REAR_CARRIER = "REAR CARRIER";
        public String PVIEW_JACK_MAN = "JACK MAN";
        public String PVIEW_FUEL_MAN = "FUEL MAN";
        public String PVIEW_FLAG = "FLAG";
        public String PVIEW_CAR_STOP_POSITION = "CAR STOP POSITION";
        public String PVIEW_LR_ROUNDS = "LR ROUNDS";
        public String PVIEW_RR_ROUNDS = "RR ROUNDS";
        public String PVIEW_CANS_FUEL = "CANS FUEL";
        public String PVIEW_TRACKBAR_ROUNDS = "TRACKBAR ROUNDS";
        public String PVIEW_RF_HITS_OFF = "RF HITS OFF";
        public String PVIEW_RF_HITS_ON = "RF HITS ON";
        public String PVIEW_LF_HITS_OFF = "LF HITS OFF";
        public String PVIEW_LF_HITS_ON = "LF HITS ON";
        public String PVIEW_RR_HITS_OFF = "RR HITS OFF";
        public String PVIEW_RR_HITS_ON = "RR HITS ON";
        public String PVIEW_LR_HITS_OFF = "LR HITS OFF";
        public String PVIEW_LR_HITS_ON = "LR HITS ON";
        public String PVIEW_FRONT_ERROR = "FRONT ERROR";
        public String PVIEW_REAR_ERROR = "REAR ERROR";
        public String PVIEW_JACK_ERROR = "JACK ERROR";
        public String PVIEW_FUEL_ERROR = "FUEL ERROR";
        #endregion
        #region Scenario presets database
        /// <summary>
        /// First five columns follow presetsColumns; the same descriptor columns as userData are
        /// appended after them.
        /// </summary>
        public DataTable presetsData = new DataTable("PresetsData");
        private DataTable copyOfPresetsData = new DataTable("PresetsDataClone");
        private ScenarioPresetsForm ScenarioPresetsForm;
        /// <summary>
        /// Integer values are column indices into presetsData, so TAG1 (5) is the first descriptor
        /// column of a preset.
        /// </summary>
        public enum presetsColumns { INDEX, BUTTONLABEL, BUTTONCOLOR, BEGINOFFSETSECS, LENGTHSECS, TAG1 };
        #endregion
        #region Public utility functions
        //we don't want a bunch of event handlers running against us when
        //modifying columns and rows while opening files.

        /*
         * Finite state machine. Used to avoid halting on a single threaded mutex.
         * not a critical code section function.
         */
        public class turnstile
        {
            /// <summary>
            /// Number of Enter calls not yet matched by Exit.
            /// </summary>
            private int count;
            /// <summary>
            /// Returns the count after incrementing, so the first Enter returns 1.
            /// </summary>
            public int Enter()
            {
                int ret = count;
                count++;
                return count;
            }
            /// <summary>
            /// Never goes below zero, so an extra Exit is harmless.
            /// </summary>
            public int Exit()
            {
                if (count > 0) count--;
                return count;
            }
            /// <summary>
            /// True while any Enter is unmatched.
            /// </summary>
            public bool Check()
            {
                return count > 0;
            }
            /// <summary>
            /// Used before bulk loads and resets to drop any Enter left unmatched by earlier work.
            /// </summary>
            public void ZeroCount()
            {
                count = 0;
            }
        }
        #endregion

        // a functional implementation of a lock
        public turnstile Turnstile = new turnstile();
        
        public string rebrandingFolder = "..\\..\\..\\..\\..\\Books and Manuals\\pitview\\Branding";

        /// <summary>
        /// Builds the manager around a player interface; the preset form is created once here and
        /// later rebuilt through setupScenarioPresetsForm.
        /// </summary>
        public Manager(DataCollectorToPlayer thePlayer)
        {
            toThePlayer = thePlayer;
            // Without a player, license keeps the enum's default value.
            if (thePlayer != null)
            {
                license = toThePlayer.dc_getLicenseType();
            }
            this.ScenarioPresetsForm = new ScenarioPresetsForm(this);
        }

        #region Database management functions

        //Open a DataCollection. No assumptions made about what it contains.
        public enum mclip8Columns_Ver0 {SCENARIONUM, ELAPSEDTIME, SPARE1, SPARE2, SPARE3, DRAWINGS, BEGIN, END, FILE1, SYNC1, FILE2, SYNC2, FILE3, SYNC3, FILE4, SYNC4, FILE5, SYNC5, FILE6, SYNC6, FILE7, SYNC7, FILE8, SYNC8, COMMENTS, TAG1 };
        /// <summary>
        /// Index order of userData's fixed columns; validateFiles and saveXmlDatabase address cells
        /// by these values, so reordering the columns in initializeNewDataTable requires changing
        /// this enum too.
        /// </summary>
        public enum mclip8Columns { SCENARIONUM, BEGIN, END, ELAPSEDTIME, CULMULATIVE, FILE1, SYNC1, FILE2, SYNC2, FILE3, SYNC3, FILE4, SYNC4, FILE5, SYNC5, FILE6, SYNC6, FILE7, SYNC7, FILE8, SYNC8, DRAWINGS, TAG1 };
        /// <summary>
        /// Field order of a scenario line in a version 6 CSV collection.
        /// </summary>
        public enum mclip6Columns { CLIPNUM, BEGIN, END, TAG1, TAG2, TAG3, TAG4, TAG5, TAG6, TAG7, TAG8, TAG9, TAG10, COMMENTS, FILE1, FILE2 };
        private int numControls;
        private int csvVersion;
        /// <summary>
        /// XmlFormat value read from the Settings element, 0 when the file has none; it changes how
        /// loadScenario and loadColumn read attributes.
        /// </summary>
        private int xmlversion;
        private int zzzzz;

        //==================================
        // =========================
        // ~                       ~
        // ~ XML Database Routines ~
        // ~                       ~
        // =========================
        //==================================

        //are we currently loading the entire database?
        bool loadingDatabase = false;

        //OPEN
        public bool openingSameFile(string filename, int player)
        {
            // Without a selected scenario nothing counts as already open.
            DataRow dr = GetTheActiveDataRow();
            if (dr != null)
            {
                // player is zero-based, so player 1 is compared against the FILE2 column.
                string key = string.Format("{0}{1}", STR_FILE, player + 1);
                string openFile = dr[key].ToString().ToLower();
                // Comparison ignores case, so paths differing only in letter case count as the
                // same file.
                bool theSame = filename.ToLower().Equals(openFile);
                return theSame;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds userData, presetsData and the two pit-view tables as empty tables holding only
        /// their fixed columns, and resets minMaxranges; descriptor columns are added later by the
        /// loaders.
        /// </summary>
        public void initializeNewDataTable()
        {
            minMaxranges = new List<minmax>();
            userData = new DataTable();
            // Order here must match mclip8Columns.
            addNewColumn(userData, STR_SCENARIO, Type.GetType("System.Int32"), "0");
            addNewColumn(userData, STR_BEGIN, Type.GetType("System.String"), "");
            addNewColumn(userData, STR_END, Type.GetType("System.String"), "");
            addNewColumn(userData, STR_ELAPSED, Type.GetType("System.String"), "");
            addNewColumn(userData, STR_CUMULATIVE, Type.GetType("System.String"), "");
            // Camera 1 gives FILE1 at index 5 and SYNC1 at 6, camera 8 gives FILE8 at 19 and SYNC8
            // at 20; with five columns before and DRAWINGS after, descriptors start at index 22.
            for (int cam = 1; cam <= 8; cam++)
            {
                string key = string.Format("{0}{1}", STR_FILE, cam);
                addNewColumn(userData, key, Type.GetType("System.String"), "");
                key = string.Format("{0}{1}", STR_SYNC, cam);
                addNewColumn(userData, key, Type.GetType("System.String"), "");
            }
            addNewColumn(userData, "DRAWINGS", Type.GetType("System.String"), "");
            // Preset columns must follow presetsColumns, since presets are read by index
            // elsewhere.
            presetsData = new DataTable();
            addNewColumn(presetsData, "PS-INDEX", Type.GetType("System.Int32"), "0");
            addNewColumn(presetsData, "PS-LABEL", Type.GetType("System.String"), "");
            addNewColumn(presetsData, "PS-BUTTONCOLOR", Type.GetType("System.String"), "");
            addNewColumn(presetsData, "PS-BEGINMSECOFFSET", Type.GetType("System.String"), "");
            addNewColumn(presetsData, "PS-LENGTHMSECS", Type.GetType("System.String"), "");
            // The preset form is set up after presetsData has been replaced, so it is set up
            // against the new table object.
            ScenarioPresetsForm.setupScenarioPresetsForm();
            // Template and team tables for pit-stop collections; they are saved only when
            // isPitStopCollectionOpen is true.
            PVIEW_templateData = new DataTable("Templates");
            PVIEW_templateData.Columns.Add(PVIEW_TEMPLATE_NAME, Type.GetType("System.String"));
            PVIEW_templateData.Columns.Add(PVIEW_SEGMENT_DESCRIPTION, Type.GetType("System.String"));
            PVIEW_templateData.Columns.Add(PVIEW_START_OPERATOR, Type.GetType("System.String"));
            PVIEW_templateData.Columns.Add(PVIEW_END_OPERATOR, Type.GetType("System.String"));
            PVIEW_teamData = new DataTable("Teams");
            PVIEW_teamData.Columns.Add(PVIEW_TEAM_ID, Type.GetType("System.String"));
            PVIEW_teamData.Columns.Add(PVIEW_FRONT_CHANGER, Type.GetType("System.String"));
            PVIEW_teamData.Columns.Add(PVIEW_FRONT_CARRIER, Type.GetType("System.String"));
            PVIEW_teamData.Columns.Add(PVIEW_REAR_CHANGER, Type.GetType("System.String"));
            PVIEW_teamData.Columns.Add(PVIEW_REAR_CARRIER, Type.GetType("System.String"));
            PVIEW_teamData.Columns.Add(PVIEW_JACK_MAN, Type.GetType("System.String"));
            PVIEW_teamData.Columns.Add(PVIEW_FUEL_MAN, Type.GetType("System.String"));
            OnDataChanged();
        }

        /// <summary>
        /// Adds the column without filling existing rows, which then hold DBNull in it.
        /// </summary>
        private void addNewColumn(DataTable theTable, string columnName, Type dataType, string minMaxDefaultValue)
        {
            addNewColumn(theTable, columnName, dataType, minMaxDefaultValue, false);
        }

        //Add a new column to an existing data table. If eliminateNullsInAllRows is true, some default data is added to any column missing data.
        private void addNewColumn(DataTable theTable, string columnName, Type dataType, string minMaxDefaultValue, bool eliminateNullsInAllRows )
        {
            // The column gets no DataColumn default value; only the optional fill below writes
            // into existing rows.
            DataColumn newColumn = new DataColumn();
            newColumn.DataType = dataType;
            newColumn.ColumnName = columnName;
            theTable.Columns.Add(newColumn);
            //make sure there are no null values in the new column
            if (eliminateNullsInAllRows)
            {
                eliminateNullsInNewColumn(theTable, columnName, minMaxDefaultValue);
            }
        }

        private void eliminateNullsInNewColumn(DataTable table, string columnName, string minMaxDefault)
        {
            // Fills every existing row of a newly added column. An empty minMaxDefault gives 0 in
            // an Int32 or Decimal column; Convert throws if any other text cannot be parsed.
            foreach (DataRow dr in table.Rows)
            {
                switch (table.Columns[columnName].DataType.FullName) {
                    case "System.Int32": dr[columnName] = minMaxDefault == "" ? 0 : Convert.ToInt32(minMaxDefault); break;
                    case "System.Decimal": dr[columnName] = minMaxDefault == "" ? 0 : Convert.ToDecimal(minMaxDefault); break;
                    case "System.String": dr[columnName] = minMaxDefault; break;
                    default: dr[columnName] = ""; break;
                }
            }
        }

        /// <summary>
        /// The name is upper-cased before lookup; a missing column is ignored and raises no event.
        /// </summary>
        private void deleteDataColumn(DataTable theTable, string columnName)
        {
            if (theTable == null) return;
            if (theTable.Columns == null) return;
            if (!theTable.Columns.Contains(columnName.ToUpper())) return;
            // Nested Enter/Exit keeps the counter balanced when called inside another bracketed
            // change such as removeDataColumn.
            Turnstile.Enter();
            theTable.Columns.Remove(columnName.ToUpper());
            Turnstile.Exit();
            OnDataChanged(); 
        }

        /// <summary>
        /// An index at or past the column count is ignored.
        /// </summary>
        private void deleteDataColumn(DataTable theTable, int columnIndex)
        {
            if (theTable == null) return;
            if (theTable.Columns == null) return;
            if (theTable.Columns.Count <= columnIndex) return;
            Turnstile.Enter();
            theTable.Columns.RemoveAt(columnIndex);
            Turnstile.Exit();
            OnDataChanged();
        }

        //New
        public void resetAllData(bool forceClearAll)
        {
            Turnstile.ZeroCount();     //this may have been called by mistake
            Turnstile.Enter();     //resetting data involves resetting tables, so we need to restrict access to some event handlers
            userData.Rows.Clear();
            // With no descriptor choices there is nothing worth keeping, so the question is
            // skipped.
            if (tagData.Rows.Count == 0) forceClearAll = true;
            // Answering No keeps the descriptor columns and presets and clears only the scenario
            // rows.
            if (forceClearAll || MessageBox.Show(Translate.translate("DC_Clear_Descriptors_Question"), Translate.translate("DC_Data_Collection"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Full clear: drops every column, then initializeNewDataTable rebuilds the fixed
                // ones.
                PVIEW_teamData.Rows.Clear();
                copyOfUserData.Clear();
                userData.Columns.Clear();
                copyOfTagData.Clear();
                copyOfTagData.Columns.Clear();
                tagData.Columns.Clear();
                initializeNewDataTable();
            }
            // Rows are gone, so the selection is cleared; the selection event fires only if a row
            // was selected.
            activeDataRowNdx = -1;
            Turnstile.Exit();
            OnDataChanged();
        }

        /// <summary>
        /// DataTable.Copy duplicates schema and rows, so later edits to the live tables leave the
        /// snapshot untouched; the three tables are captured together so a restore keeps them
        /// consistent.
        /// </summary>
        public void backupTagsData()
        {
            Turnstile.Enter();
            this.copyOfTagData = this.tagData.Copy();
            this.copyOfUserData = this.userData.Copy();
            this.copyOfPresetsData = this.presetsData.Copy();
            Turnstile.Exit();
        }

        /// <summary>
        /// Assigns new table objects rather than refilling the existing ones.
        /// </summary>
        public void restoreTagsDataFromBackup()
        {
            Turnstile.Enter();
            this.tagData = this.copyOfTagData.Copy();
            this.userData = this.copyOfUserData.Copy();
            this.presetsData = this.copyOfPresetsData.Copy();
            Turnstile.Exit();
            OnDataChanged();
        }

        //Should the columns be deleted automatically?
        public int openDataBase(string filename, bool createIfMissing, bool loadTagsOnly)
        {
            Turnstile.ZeroCount();  //this is big
            Turnstile.Enter();      //avoid race contidions while clearing and loading
            pathToDataCollection = filename;//store for future reference.
            // Reading is line based because the header fixes which lines describe columns and
            // which hold scenarios.
            var reader = new StreamReader(filename);     //open the file specified
            List<string> columnNames = new List<string>();
            List<string> columnTypes = new List<string>();

            // One-based line number of the line just read.
            int ctr = 0;                         //count lines read.
            // Descriptors and presets are rebuilt from the file in both modes.
            tagData.Rows.Clear();
            tagData.Columns.Clear();
            presetsData.Rows.Clear();
            
            // Incremented once per defined descriptor line.
            int nextTagColumnNumber = 1;//connect description columns with data columns

            // In tags-only mode existing scenario rows stay and only their descriptor columns
            // (index 22 on) are removed; otherwise all tables start empty.
            if (loadTagsOnly)
            {
                while (userData.Columns.Count > 22) removeDataColumn(userData.Columns[userData.Columns.Count-1].ColumnName, false);
            }
            else initializeNewDataTable();
            //loading is done line by line because some lines describe data columns.
            bool bailout = false;
            // A corrupt header or bad scenario line sets bailout, stopping the read with whatever
            // was loaded so far kept.
            while (!bailout && !reader.EndOfStream)
            {
                ctr++;
                var line = reader.ReadLine();
                switch (ctr)
                {
                    case 2: //numcontrols. parse from something like: 'numControls,	18,'
                        if (!line.ToLower().Contains("numcontrols,")) { MessageBox.Show(Translate.translate("DC_Corrupt_Collection_File") + " (2)", Translate.translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); bailout = true; break; }
                        string[] theSplit = line.Split(',');
                        if (theSplit.Count() > 1)
                        {
                            // The second comma-separated field is the count; text that is not a
                            // number makes Convert throw.
                            numControls = Convert.ToInt32(theSplit[1]);
                        }
                        break; 
                    case 3: //version. parse from something like: 'version,7,'
                        if (!line.ToLower().Contains("version,")) { MessageBox.Show(Translate.translate("DC_Corrupt_Collection_File") + " (3)", Translate.translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); bailout = true; break; }
                        theSplit = line.Split(',');
                        if (theSplit.Count() > 1)
                        {
                            // Only version 6 is accepted when scenario lines are parsed below.
                            csvVersion = Convert.ToInt32(theSplit[1]);
                        }
                        break; 
                    case 1: break;//ignore the first line
                    default:
                        if (ctr < numControls + 4)                
                        {
                            string[] deft = new string[2];
                            deft[0] = "DEFAULT";
                            deft[1] = "255,255,255,0"; 
                            theSplit = line.Split(',');
                            // A descriptor line is the column name followed by its choices, e.g.
                            // 'COLOR,red,blue' adds COLOR with two choices.
                            if (theSplit.Count() >= 2)                    //line describes a new data column.
                            {
                                string ColumnDescriptor = "";//2014-10-10  Abatract our column names the same way as we did in xml format.
                                ColumnDescriptor = theSplit[0].ToUpper();
                                // An 'UNDEFINED' line adds no column and does not advance
                                // nextTagColumnNumber.
                                if (ColumnDescriptor.Equals("UNDEFINED"))
                                { ColumnDescriptor = ColumnDescriptor + "-" + nextTagColumnNumber.ToString();}
                                else
                                {
                                    // Each descriptor becomes a String column in tagData, userData
                                    // and presetsData.
                                    addNewColumn(tagData, ColumnDescriptor, Type.GetType("System.String"), "");
                                    addNewColumn(userData, ColumnDescriptor, Type.GetType("System.String"), "");
                                    addNewColumn(presetsData, ColumnDescriptor, Type.GetType("System.String"), "");
                                    nextTagColumnNumber++;//connect description columns with data columns
                                    //add the tags to the tag dataset so the user can use them to set default and min max values.
                                    for (int i = 1; i < theSplit.Count(); i++)
                                    {
                                        string theItem = theSplit[i];
                                        // Adds a tagData row whenever choice i has no row to land
                                        // in.
                                        if (tagData.Rows.Count <= i)
                                        {
                                            tagData.Rows.Add();
                                        }
                                        // Choice i goes into tagData row i - 1, so
                                        // 'COLOR,red,blue' puts red in row 0 and blue in row 1 of
                                        // COLOR.
                                        tagData.Rows[i - 1][ColumnDescriptor] = theItem;
                                    }
                                }
                            }
                        }
                        else if( ctr != numControls + 4 && ! loadTagsOnly )
                        {
                            // Scenario lines are skipped entirely in tags-only mode.
                            theSplit = line.Split(',');
                            DataRow newRow = userData.NewRow();              
                            // Defaults first, so fields the file does not supply still hold valid
                            // values.
                            setDefaultValues(ref newRow);
   
                            // First descriptor column in userData.
                            int theRealColumnIndex = 22;
                            switch (csvVersion)
                            {
                                case 6:                             //reading a new file
                                    // A version 6 line must split into exactly numControls + 6
                                    // fields; with 18 descriptors that is 24, including an empty
                                    // field after a trailing comma.
                                    if (theSplit.Count() != numControls + 6) { MessageBox.Show(Translate.translate("DC_Corrupt_Collection_File") + " (6)"); bailout = true; break;}
                                    // File names go through checkFileExists so videos moved with
                                    // the collection are still found.
                                    newRow[STR_FILE1] = checkFileExists(theSplit[(int)mclip6Columns.FILE1]);   //grab these files for use.
                                    newRow[STR_FILE + "2"] = checkFileExists(theSplit[(int)mclip6Columns.FILE2]);   //grab these files for use.
                                    newRow[STR_SCENARIO] = theSplit[(int)mclip6Columns.CLIPNUM];
                                    // BEGIN and END are stored in whole seconds; 75 becomes
                                    // 00:01:15.000.
                                    Int32 colNum = Convert.ToInt32(theSplit[(int)mclip6Columns.BEGIN]);
                                    newRow[STR_BEGIN] = truncateTimeSpanString(TimeSpan.FromSeconds(colNum).ToString());
                                    colNum = Convert.ToInt32(theSplit[(int)mclip6Columns.END]);
                                    newRow[STR_END] = truncateTimeSpanString(TimeSpan.FromSeconds(colNum).ToString());
                                    // Fields TAG1 to TAG9 fill descriptor columns from index 22 in
                                    // order, stopping once the row has no further column.
                                    for (int i = (int)mclip6Columns.TAG1; i < (int)mclip6Columns.TAG10; i++)
                                    {
                                        if (newRow.ItemArray.Count() > theRealColumnIndex) newRow[theRealColumnIndex++] = theSplit[i];
                                        else break;
                                    }
                                    // Clears cameras beyond the licence, then re-resolves file
                                    // paths.
                                    validateFiles(ref newRow);
                                    userData.Rows.Add(newRow);
                                    break;
                                // Any version other than 6 aborts at the first scenario line,
                                // keeping rows already read.
                                default:
                                    MessageBox.Show(Translate.translate("DC_Corrupt_Collection_File") + " (default)");
                                    bailout = true;
                                    break;
                            }
                        }
                        break;
                }
            }
            // Returns 0 on every path that reaches the end, including bailouts.
            reader.Close();
            Turnstile.Exit();
            OnDataChanged();
            return 0; //success?
        }

        #region Save Xml Database in several methods
        /// <summary>
        /// Writes the whole collection as XML; returns false on any exception, in which case the
        /// JSON export is skipped.
        /// </summary>
        public bool saveXmlDatabase(string filename)
        {
            try
            {
                // Tab indentation, UTF-8 and each attribute on its own line.
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.IndentChars = ("\t");
                settings.Encoding = Encoding.UTF8;
                settings.NewLineOnAttributes = true;
                using (XmlWriter writer = XmlWriter.Create(filename, settings))
                {
                    writer.WriteStartDocument();
                    // Order in the file is Settings, DataColumn elements, Presets, pit-stop
                    // Templates and Teams, then Scenarios; openXmlDatabase relies on columns
                    // appearing before scenarios.
                    writer.WriteStartElement("DataCollection");
                    writer.WriteStartElement("Settings");
                    // Format 5; loaders read min/max values only when the format is above 0 and
                    // auto-advance only above 2.
                    writer.WriteAttributeString("XmlFormat", "5");
                    writer.WriteEndElement();
                    // One DataColumn element per descriptor, taken from tagData's columns.
                    for (int i = 0; i < tagData.Columns.Count; i++)
                    {
                        writer.WriteStartElement("DataColumn");
                        writer.WriteAttributeString("ColumnName", tagData.Columns[i].ColumnName.ToUpper());
                        string columnType = "String";
                        // Any type not matched above is saved as 'String'.
                        if (tagData.Columns[i].DataType.Equals(Type.GetType("System.Int32"))) columnType = "Integer";
                        else if (tagData.Columns[i].DataType.Equals(Type.GetType("System.Decimal"))) columnType = "Decimal";
                        else if (tagData.Columns[i].DataType.Equals(Type.GetType("System.Date")))columnType = "Date";
	                    else  columnType = "String";
	                    writer.WriteAttributeString("ColumnType", columnType);
                        // Zero limits and an empty default are written when no minmax entry
                        // matches the column.
                        minmax aminmax = new minmax();
                        aminmax.columnName= tagData.Columns[i].ColumnName.ToUpper();
                        aminmax.min = 0;
                        aminmax.max = 0;
                        aminmax.defaultvalue = "";
                        foreach (minmax amm in minMaxranges)
                        {
                            if (amm.columnName.ToUpper().Equals(aminmax.columnName.ToUpper()))
                            {
                                aminmax.min = amm.min;
                                aminmax.max = amm.max;
                                aminmax.defaultvalue = amm.defaultvalue;
                                aminmax.autoadvancevalue = amm.autoadvancevalue;
                                break;
                            }
                        }
                        writer.WriteAttributeString("MinValue", aminmax.min.ToString());
                        writer.WriteAttributeString("MaxValue", aminmax.max.ToString());
                        writer.WriteAttributeString("DefaultValue", aminmax.defaultvalue);
                        writer.WriteAttributeString("AutoAdvanceValue", aminmax.autoadvancevalue.ToString());
                        // Desc_ attributes are numbered over non-empty choices only; a column with
                        // choices red, empty, blue saves Desc_1=red and Desc_2=blue.
                        int tagIndex = 1;
                        foreach (DataRow dr in tagData.Rows)
                        {
                            if (!dr[i].Equals(null) && dr[i].ToString().Length > 0)
                            {
                                writer.WriteAttributeString("Desc_" + tagIndex.ToString(), dr[i].ToString());
                                tagIndex++;
                            }
                        }
                        writer.WriteEndElement();
                    }
                    // Every preset column, fixed ones included, is written as a
                    // ColName_j/ColValue_j pair so loadGeneric can restore it by position.
                    for (int i = 0; i < presetsData.Rows.Count; i++)
                    {
                        writer.WriteStartElement("Preset");
                        DataRow dr = presetsData.Rows[i];
                        for( int j = 0; j < presetsData.Columns.Count; j++ )
                        {
                            writer.WriteAttributeString("ColName_" + j.ToString(), presetsData.Columns[j].ColumnName);
                            writer.WriteAttributeString("ColValue_" + j.ToString(), dr[j].ToString());
                        }
                        writer.WriteEndElement();
                    }
                    // Template and team tables are only saved for pit-stop collections.
                    if (isPitStopCollectionOpen(false))
                    {
                        for (int i = 0; i < PVIEW_templateData.Rows.Count; i++)
                        {
                            writer.WriteStartElement("Template");
                            DataRow dr = PVIEW_templateData.Rows[i];
                            for (int j = 0; j < PVIEW_templateData.Columns.Count; j++)
                            {
                                writer.WriteAttributeString("ColName_" + j.ToString(), PVIEW_templateData.Columns[j].ColumnName);
                                writer.WriteAttributeString("ColValue_" + j.ToString(), dr[j].ToString());
                            }
                            writer.WriteEndElement();
                        }
                        for (int i = 0; i < PVIEW_teamData.Rows.Count; i++)
                        {
                            writer.WriteStartElement("Teams");
                            DataRow dr = PVIEW_teamData.Rows[i];
                            for (int j = 0; j < PVIEW_teamData.Columns.Count; j++)
                            {
                                writer.WriteAttributeString("ColName_" + j.ToString(), PVIEW_teamData.Columns[j].ColumnName);
                                writer.WriteAttributeString("ColValue_" + j.ToString(), dr[j].ToString());
                            }
                            writer.WriteEndElement();
                        }
                    }
                    for (int i = 0; i < userData.Rows.Count; i++)
                    {
                        writer.WriteStartElement("Scenario");
                        DataRow dr = userData.Rows[i];
                        // Descriptor attributes are numbered by their userData index, so the first
                        // pair is ColName_22/ColValue_22.
                        int clIip = 1;
                        int cloumnStartsAt = 22;
                        // 21 fixed attributes are written; CUMULATIVE is not among them, and
                        // loadScenario skips its column when reading them back by position.
                        writer.WriteAttributeString("SCENARIO", dr[(int)mclip8Columns.SCENARIONUM].ToString());
                        writer.WriteAttributeString("BEGIN", dr[(int)mclip8Columns.BEGIN].ToString());
                        writer.WriteAttributeString("END", dr[(int)mclip8Columns.END].ToString());
                        writer.WriteAttributeString("ELAPSED", dr[(int)mclip8Columns.ELAPSEDTIME].ToString());
                        writer.WriteAttributeString("FILE1", dr[(int)mclip8Columns.FILE1].ToString());
                        writer.WriteAttributeString("SYNC1", dr[(int)mclip8Columns.SYNC1].ToString());
                        writer.WriteAttributeString("FILE2", dr[(int)mclip8Columns.FILE2].ToString());
                        writer.WriteAttributeString("SYNC2", dr[(int)mclip8Columns.SYNC2].ToString());
                        writer.WriteAttributeString("FILE3", dr[(int)mclip8Columns.FILE3].ToString());
                        writer.WriteAttributeString("SYNC3", dr[(int)mclip8Columns.SYNC3].ToString());
                        writer.WriteAttributeString("FILE4", dr[(int)mclip8Columns.FILE4].ToString());
                        writer.WriteAttributeString("SYNC4", dr[(int)mclip8Columns.SYNC4].ToString());
                        writer.WriteAttributeString("FILE5", dr[(int)mclip8Columns.FILE5].ToString());
                        writer.WriteAttributeString("SYNC5", dr[(int)mclip8Columns.SYNC5].ToString());
                        writer.WriteAttributeString("FILE6", dr[(int)mclip8Columns.FILE6].ToString());
                        writer.WriteAttributeString("SYNC6", dr[(int)mclip8Columns.SYNC6].ToString());
                        writer.WriteAttributeString("FILE7", dr[(int)mclip8Columns.FILE7].ToString());
                        writer.WriteAttributeString("SYNC7", dr[(int)mclip8Columns.SYNC7].ToString());
                        writer.WriteAttributeString("FILE8", dr[(int)mclip8Columns.FILE8].ToString());
                        writer.WriteAttributeString("SYNC8", dr[(int)mclip8Columns.SYNC8].ToString());
                        writer.WriteAttributeString("DRAWINGS", dr[(int)mclip8Columns.DRAWINGS].ToString());
                        clIip = cloumnStartsAt;
                        // Every column from index 22 on is saved by name and value.
                        for (int j = cloumnStartsAt; j < userData.Columns.Count; j++)
                        {
                            writer.WriteAttributeString("ColName_" + clIip.ToString(), userData.Columns[j].ColumnName);
                            writer.WriteAttributeString("ColValue_" + clIip.ToString(), dr[j].ToString());
                            clIip++;
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Close();
                }
            }
            catch (Exception)
            {
                // Failure returns before the JSON export.
                return false;
            }
            // The JSON export runs only after the XML was fully written.
            saveJsonDataBaseForPitview(filename);
            return true;
        }

        /// <summary>
        /// Writes a JSON array next to the XML file, one object per pit stop, only for pit-stop
        /// collections.
        /// </summary>
        private void saveJsonDataBaseForPitview(String filename)
        {
            if (!isPitStopCollectionOpen(false))
                return;
            DataView dv = new DataView(userData);
            // The export honours the current filter, so stops hidden by it are left out.
            dv.RowFilter = _currentFilter;
            // 'folder\race.xml' becomes 'folder\race.json'.
            String outputPath = Path.GetDirectoryName(filename) + "\\" + Path.GetFileNameWithoutExtension(filename) + ".json";
            try
            {
                // If the old JSON cannot be deleted, the export is abandoned with a message.
                File.Delete(outputPath);
            }
            catch
            {
                MessageBox.Show("Cannot write to " + outputPath + ". Please close the file in any other application and try again.");
                return;
            }
            TextWriter sw = new StreamWriter(outputPath);
            sw.WriteLine("[");
            // Stop ids already written; each stop appears once, in the order of its first row in
            // the filtered view.
            List<String> stopids = new List<string>();
            int count = 0;
            foreach (DataRowView drv in dv)
            {
                String stopid = drv[PVIEW_STOPID].ToString();
                if (!stopids.Contains(stopid))
                {
                    stopids.Add(stopid);
                    if (count > 0)
                    {
                        sw.WriteLine(",");
                    }
                    // The group is built without the current filter, so it holds every row of the
                    // stop.
                    DataView theGroup = new DataView(userData, "[" + PVIEW_STOPID + "] = '" + escapeFilterValue(stopid) + "'", "", DataViewRowState.CurrentRows);

                    sw.WriteLine("{");
                    // first records whether a property was already written, so the next one is
                    // preceded by a comma.
                    bool first = false;
                    String towrite = "";
                    // Descriptor columns except hidden '_' columns and SEGMENT DESCRIPTION become
                    // stop-level properties.
                    for (int j = 22; j < userData.Columns.Count; j++)
                    {
                        if (!userData.Columns[j].ColumnName.StartsWith("_") && !userData.Columns[j].ColumnName.Equals(PVIEW_SEGMENT_DESCRIPTION))
                        {
                            if (first) sw.WriteLine(",");
                            // Stop-level values come from the first row of the stop.
                            String val = theGroup[0][j].ToString();
                            sw.Write("\t\"" + escapeJsonString(userData.Columns[j].ColumnName) + "\" : \"" + escapeJsonString(val) + "\"");
                            first = true;
                        }
                    }
                    // Each row then adds a property named by its segment description with its
                    // elapsed time as the value.
                    foreach (DataRowView drv2 in theGroup)
                    {
                        if (first) sw.WriteLine(",");
                        String elapsedStr = truncateTimeSpanString(drv2[STR_ELAPSED].ToString());
                        TimeSpan ts;
                        TimeSpan.TryParse(elapsedStr, out ts);
                        // Dividing by 1000 gives seconds, so 00:00:02.500 is written as 2.5,
                        // formatted with the current culture's decimal separator.
                        Double milliseconds = ts.TotalMilliseconds / 1000.0;
                        String elapsed = milliseconds.ToString();
                        towrite = "\t\"" + escapeJsonString(drv2[PVIEW_SEGMENT_DESCRIPTION].ToString()) + "\" : \"" + elapsed + "\"";
                        sw.Write(towrite);
                        first = true;
                    }
                    // Closes the stop's object; the comma before the next one is written at the
                    // top of the loop.
                    sw.WriteLine();
                    sw.Write("}");
                    count++;
                }
            }
            sw.WriteLine();
            sw.WriteLine("]");
            sw.Close();
        }

        //Backslashes, quotes and control characters in text written as a JSON string.
        private string escapeJsonString(string value)
        {
            // Builds the escaped text character by character; the surrounding quotes are added by
            // the caller.
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.AppendFormat("\\u{0:x4}", (int)c);
                else sb.Append(c);
            }
            return sb.ToString();
        }
        #endregion
        #region Open Xml Database and Load Logic
        /// <summary>
        /// Loads an XML collection; returns false if reading throws, keeping everything loaded up
        /// to that point.
        /// </summary>
        public bool openXmlDatabase(string filename, bool createIfMissing, bool loadTagsOnly)
        {
            // toThePlayer is used without a null check, so this needs a Manager built with a
            // player.
            toThePlayer.dc_playPauseVideos(false);
            toThePlayer.dc_setCursor(Cursors.WaitCursor);
            xmlversion = 0;
            Turnstile.Enter();     //resetting data involves resetting tables, so we need to restrict access to some event handlers
            pathToDataCollection = filename;//store for future reference.
            tagData.Rows.Clear();
            tagData.Columns.Clear();
            presetsData.Rows.Clear();
            // Tags-only mode keeps scenario rows and strips descriptor columns; the full mode
            // starts from empty tables.
            if (loadTagsOnly)
            {
                while (userData.Columns.Count > 22) removeDataColumn(userData.Columns[userData.Columns.Count-1].ColumnName, false);
                OnDataChanged();
            }
            else
            {
                initializeNewDataTable();
            }
            // Set only while the XML is being read.
            loadingDatabase = true;
            bool Ret = true;
            try
            {
                using (XmlReader reader = XmlReader.Create(filename))
                {
                    // Elements are dispatched by name in file order.
                    while (reader.Read())
                    {
                        if (reader.IsStartElement())
                        {
                            switch (reader.Name.ToLower())
                            {
                                case "settings":
                                    // Only the first attribute of Settings is inspected.
                                    reader.MoveToNextAttribute();
                                    switch (reader.Name.ToLower())
                                    {
                                        case "xmlformat": xmlversion = Convert.ToInt32(reader.Value); break;
                                        default: break;
                                    }
                                    break;
                                // Descriptor columns must be created before scenarios are read,
                                // because loadScenario stores only values whose column exists.
                                case "datacolumn":
                                    loadColumn(reader);
                                    break;
                                case "scenario":
                                    // In tags-only mode scenario elements are skipped so the
                                    // existing rows stay.
                                    if (loadTagsOnly)
                                    {
                                        break;
                                    }
                                    loadScenario(reader);
                                    break;
                                // Presets and pit-stop tables share one generic name/value pair
                                // reader.
                                case "preset":
                                    loadGeneric(reader, presetsData);
                                    break;
                                case "template":
                                    loadGeneric(reader, PVIEW_templateData);
                                    break;
                                case "teams":
                                    loadGeneric(reader, PVIEW_teamData);
                                    break;
                                default:
                                {
                                    break;
                                }
                            }

                        }
                    }
                }
                // The preset form is set up again after presets were reloaded.
                if (this.ScenarioPresetsForm != null) ScenarioPresetsForm.setupScenarioPresetsForm();
            }
            catch (Exception)
            {
                // The exception is swallowed; the tables keep whatever was read before it.
                Ret = false;
            }
            loadingDatabase = false;
            // No scenario is selected after a load.
            activeDataRowNdx = -1;
            Turnstile.Exit();
            OnDataChanged();
            toThePlayer.dc_setCursor(Cursors.Default);
            return Ret;
        }

        /// <summary>
        /// Reads ColName_j/ColValue_j attribute pairs into a new row of theTable.
        /// </summary>
        private bool loadGeneric(XmlReader reader, DataTable theTable)
        {
            DataRow row = theTable.NewRow();
            string columnName = "";
            // Each pass consumes a name and a value attribute, so pass i handles pair i; later
            // passes find no further attribute, stay on the last value attribute and skip it.
            for (int i = 0; i < reader.AttributeCount; i++)
            {
                try
                {
                    reader.MoveToNextAttribute();
                    if (reader.Name.ToLower().Contains("colname_"))
                    {
                        columnName = reader.Value;
                        reader.MoveToNextAttribute();
                        string theValue = reader.Value;
                        // The name attribute only chooses how empty values are converted; an
                        // unknown column name throws and that pair is skipped.
                        switch( theTable.Columns[columnName].DataType.ToString().ToLower() )
                        {
                            case "system.int32": if (theValue == "") theValue = "0"; break;
                            case "system.decimal": if (theValue == "") theValue = "0"; break;
                            case "system.date": if (theValue == "") theValue = DateTime.Now.ToString(); break;
                            default: break;
                        }
                        // Values are stored by position: pair 3 goes into column 3 whatever name
                        // it carries.
                        row[i] = theValue;
                    }
                }
                catch (Exception)
                {
                    // A value that does not fit its column leaves that cell unset and loading
                    // moves on.
                    continue;
                }
            }
            // The row is added even when every pair failed.
            theTable.Rows.Add(row);
            // Returns the reader to the element so the outer Read loop continues from there.
            reader.MoveToElement();
            return true;
        }

        /// <summary>
        /// Builds one userData row from a Scenario element and appends it.
        /// </summary>
        private bool loadScenario(XmlReader reader)
        {
            DataRow newRow;
            String ColName = "";
            newRow = userData.NewRow();
            // Defaults first, so columns the element does not mention keep valid values.
            setDefaultValues(ref newRow);
            int adjust = 0;
            int columnStartsAt = 22;
            int cnt = 0;
            // Format 0 reads every attribute by name in the loop below.
            if (xmlversion == 0)
            {
                reader.MoveToNextAttribute();
            }
            else//set values directly.
            {
                cnt = 0;
                // Without CUMULATIVE the file holds one fixed attribute fewer than columnStartsAt.
                reader.MoveToNextAttribute();
                while (cnt < columnStartsAt - 1)
                {
                    
                    string val = reader[cnt];
                    // Attribute 0 goes to column 0 as an Int32 and 1 to 3 to BEGIN, END and
                    // ELAPSED; from attribute 4 on the target is one column further, so FILE1
                    // lands in column 5 and DRAWINGS (attribute 20) in column 21.
                    if (cnt == 4) adjust++;
                    if (cnt == 0) newRow[cnt] = Convert.ToInt32(val);
                    else newRow[adjust] = val;

                    reader.MoveToNextAttribute();
                    cnt++;
                    adjust++;
                }
            }
            // cnt continues from 21, or from 0 for format 0, and the loop stops once it reaches
            // AttributeCount.
            while (cnt < reader.AttributeCount)
            {
                string val = reader[cnt];
                ColName = reader.LocalName;
                // A ColName_N attribute names the column and the next attribute holds its value;
                // any other attribute is matched by its own name.
                if (reader.Name.ToLower().Contains("colname_"))
                {
                    ColName = reader.Value;
                    reader.MoveToNextAttribute();
                    val = reader.Value;
                }
                // Values for columns that do not exist are dropped.
                if (userData.Columns.Contains(ColName.ToUpper()).Equals(true))
                {
                    // An empty value becomes 0 for numeric columns and empty text otherwise.
                    if (val.Length == 0)
                    {
                        string ttype = userData.Columns[ColName].DataType.ToString();
                        switch (ttype.ToLower())
                        {
                            case "system.int32":
                                val = "0";
                                break;
                            case "system.decimal":
                                val = "0";
                                break;
                            case "system.date":
                                val = DateTime.Now.ToString();
                                break;
                            default:
                                val = "";
                                break;
                        }
                    }
                    newRow[ColName] = val;
                }
                reader.MoveToNextAttribute();
                cnt++;
                adjust++;
            }
            // Licence limits and file paths are applied before the row is added.
            validateFiles(ref newRow);
            userData.Rows.Add(newRow);
            reader.MoveToElement();
            return true;
        }
        private void validateFiles(ref DataRow theRow)
        {
            // The comparison follows the numeric order of dc_licenseType values.
            if (license < dc_licenseType.ELITE)
            {
                // Columns 9 to 20 are FILE3/SYNC3 through FILE8/SYNC8, so below ELITE only
                // cameras 1 and 2 are kept.
                theRow[19] = "";
                theRow[17] = "";
                theRow[15] = "";
                theRow[13] = "";
                theRow[11] = "";
                theRow[9] = "";
                theRow[20] = "0";
                theRow[18] = "0";
                theRow[16] = "0";
                theRow[14] = "0";
                theRow[12] = "0";
                theRow[10] = "0";
            }
            if (license < dc_licenseType.BASIC)
            {
                // Columns 7 and 8 are FILE2 and SYNC2, so below BASIC only camera 1 remains.
                theRow[7] = "";
                theRow[8] = "0";
            }
            // Walks FILE1 to FILE8 (indices 5, 7, ... 19), skipping the SYNC columns between them.
            for (int i = (int)Manager.mclip8Columns.FILE1; i <= (int)Manager.mclip8Columns.FILE8; i += 2)
            {
                theRow[i] = checkFileExists(theRow[i].ToString());
            }
        }
        /// <summary>
        /// Creates one descriptor column from a DataColumn element and records its limits and
        /// choices.
        /// </summary>
        private bool loadColumn(XmlReader reader)
        {
            String ColumnName = "";
            Type ColumnType;
            String minval = "";
            // ColumnType must be present; 'Integer' and 'Decimal' give numeric columns, anything
            // unrecognised becomes String.
            switch (reader["ColumnType"].ToLower())
            {
                case "integer":
                    ColumnType = Type.GetType("System.Int32");
                    minval = "0";
                    break;
                case "decimal":
                    ColumnType = Type.GetType("System.Decimal");
                    minval = "0.0";
                    break;
                case "date":
                    ColumnType = Type.GetType("System.Date");
                    break;
                default:
                    ColumnType = Type.GetType("System.String");
                    break;
            }
            // Names are upper-cased so later case-insensitive lookups agree.
            ColumnName = reader["ColumnName"].ToUpper();
            // The column goes into tagData, userData and presetsData so the three stay aligned.
            addNewColumn(tagData, ColumnName, ColumnType, minval);
            addNewColumn(userData, ColumnName, ColumnType, minval);
            addNewColumn(presetsData, ColumnName, ColumnType, minval);
            minmax newMinmax = new minmax();
            newMinmax.min = newMinmax.max = 0;
            newMinmax.defaultvalue = "";
            newMinmax.columnName = ColumnName;
            // Format 0 files carry no limits, leaving zeros and an empty default.
            if (xmlversion > 0)
            {
                if (ColumnType == Type.GetType("System.Decimal"))
                {
                    newMinmax.min = Convert.ToDecimal(reader["MinValue"].ToString());
                    newMinmax.max = Convert.ToDecimal(reader["MaxValue"].ToString());
                    newMinmax.defaultvalue = (reader["DefaultValue"].ToString());
                    // AutoAdvanceValue is only read from format 3 on.
                    if (xmlversion > 2)
                    {
                        newMinmax.autoadvancevalue = Convert.ToDecimal(reader["AutoAdvanceValue"].ToString());
                    }
                }
                else
                {
                    // Every non-Decimal column, String included, has its limits parsed as Int32.
                    newMinmax.min = Convert.ToInt32(reader["MinValue"].ToString());
                    newMinmax.max = Convert.ToInt32(reader["MaxValue"].ToString());
                    newMinmax.defaultvalue = (reader["DefaultValue"].ToString());
                    if (xmlversion > 2)
                    {
                        newMinmax.autoadvancevalue = Convert.ToInt32(reader["AutoAdvanceValue"].ToString());
                    }
                }
            }
            minMaxranges.Add(newMinmax);
            int tagIndex = 1;
            // Desc_ attributes fill this column's choices in tagData from row 0 down.
            for (int i = 0; i < reader.AttributeCount; i++)
            {
                try
                {
                    reader.MoveToNextAttribute();
                    if ((reader.Name.ToLower()).StartsWith("desc_"))
                    {
                        string desc = reader.Value;
                        // Empty descriptions are skipped without taking a row.
                        if (desc.Length == 0) continue;
                        if (tagData.Rows.Count <= tagIndex)
                        {
                            tagData.Rows.Add();
                        }
                        tagData.Rows[tagIndex - 1][ColumnName] = desc;
                        tagIndex++;
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            reader.MoveToElement();
            return true;
        }

        /// <summary>
        /// Normalises any TimeSpan text to hh:mm:ss.fff; '0:1:5.5' becomes '00:01:05.500'.
        /// </summary>
        public string truncateTimeSpanString(string tsAsString)
        {
            TimeSpan ts;
            // Unparsable text leaves ts at zero, giving '00:00:00.000'.
            TimeSpan.TryParse(tsAsString, out ts);
            // The hh specifier shows only the hours component, so a whole day is not shown:
            // '1.02:03:04' becomes '02:03:04.000'.
            string retr = String.Format("{0:hh\\:mm\\:ss\\.fff}", ts);
            // Custom TimeSpan formats print no sign, so it is added back; '-00:00:05' gives
            // '-00:00:05.000'.
            if (ts.ToString().StartsWith("-")) retr = "-" + retr;
            return retr;
        }

        /// <summary>
        /// Fills a new row with type defaults, zero times, empty files and descriptor defaults.
        /// </summary>
        public void setDefaultValues(ref DataRow r)
        {
            for (int i = 0; i < userData.Columns.Count; zzzzz++, i++)
            {
                String cType = userData.Columns[i].DataType.ToString().ToLower();
                switch (cType)
                {
                    case "system.int32": r[i] = 0; break;
                    case "system.decimal": r[i] = 0.0; break;
                    case "system.string": r[i] = ""; break;
                    default:
                        break;
                }
            }
            
            // Count + 1 is given as text, e.g. '4' for a table of three rows; the Int32 column
            // converts it, and updateClipNumbersAndTiming renumbers later.
            r[STR_SCENARIO] = (userData.Rows.Count + 1).ToString();
            TimeSpanConverter Convert = new TimeSpanConverter(); ;
            String elapsed = "00:00:00.000";
            r[STR_ELAPSED] = truncateTimeSpanString(elapsed);
            r[STR_CUMULATIVE] = truncateTimeSpanString(elapsed);
            r[STR_BEGIN] = "00:00:00.000";
            r[STR_END] = "00:00:00.000";
            // Every camera starts with no file and a zero sync moment.
            for (int cam = 1; cam <= 8; cam++)
            {
                r[STR_FILE + cam.ToString()] = "";
                r[STR_SYNC + cam.ToString()] = "00:00:00.000";
            }
            // Descriptor defaults override the type defaults set above; a numeric descriptor with
            // no default keeps 0. Every minmax entry must name an existing userData column.
            foreach (minmax mm in minMaxranges)
            {
                String cType = userData.Columns[mm.columnName].DataType.ToString().ToLower();
                switch (cType)
                {
                    case "system.int32": if (mm.defaultvalue != "") r[mm.columnName] = mm.defaultvalue; break;
                    case "system.decimal": if (mm.defaultvalue != "") r[mm.columnName] = mm.defaultvalue; break;
                    case "system.string": r[mm.columnName] = mm.defaultvalue; break;
                    default: break;
                }
            }
        }

        //Utility function maintains the link to video files after the user's data collection is moved.
        private string checkFileExists(string filename)
        {
            // If the stored path is missing, a file with the same name beside the collection is
            // tried: 'C:\old\clip.mp4' with a collection in 'D:\show' becomes 'D:\show\clip.mp4'
            // when that exists; otherwise the stored path is kept.
            if (File.Exists(filename))
                return filename;
            string alternateFile = Path.GetDirectoryName(pathToDataCollection) + "\\" + Path.GetFileName(filename);
            if (File.Exists(alternateFile))
                return alternateFile;
            return filename;
        }

        #endregion

        #endregion

        /// <summary>
        /// Removes the row behind a grid view row and clears the selection before telling
        /// listeners.
        /// </summary>
        public void deleteRow(DataRowView drv)
        {
            userData.Rows.RemoveAt(userData.Rows.IndexOf(drv.Row));
            // Indices after the removed row shift, so the selection is cleared rather than kept.
            activeDataRowNdx = -1;
            OnRowDeleted();
        }

        /// <summary>
        /// Where addOrInsertRow places a new scenario relative to the selected row.
        /// </summary>
        public enum newRowLocation { AtTheBeginning, BeforeCurrentRow, AfterCurrentRow, AtTheEnd };

        public DataRow addNewRow()
        {
            return addOrInsertRow(newRowLocation.AtTheEnd);
        }

        public DataRow addOrInsertRow(newRowLocation insertAt)
        {
            return addOrInsertRow(insertAt, false);
        }

        /// <summary>
        /// Creates a scenario from the player's current state, places it relative to the selected
        /// row, renumbers, and selects it.
        /// </summary>
        public DataRow addOrInsertRow(newRowLocation insertAt, bool useCurrentStartEndMoments)
        {
            Turnstile.Enter();
            // Pending edits are committed so the insert and its row index work on settled data.
            this.userData.AcceptChanges();
            toThePlayer.dc_playPauseVideos(false);
            DataRow theNewRow = null;

            if (insertAt == newRowLocation.AtTheEnd) activeDataRowNdx = userData.Rows.Count;
            theNewRow = userData.NewRow();
            setDefaultValues(ref theNewRow);

            
            // Fills BEGIN, END, ELAPSED, file names, syncs and drawings from the player; a null
            // state aborts with no row added.
            playerState ps = getCurrentPlayerState(ref theNewRow, true);
            if (ps == null)
            {
                Turnstile.Exit();
                return null;
            }
            
            DataRow ActiveRow;
            // With no row selected, a row added at the end is appended; the setter above refuses
            // the row count as an index.
            int newRowIndex = insertAt == newRowLocation.AtTheEnd ? userData.Rows.Count : 0;
            // Without a selected row, the position chosen above is used and no values are copied.
            if (activeDataRowNdx >= 0)
            {
                // Guards against a selection index that no longer fits the table.
                if (userData.Rows.Count <= (int)activeDataRowNdx)
                {
                    MessageBox.Show("Sanity check 3 failed!");
                    Turnstile.Exit();
                    return null;
                }
                ActiveRow = userData.Rows[(int)activeDataRowNdx];
                // A row placed before or after the selection takes its scenario number until
                // renumbering.
                if (insertAt == newRowLocation.BeforeCurrentRow)
                {
                    newRowIndex = activeDataRowNdx;
                    theNewRow[STR_SCENARIO] = ActiveRow[STR_SCENARIO];
                }
                else if (insertAt == newRowLocation.AfterCurrentRow)
                {
                    newRowIndex = ((int)activeDataRowNdx) + 1;
                    theNewRow[STR_SCENARIO] = ActiveRow[STR_SCENARIO];
                }
                else if (insertAt == newRowLocation.AtTheEnd)
                {
                    // Count + 1 is past the end, and DataRowCollection.InsertAt appends in that
                    // case.
                    newRowIndex = userData.Rows.Count + 1;
                }

                // When not recording and both rows use the same first video, the new scenario
                // continues from the selected one.
                if (!ps.RecordingInProgress && theNewRow[STR_FILE1].Equals(ActiveRow[STR_FILE1]))
                {
                    theNewRow[STR_SYNC1] = ActiveRow[STR_SYNC1];
                    List<playerFileInfo> fil = toThePlayer.dc_getPlayerState().OpenVideoFiles;
                    if (!useCurrentStartEndMoments)
                    {
                        // The new scenario begins where the selected one ends, or where it begins
                        // when inserted before it.
                        theNewRow[STR_BEGIN] = ActiveRow[STR_END];
                        if (insertAt == newRowLocation.BeforeCurrentRow) theNewRow[STR_BEGIN] = ActiveRow[STR_BEGIN]; 
                        // Without current moments, the new scenario runs to the end of the first
                        // open video.
                        theNewRow[STR_END] = truncateTimeSpanString(TimeSpan.FromMilliseconds(fil[0].totalLenMS).ToString());
                    }
                    else
                    {
                        theNewRow[STR_BEGIN] = truncateTimeSpanString(TimeSpan.FromMilliseconds(fil[0].beginMoment).ToString());
                        theNewRow[STR_END] = truncateTimeSpanString(TimeSpan.FromMilliseconds(fil[0].endMoment).ToString());
                    }

                    TimeSpan tsEnd = TimeSpan.Parse(ActiveRow[STR_END].ToString());
                    // Other cameras take the selected row's sync moment when that row has a file
                    // for them.
                    for (int cam = 2; cam <= 8; cam++)
                    {
                        string camKey = string.Format("{0}{1}", STR_FILE, cam);
                        if (ActiveRow[camKey].ToString() != "")
                        {
                            camKey = string.Format("{0}{1}", STR_SYNC, cam);
                            TimeSpan syncTime = TimeSpan.Parse(ActiveRow[camKey].ToString());
                            theNewRow[camKey] = syncTime;
                        }
                    }
                }
            }
            // The row is inserted while the turnstile is still held.
            userData.Rows.InsertAt(theNewRow, newRowIndex);
            userData.AcceptChanges();

            Turnstile.Exit();

            // The delegate is invoked directly, so the grid hears about the row before
            // renumbering.
            NewRowAddedEvent(theNewRow);              //Inform the form that we want a new row in data grid view.
            // Lets the UI process messages so the new grid row exists before it is selected.
            Application.DoEvents();                     //Allow the new row to appear.
            updateClipNumbersAndTiming();               //That pesky scenario num is easy to update, and so is time.
            // Selects the inserted row; the setter fires the selection event only if the index
            // changed.
            activeDataRowNdx = userData.Rows.IndexOf(theNewRow);

            OnSelectedRowChanged();                     //I'd like to propagate this event too, but we don't want to fire NewRowAddedEvent again
            return theNewRow;
        }
        
        /// <summary>
        /// Copies the player's moments, files and drawings into dr and returns the player state, or
        /// null for a null row.
        /// </summary>
        public playerState getCurrentPlayerState(ref DataRow dr, bool includeFileNames)
        {
            if (dr == null) return null;
            playerState ps = toThePlayer.dc_getPlayerState();
            List<playerFileInfo> fil = ps.OpenVideoFiles;

            bool doTimingMath = true;
            // If the selected row holds a file the player is recording, its times are left as they
            // are.
            if (ps.RecordingInProgress && this.activeDataRowNdx >= 0)
            {
                DataRow recordingThisRow = this.userData.Rows[this.activeDataRowNdx];
                for (int cam = 1; cam <= 8; cam++)
                {
                    string camKey = string.Format("{0}{1}", STR_FILE, cam);
                    for (int i = 0; i < ps.FilesBeingRecorded.Count; i++)
                    {
                        if (ps.FilesBeingRecorded[i].VideoFilename != null && recordingThisRow[camKey].ToString() == ps.FilesBeingRecorded[i].VideoFilename.ToString())
                        {
                            doTimingMath = false;
                        }
                    }
                }
            }
            // With begin 12000 ms, end 20000 ms and timingFactor 1.5, BEGIN is 00:00:12.000, END
            // 00:00:20.000 and ELAPSED 00:00:12.000.
            if (doTimingMath && fil.Count > 0)       //update scenario times
            {
                dr[STR_BEGIN] = truncateTimeSpanString(TimeSpan.FromMilliseconds(fil[0].beginMoment).ToString());
                dr[STR_END] = truncateTimeSpanString(TimeSpan.FromMilliseconds(fil[0].endMoment).ToString());
                try
                {
                    TimeSpan ts1;
                    TimeSpan.TryParse(dr[STR_BEGIN].ToString(), out ts1);
                    TimeSpan ts2;
                    TimeSpan.TryParse(dr[STR_END].ToString(), out ts2);
                    TimeSpan ts3 = ts2.Subtract(ts1);
                    double mclippedMS = ts3.TotalMilliseconds * timingFactor;
                    ts3 = TimeSpan.FromMilliseconds(mclippedMS);
                    dr[STR_ELAPSED] = truncateTimeSpanString(ts3.ToString());
                }
                catch { ;}
            }
            // Open video i maps to FILE(i+1)/SYNC(i+1), so the second open video fills FILE2 and
            // SYNC2.
            for (int i = 0; i < fil.Count; i++)
            {
                if (includeFileNames)
                {
                    dr[STR_FILE + (i + 1).ToString()] = fil[i].VideoFilename;
                }
                dr[STR_SYNC + (i + 1).ToString()] = truncateTimeSpanString(TimeSpan.FromMilliseconds(fil[i].syncMoment).ToString());
            }
            // Drawings are captured into the row on every call.
            saveDrawings(ref dr);
            return ps;
        }

        //After the tag has been removed there needs to be more data cleanup,
        //so this function is called again later to remove other messes.
        public DialogResult removeDataColumn(string columnName, bool showPrompt)
        {
            // With no prompt the removal goes ahead as if Yes were chosen.
            DialogResult dr = DialogResult.Yes;
            if (userData == null || tagData == null) return DialogResult.Cancel;
            if (showPrompt)
            {
                 dr = MessageBox.Show(Translate.translate("DC_Delete_Column") + " " + columnName + "?", Translate.translate("are_you_sure"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
            }
            // No and Cancel leave all tables unchanged and are returned to the caller.
            if (dr == DialogResult.Yes)
            {
                Turnstile.Enter();
                deleteDataColumn(userData, columnName);
                deleteDataColumn(tagData, columnName);
                deleteDataColumn(presetsData, columnName);
                trimTagDataTable();
                Turnstile.Exit();

            }
            return dr;
        }

        /// <summary>
        /// Drops tagData rows that hold no choice in any column, then minmax entries whose column
        /// is gone.
        /// </summary>
        private void trimTagDataTable()
        {
            Turnstile.Enter();
            if (tagData.Rows.Count > 0)
            {
                // Walking from the last row up keeps indices of rows not yet checked valid after a
                // removal.
                for (int j = tagData.Rows.Count; j > 0; j--)
                {
                    bool needed = false;
                    for (int i = 0; i < tagData.Columns.Count; i++)
                    {
                        string aLine = tagData.Rows[j - 1][i].ToString();
                        if (aLine.Length > 0)
                        {
                            needed = true;
                            break;
                        }
                    }
                    if (!needed)
                    {
                        tagData.Rows.RemoveAt(j - 1);
                    }
                }
            }
            // A table with no columns keeps no rows.
            if (tagData.Columns.Count == 0 && tagData.Rows.Count > 0)
            {
                tagData.Rows.Clear();
            }
            // Reverse walk for the same reason as above, over minMaxranges.
            for (int i = minMaxranges.Count; i > 0; i--)
            {
                if (!tagData.Columns.Contains(minMaxranges[i - 1].columnName))
                {
                    minMaxranges.RemoveAt(i - 1);
                }
            }
            Turnstile.Exit();
        }

        /// <summary>
        /// Adds a descriptor to the three tables and minMaxranges; returns false if the name exists
        /// or there is no tagData.
        /// </summary>
        public bool addNewDataColumn(string columnName, string columnType, minmax columnMinMax)
        {
            if (tagData == null) return false;
            // Names are compared ignoring case, so 'color' is rejected when 'COLOR' exists.
            foreach (DataColumn aColumn in tagData.Columns)
            {
                if (aColumn.ColumnName.ToLower().Equals(columnName.ToLower()))
                {
                    MessageBox.Show(columnName.ToUpper() + ": " + Translate.translate("DC_Column_Already_Exists"), Translate.translate("DC_Data_Collection"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            Turnstile.Enter();
            // columnType is a full type name such as 'System.Int32'; only userData gets its
            // existing rows filled with the default.
            addNewColumn(userData, columnName.ToUpper(), Type.GetType(columnType), columnMinMax.defaultvalue, true);
            addNewColumn(tagData, columnName.ToUpper(), Type.GetType(columnType), columnMinMax.defaultvalue);
            addNewColumn(presetsData, columnName.ToUpper(), Type.GetType(columnType), columnMinMax.defaultvalue);
            // The new entry's autoadvancevalue keeps its default of 0.
            minmax aminmax = new minmax();
            aminmax.min = columnMinMax.min;
            aminmax.max = columnMinMax.max;
            aminmax.defaultvalue = columnMinMax.defaultvalue;
            aminmax.columnName = columnName.ToUpper();
            minMaxranges.Add(aminmax);
            Turnstile.Exit();
            OnDataChanged();
            return true;
        }

        //update scenario numbers
        public void updateClipNumbersAndTiming()
        {
            // Renumbers scenarios 1 to n in table order and recomputes elapsed and running
            // cumulative times.
            int i = 1;
            Turnstile.Enter();
            TimeSpan sl = new TimeSpan(0);
            TimeSpan ts1;
            TimeSpan ts2;
            TimeSpan ts3;
            foreach (DataRow row in userData.Rows)
            {
                // Numbers follow row order, so inserts and deletes are closed up.
                row[STR_SCENARIO] = i++;

                TimeSpan.TryParse(row[STR_BEGIN].ToString(), out ts1);
                TimeSpan.TryParse(row[STR_END].ToString(), out ts2);
                // Unparsable times count as zero; ELAPSED is (END - BEGIN) times timingFactor.
                ts3 = ts2.Subtract(ts1);
                double mclipped = ts3.TotalMilliseconds * timingFactor;
                ts3 = TimeSpan.FromMilliseconds(mclipped);
                row[STR_ELAPSED] = truncateTimeSpanString(ts3.ToString());
                
                // Rows of 0 to 10 s and 10 to 25 s with factor 1 give ELAPSED 10 s and 15 s and
                // CUMULATIVE 00:00:10.000 and 00:00:25.000.
                sl = sl.Add(ts3);
                
                row[STR_CUMULATIVE] = truncateTimeSpanString(sl.ToString());
            }
            Turnstile.Exit();
        }

        /// <summary>
        /// Applies edited choices or limits to an existing descriptor, then renames it in tagData,
        /// userData, presetsData and minMaxranges.
        /// </summary>
        public Boolean updateExistingScenarioDescriptors(string oldColumnName, string newColumnName, string[] newChoices, minmax newMinmax)
        {
            // An unknown descriptor is reported as false with nothing changed.
            if (!tagData.Columns.Contains(oldColumnName.ToUpper()))
            {
                return false;
            }
            Turnstile.Enter();
            #region Type System.String
            // For String descriptors newChoices replaces the choice list and values no longer
            // listed are cleared.
            if (tagData.Columns[oldColumnName].DataType.ToString().ToLower().Equals("system.string"))
            {
                for (int i = 0; i < newChoices.Count(); i++)
                {
                    if (tagData.Rows.Count <= i)
                    {
                        tagData.Rows.Add();
                    }
                    // Choices are written down the column from row 0, adding rows as needed.
                    tagData.Rows[i][oldColumnName.ToUpper()] = newChoices[i];
                }
                // Leftover rows below the new list are blanked; trimTagDataTable later removes
                // rows left empty in every column.
                if (tagData.Rows.Count > newChoices.Count())
                {
                    for (int i = newChoices.Count(); i < tagData.Rows.Count; i++)
                    {
                        tagData.Rows[i][oldColumnName.ToUpper()] = "";
                    }
                }
                foreach (DataRow row in userData.Rows)
                {
                    string aValue = row[oldColumnName].ToString();
                    // A scenario whose value is not among the new choices gets an empty value.
                    if (!newChoices.Contains(aValue))
                    {
                        row[oldColumnName] = "";//clear out data which is no longer valid
                    }
                }
            }
            #endregion
            #region Type System.Integer
            else if (tagData.Columns[oldColumnName].DataType.ToString().ToLower().Equals("system.int32"))
            {
                // Each Int32 cell keeps its value if it converts, otherwise takes the default (0
                // if none), and is clamped into min to max.
                foreach (DataRow row in userData.Rows)
                {
                    Decimal newVal = 0;

                    // With no default, a row value that cannot be read becomes 0, clamped into
                    // the range.
                    if (newMinmax.defaultvalue != "")
                    {
                        try
                        {
                            newVal = Convert.ToInt32(newMinmax.defaultvalue);  //assume that 0 is a good default if there is no default value.
                        }
                        catch { ;}
                    }

                    try
                    {
                        newVal = Convert.ToDecimal(row[oldColumnName]);     //if this works we can keep our existing value
                    }
                    catch { ;}//our number could not be converted. Don't muck with it, just make things have a potentially valid min and max value
  
                    // The cast truncates: with min 1 and max 10, a value of 15 becomes 10 and 2.7
                    // becomes 2.
                    newVal = (Int32)Math.Max(newVal, newMinmax.min);                //make it comfortably existing within the valid range
                    newVal = (Int32)Math.Min(newVal, newMinmax.max);
                    row[oldColumnName] = newVal;                                   //save the .
                }
            }
            #endregion
            #region Type System.Decimal
            else if (tagData.Columns[oldColumnName].DataType.ToString().ToLower().Equals("system.decimal"))
            {
                // Same rule for Decimal cells without truncation; with min 0.5 and max 2, a cell
                // of 3.25 becomes 2.
                foreach (DataRow row in userData.Rows)
                {
                    // Throws when the default is not a number; an empty default counts as 0.
                    Decimal newVal = newMinmax.defaultvalue == "" ? 0 : Convert.ToDecimal(newMinmax.defaultvalue);//assume that 0 is a good default if there is no default value.
                    try
                    {
                        newVal = Convert.ToDecimal(row[oldColumnName]);     //if this works we can keep our existing value
                    }
                    catch { }//our number could not be converted. Don't muck with it, just make things have a potentially valid min and max value
                    newVal = Math.Max(newVal, newMinmax.min);                //make it comfortably existing within the valid range
                    newVal = Math.Min(newVal, newMinmax.max);
                    row[oldColumnName] = newVal;                                   //save the .
                }
            }
            #endregion

            // The rename is applied in all three tables so their columns stay aligned.
            tagData.Columns[oldColumnName].ColumnName = newColumnName.ToUpper();
            userData.Columns[oldColumnName].ColumnName = newColumnName.ToUpper();
            presetsData.Columns[oldColumnName].ColumnName = newColumnName.ToUpper();
            // The matching minmax entry takes the new name and all new limits.
            foreach (minmax mm in minMaxranges)
            {
                if (mm.columnName.ToUpper().Equals(oldColumnName.ToUpper()))
                {
                    mm.columnName = newColumnName.ToUpper();
                    mm.min = newMinmax.min;
                    mm.max = newMinmax.max;
                    mm.defaultvalue = newMinmax.defaultvalue;
                    mm.autoadvancevalue = newMinmax.autoadvancevalue;
                }
            }
            // Removes tag rows the edit left empty.
            trimTagDataTable();
            Turnstile.Exit();
            OnDataChanged();
            return true;
        }


        /// <summary>
        /// Matching is exact and case-sensitive; null when no descriptor has that name.
        /// </summary>
        public minmax getMinMaxValues(string columnName)
        {
            foreach (minmax mm in minMaxranges)
            {
                if (mm.columnName.Equals(columnName))
                {
                    return mm;
                }
            }
            return null;
        }

        /// <summary>
        /// Applies preset presetIndex to the selected scenario: descriptor values, file names and,
        /// for the last row, begin and end times.
        /// </summary>
        public void updateCurrentScenarioFromPreset(int presetIndex)
        {
            // Out-of-range indices do nothing.
            if (presetsData.Rows.Count <= presetIndex || presetIndex < 0) return;
            // True with no rows, since -1 equals Count - 1 when the table is empty.
            bool wasActiveAtEnd = this.activeDataRowNdx == userData.Rows.Count - 1;
            playerState ps = toThePlayer.dc_getPlayerState();
            // While recording, each preset starts a new scenario at the end and the open videos
            // are closed.
            if (ps.RecordingInProgress)
            {
                addOrInsertRow(newRowLocation.AtTheEnd, true);
                foreach (playerFileInfo pfi in ps.OpenVideoFiles)
                {
                    toThePlayer.dc_closeVideo(pfi.VideoFilename);
                }
            }
            else if (wasActiveAtEnd && userData.Rows.Count == 0)
            {
                // An empty collection gets its first scenario here.
                addOrInsertRow(newRowLocation.AtTheEnd, true);
            }
            // Without a selected scenario nothing further is applied.
            DataRow ndr = GetTheActiveDataRow();
            if (ndr == null) return;

            // Collects name/value pairs from the preset's descriptor columns, skipping empty
            // values.
            List<Tuple<String, String>> hack = new List<Tuple<String, String>>();
            for (int i = (int)presetsColumns.TAG1; i < presetsData.Columns.Count; i++)
            {
                string val = presetsData.Rows[presetIndex][i].ToString();
                if (val.Length > 0)
                {
                    hack.Add(new Tuple<String, String>(presetsData.Columns[i].ColumnName, val));
                }
            }
            // Applies the values to the active row without creating a new preset.
            updateCurrentScenario(hack, false);
            // When not recording, files come from the player; when recording, from the files being
            // recorded.
            if (!ps.RecordingInProgress)
            {
                getCurrentPlayerState(ref ndr, true);
            }
            else
            {
                getCurrentPlayerState(ref ndr, false);
                for (int i = 0; i < ps.FilesBeingRecorded.Count; i++)
                {
                    ndr[STR_FILE + (i + 1).ToString()] = ps.FilesBeingRecorded[i].VideoFilename;
                }
            }
            // Offset and length are read as whole seconds; text that is not an integer makes
            // Convert throw.
            int lsecs = Convert.ToInt32(presetsData.Rows[presetIndex][(int)presetsColumns.BEGINOFFSETSECS]);
            TimeSpan presetSecs = TimeSpan.FromSeconds(lsecs);
            TimeSpanConverter tsc = new TimeSpanConverter();
            TimeSpan theCurrentBegin;
            if (ps.RecordingInProgress)
            {
                // While recording the start is the number of recorded seconds, otherwise the
                // player's current moment in milliseconds.
                theCurrentBegin = TimeSpan.FromSeconds(ps.NumSecondsRecorded);
            }
            else
            {
                theCurrentBegin = TimeSpan.FromMilliseconds(ps.currentMoment);
            }
            theCurrentBegin = theCurrentBegin.Add(presetSecs);
            // A negative offset is clamped at zero: current moment 5 s with offset -10 gives begin
            // 00:00:00.
            if (theCurrentBegin.CompareTo(TimeSpan.FromSeconds(0)) < 0) theCurrentBegin = TimeSpan.FromSeconds(0);
            lsecs = Convert.ToInt32(presetsData.Rows[presetIndex][(int)presetsColumns.LENGTHSECS]);
            TimeSpan presetLength = TimeSpan.FromSeconds(lsecs);
            TimeSpan theEndTime = theCurrentBegin.Add(presetLength);
            
            // Times are only written when the selected scenario is the last row; at current moment
            // 90 s, offset -10 and length 30 it gets 00:01:20.000 to 00:01:50.000.
            if (activeDataRowNdx == userData.Rows.Count-1)
            {
                ndr[STR_BEGIN] = truncateTimeSpanString(theCurrentBegin.ToString());
                ndr[STR_END] = truncateTimeSpanString(theEndTime.ToString());
                if (!ps.RecordingInProgress)
                {
                    // Outside recording the player is moved to the same begin and end.
                    toThePlayer.dc_setBeginEnd(theCurrentBegin.TotalMilliseconds, theEndTime.TotalMilliseconds);
                    double theNewEnd = theEndTime.TotalMilliseconds;
                    double theVidEnd = ps.OpenVideoFiles[0].totalLenMS;
                }
            }
            toThePlayer.dc_takeFocus();
        }

        /// <summary>
        /// Shows the preset form either as buttons or in edit mode, or hides it.
        /// </summary>
        public void showHidePresets(bool showit, bool editMode)
        {
            if (showit)
            {
                // Hiding first means a visible form is shown again in the requested mode.
                if (ScenarioPresetsForm.Visible) ScenarioPresetsForm.Hide();
                ScenarioPresetsForm.TopMost = true;
                ScenarioPresetsForm.editMode = editMode;
                if (editMode) ScenarioPresetsForm.EditPresets();
                else ScenarioPresetsForm.Show();
            }
            else
            {
                ScenarioPresetsForm.TopMost = false;
                ScenarioPresetsForm.Hide();
                
            }
        }

        /// <summary>
        /// Writes name/value pairs into the selected scenario; with SaveAsPreset it first also
        /// stores them as a new preset and opens the editor.
        /// </summary>
        public void updateCurrentScenario(List<Tuple<String, String>> cellData, bool SaveAsPreset)
        {
            if (SaveAsPreset)
            {
                // Preset creation is bracketed so the backup and the editor work on a stable set
                // of tables.
                Turnstile.Enter();
                backupTagsData();
                DataRow newRow = presetsData.NewRow();
                // New presets get the next index and a label equal to it, e.g. '3' when three
                // presets exist.
                newRow[(int)presetsColumns.INDEX] = presetsData.Rows.Count;
                newRow[(int)presetsColumns.BUTTONCOLOR] = "White";
                newRow[(int)presetsColumns.BEGINOFFSETSECS] = "0";
                // 3600 s gives a new preset a one-hour length and no begin offset.
                newRow[(int)presetsColumns.LENGTHSECS] = "3600";
                newRow[(int)presetsColumns.BUTTONLABEL] = presetsData.Rows.Count.ToString();
                foreach (Tuple<String, String> cd in cellData)
                {
                    // Each name must be a presetsData column; values convert by its type, falling
                    // back to 0 for Int32 and 0.1 for Decimal.
                    switch (presetsData.Columns[cd.Item1.ToUpper()].DataType.ToString().ToLower())
                    {
                        case "system.int32":
                            int i = 0;
                            try
                            {
                                i = Convert.ToInt32(cd.Item2);
                            }
                            catch { ;}
                            newRow[cd.Item1.ToUpper()] = i;
                            break;
                        case "system.decimal":
                            decimal d = 0.1M;
                            try
                            {
                                d = Convert.ToDecimal(cd.Item2);
                            }
                            catch { ;}
                            newRow[cd.Item1.ToUpper()] = d;
                            break;
                        default:
                            newRow[cd.Item1.ToUpper()] = cd.Item2.ToString();
                            break;
                    }
                }
                presetsData.Rows.Add(newRow);
                // Cancelling the editor restores tagData, userData and presetsData from the backup
                // taken above.
                if (ScenarioPresetsForm.EditPresets() == DialogResult.Cancel)
                {
                    restoreTagsDataFromBackup();
                }
                Turnstile.Exit();
            }
            // Without a selected scenario only the preset part takes effect.
            DataRow activeRow = GetTheActiveDataRow();
            if (activeRow == null) return;
            foreach (Tuple<String, String> cd in cellData)
            {
                // Names with no userData column are skipped; types other than Int32, Decimal and
                // String are left unchanged.
                if (userData.Columns.Contains(cd.Item1.ToUpper()))
                {
                    switch (userData.Columns[cd.Item1.ToUpper()].DataType.ToString().ToLower())
                    {
                        case "system.int32":
                            int i = 0;
                            try
                            {
                                i = Convert.ToInt32(cd.Item2);
                            }
                            catch { ;}
                            activeRow[cd.Item1.ToUpper()] = i;
                            break;
                        case "system.decimal":
                            decimal d = 0.1M;
                            try
                            {
                                d = Convert.ToDecimal(cd.Item2);
                            }
                            catch { ;}
                            activeRow[cd.Item1.ToUpper()] = d;
                            break;
                        case "system.string":
                            activeRow[cd.Item1.ToUpper()] = cd.Item2.ToString();
                            break;
                        default:
                            break;
                    }
                }
            }
            // Fires even when no cell matched.
            OnScenarioDescriptionChanged();
        }

        /// <summary>
        /// Row filter text for the views; it is also applied when the JSON export runs.
        /// </summary>
        public string Filter
        {
            get {
                return _currentFilter;
            }
            set {
                // Handlers run before the value is stored, so one that throws leaves the old
                // filter in place and the error is shown.
                try
                {
                    this.OnFilterView(value);
                    _currentFilter = value;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        public void givePlayerFocus()
        {
            toThePlayer.dc_takeFocus();
        }

        /// <summary>
        /// Passes key handling on to the player and returns its result.
        /// </summary>
        public bool sendCmdKey(ref Message msg, Keys keyData)
        {
            return toThePlayer.dc_processCommandKey(ref msg, keyData);
        }

        /// <summary>
        /// Collects drawings from all eight cameras into the row's DRAWINGS column, joined with
        /// '~'.
        /// </summary>
        public void saveDrawings(ref DataRow theRow)
        {
            string tempFile = "";
            tempFile = Path.GetTempFileName();
            string allDrawings = "";
            // The player writes camera n's drawings into the temp file and its text is appended
            // followed by '~'.
            for (int cam = 0; cam < 8; cam++)
            {
                toThePlayer.dc_saveDrawingsToFile(cam, tempFile);
                string drawings3 = File.ReadAllText(tempFile);
                allDrawings = allDrawings + drawings3 + "~";
            }
            File.Delete(tempFile);
            // Eight empty cameras give eight separators only, which is stored as an empty value.
            if (allDrawings.Equals("~~~~~~~~"))
            {
                allDrawings = "";
            }
            theRow[(int)mclip8Columns.DRAWINGS] = allDrawings;
        }

        public void clearDrawings()
        {
            for (int cam = 0; cam < 8; cam++)
            {
                toThePlayer.dc_clearAllDrawings(cam);
            }
        }

        /// <summary>
        /// Restores the selected row's DRAWINGS into the player, camera by camera.
        /// </summary>
        public void loadDrawings()
        {
            string tempFile = "";
            tempFile = Path.GetTempFileName();
            string allDrawings = "";
            DataRow curRow = GetTheActiveDataRow();
            if (curRow == null) return;
            allDrawings = curRow[(int)mclip8Columns.DRAWINGS].ToString();
            int numChars = allDrawings.Length;
            // An empty value leaves the player's drawings as they are.
            if (numChars.Equals(0)) return;
            // A saved value splits into one piece per camera plus an empty piece after the last
            // '~'.
            string[] drawings = allDrawings.Split('~');
            int num = drawings.Count();

            if (num.Equals(0))
            {
                return;
            }
            // Each camera is cleared first, then given its piece when that piece is not empty.
            for (int i = 0; i < drawings.Count(); i++)
            {
                toThePlayer.dc_clearAllDrawings(i);
                if (!drawings[i].Length.Equals(0))
                {
                    File.WriteAllText(tempFile, drawings[i]);
                    toThePlayer.dc_loadDrawingsFromFile(i, tempFile);
                }
            }
            File.Delete(tempFile);
        }

        /// <summary>
        /// Returns the selected row's value as text, or an empty string when there is no row or
        /// column.
        /// </summary>
        public string getValueFromCurrentScenario(string ColumnName)
        {
            String retr = "";
            DataRow activeRow = GetTheActiveDataRow();
            if (activeRow != null && activeRow.Table.Columns.Contains(ColumnName))
            {
                retr = activeRow[ColumnName].ToString();
            }
            return retr;
        }

        /// <summary>
        /// Adds the row's value as a combo box item when the column exists and the value is not
        /// empty.
        /// </summary>
        public void loadComboboxFromDataRow(System.Data.DataRow dr, System.Windows.Forms.ComboBox cb, String ColumnName)
        {
            if (dr.Table.Columns.Contains(ColumnName) && dr[ColumnName].ToString().Length > 0)
            {
                cb.Items.Add(dr[ColumnName].ToString());
            }
        }

        public void setComboboxFromCurrentScenario(System.Windows.Forms.ComboBox cb, String ColumnName, String defaultValue)
        {
            System.Data.DataRow activeRow = GetTheActiveDataRow();
            if (activeRow == null)
                return;
            setComboboxValueFromDataRow(activeRow, cb, ColumnName, defaultValue);

        }

        /// <summary>
        /// The default is selected if present, else the text is cleared; a row value found among
        /// the items then overrides it.
        /// </summary>
        public void setComboboxValueFromDataRow(System.Data.DataRow dr, System.Windows.Forms.ComboBox cb, String ColumnName, String defaultValue)
        {
            if (cb.Items.Contains(defaultValue))
            {
                cb.SelectedItem = defaultValue;
            }
            else
            {
                cb.Text = "";
            }
            if (dr.Table.Columns.Contains(ColumnName) && cb.Items.Contains(dr[ColumnName].ToString()))
            {
                cb.SelectedItem = dr[ColumnName].ToString();
                cb.Text = cb.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Checked only when the stored text is exactly '1'; with no selected row the default
        /// stays.
        /// </summary>
        public void setCheckboxFromCurrentScenario(System.Windows.Forms.CheckBox cb, String ColumnName, bool defaultValue)
        {
            cb.Checked = defaultValue;
            System.Data.DataRow activeRow = GetTheActiveDataRow();
            if (activeRow == null)
                return;
            if (activeRow.Table.Columns.Contains(ColumnName))
            {
                // Values such as 'True' or '0' leave the box unchecked.
                cb.Checked = activeRow[ColumnName].ToString().Equals("1");
            }
        }

        /// <summary>
        /// Loads a numeric value into the control; with no selected row the control is not touched.
        /// </summary>
        public void setNumericUpDownFromCurrentScenario(System.Windows.Forms.NumericUpDown nud, String ColumnName, Int32 defaultValue)
        {
            Decimal val = defaultValue;
            System.Data.DataRow activeRow = GetTheActiveDataRow();
            if (activeRow == null) return;
            if (activeRow.Table.Columns.Contains(ColumnName))
            {
                string dsVal = activeRow[ColumnName].ToString();
                try
                {
                    // With no decimal places the text must be an integer, so '2.5' fails and the
                    // default is kept.
                    val = nud.DecimalPlaces == 0 ? Convert.ToInt32(dsVal) : val = Convert.ToDecimal(dsVal);
                }
                catch
                {

                }
            }
            // Clamped into the control's range: with Maximum 5 a stored 9 shows as 5.
            val = Math.Max(nud.Minimum, val);       //make sure it's already in our range
            val = Math.Min(nud.Maximum, val);
            nud.Value = val;
        }

        /// <summary>
        /// A collection counts as pit-stop data when userData has a _STOPID column.
        /// </summary>
        public bool isPitStopCollectionOpen(bool promptIfBogusCollection)
        {
            if (!userData.Columns.Contains(PVIEW_STOPID))
            {
                if( promptIfBogusCollection ) MessageBox.Show("Please open a PIT STOP Data Collection.");
                return false;
            }
            return true;
        }

        public void calculateFields()
        {
        }

        /// <summary>
        /// Evaluates each row's _SOP and _EOP formulas into BEGIN and END; returns false for
        /// collections that are not pit-stop data.
        /// </summary>
        public bool calculatePitStops()
        {
            calculateFields();               //it's essential that we get team data updated before we start calculating pit stop times.
            if (!isPitStopCollectionOpen(false))
            {
                return false;
            }
            Turnstile.Enter();
            userData.AcceptChanges();
            // A formula can depend on rows evaluated later in the table, so the sweep is repeated
            // to let such chains settle.
            for (int passes = 0; passes<4; passes++ )            //passes through this function solve dependency problems across rows
            {
                foreach (DataRow row in userData.Rows)
                {
                    string eval;
                    if (row[PVIEW_CALCSTART] != null)               //check start operation and end operation entries for beginning of stop calc
                    {
                        eval = row[PVIEW_CALCSTART].ToString();
                        if (eval.Length > 0)                        //parse events dependencues out of calculation statement
                        {
                            // '=start(X)' splits at '(' into '=start' and 'X)', and the second
                            // part split at ')' gives 'X'; a non-empty formula must contain '('.
                            string[] preparse = eval.Split('(');
                            string[] postparse = preparse[1].Split(')');
                            // '=blank' leaves the time as it is.
                            if (!preparse[0].ToLower().Equals("=blank"))
                            {
                                String lineresult = calculateTimeFromPitstop(preparse[0], postparse, row[PVIEW_STOPID].ToString(), true);
                                // Results are times computed from other segments of the same stop.
                                row[STR_BEGIN] = (String)lineresult;
                            }
                        }

                        eval = row[PVIEW_CALCEND].ToString();
                        if (eval.Length > 0)
                        {
                            string[] preparse = eval.Split('(');
                            string[] postparse = preparse[1].Split(')');
                            if (!preparse[0].ToLower().Equals("=blank"))
                            {
                                String lineresult = calculateTimeFromPitstop(preparse[0], postparse, row[PVIEW_STOPID].ToString(), false);
                                row[STR_END] = (String)lineresult;
                            }
                        }
                    }
                }
            }
            Turnstile.Exit();
            return true;
        }

        //Quote characters in values written into a row filter expression.
        private string escapeFilterValue(string value)
        {
            if (value == null) return "";
            // 'a'b' becomes 'a''b', so the value stays inside one quoted filter literal.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the time a formula op refers to within the same stop; missing rows give
        /// '00:00:00.000'.
        /// </summary>
        private String calculateTimeFromPitstop(String op, String[] ops, String stopid, bool calculatingStartMoment)
        {
            String retr = "00:00:00.000";
            string theFilter;
            DataView dv = new DataView(userData);
            // '=start', '=end' and '=elapsed' take the first row whose segment description equals
            // ops[0]; unknown operators give zero.
            switch (op.ToLower())
            {
                case "=blank": break;
                case "=start":
                    theFilter = "[" + PVIEW_SEGMENT_DESCRIPTION + "] = '" + escapeFilterValue(ops[0]) + "' AND [" +
                        PVIEW_STOPID + "] = '" + escapeFilterValue(stopid) + "'";
                    dv.RowFilter = theFilter;
                    // No matching row gives zero time rather than an error.
                    if (dv.Count == 0) return retr;
                    retr = dv[0].Row[STR_BEGIN].ToString();
                    break;
                case "=end":
                    theFilter = "[" + PVIEW_SEGMENT_DESCRIPTION + "] = '" + escapeFilterValue(ops[0]) +
                        "' AND [" + PVIEW_STOPID + "] = '" + escapeFilterValue(stopid) + "'";
                    dv.RowFilter = theFilter;
                    if (dv.Count == 0) return retr;
                    retr = dv[0].Row[STR_END].ToString();
                    break;
                case "=elapsed":
                    theFilter = "[" + PVIEW_SEGMENT_DESCRIPTION + "] = '" + escapeFilterValue(ops[0]) +
                        "' AND [" + PVIEW_STOPID + "] = '" + escapeFilterValue(stopid) +"'";
                    dv.RowFilter = theFilter;
                    if (dv.Count == 0) return retr;
                    retr = dv[0].Row[STR_ELAPSED].ToString();
                    break;
                // Both spellings are accepted; the operand may list segments separated by ';'.
                case "=greater":
                case "=greator":
                    retr = FindRowWithGreatestOrLeastTime(ops[0], stopid, true, calculatingStartMoment, STR_END);
                    break;
                case "=lesser":
                case "=lessor":
                    retr = FindRowWithGreatestOrLeastTime(ops[0], stopid, false, calculatingStartMoment, STR_END);
                    break;
                default: break;
            }
            // An empty result, from a matched cell holding no time, throws 'Timing error!' up
            // through calculatePitStops.
            if (retr.Equals(""))
            {
                SystemException sys = new SystemException("Timing error!");
                throw sys;
            }
            return retr;
        }

        /// <summary>
        /// Among rows of the stop whose segment is in the ';' list, picks the one with the greatest
        /// or least columnToTest time and returns its END.
        /// </summary>
        private String FindRowWithGreatestOrLeastTime(String ops, String stopid, bool returnGreater, bool calculatingStartMoment, String columnToTest )
        {
            DataRow theRow = null;
            // Split always returns at least one element, so an operand without ';' is a single
            // segment.
            string[] andOr = ops.Split(';');
            String retr = "00:00:00.000";
            
            if (andOr.Count() == 0)
            {
                return retr;
            }
            // 'A;B' gives [_STOPID] = 'id' AND (([SEGMENT DESCRIPTION] = 'A') OR ([SEGMENT
            // DESCRIPTION] = 'B')).
            string theFilter = "[" + PVIEW_STOPID + "] = '" + escapeFilterValue(stopid) + "' AND (";
            int foundCnt = 0;
            foreach (string anOp in andOr)
            {
                if (foundCnt++ > 0)
                {
                    theFilter = theFilter + " OR ";
                }
                theFilter = theFilter + "([" + PVIEW_SEGMENT_DESCRIPTION + "] = '" + escapeFilterValue(anOp) + "')";
            }
            theFilter = theFilter + ")";
            DataView dv = new DataView(userData);
            dv.RowFilter = theFilter;
            if (dv.Count == 0)
            {
                return retr;
            }
            // The greatest time is sought up from zero and the least down from the largest
            // TimeSpan, so the first matching row is kept only when no other row beats it.
            TimeSpan tsf = returnGreater ? TimeSpan.FromSeconds(0) : TimeSpan.MaxValue;
            foreach (DataRowView drv in dv)
            {
                // The first row is taken until a strictly better time replaces it.
                if (theRow == null) theRow = drv.Row;
                TimeSpan tst;
                TimeSpan.TryParse(drv.Row[columnToTest].ToString(), out tst);
                // Unparsable times compare as zero; strict comparisons keep the earlier row among
                // equal times.
                int compareResult = tsf.CompareTo(tst);
                if (returnGreater)
                {
                    if (compareResult < 0)
                    {
                        tsf = tst;
                        theRow = drv.Row;
                    }
                }
                else
                {
                    if (compareResult > 0)
                    {
                        tsf = tst;
                        theRow = drv.Row;
                    }
                }
            }
            // Both branches read END, so start and end formulas get the chosen row's END;
            // '=greater(A;B)' with END times 00:00:05.000 and 00:00:07.250 returns 00:00:07.250.
            if (theRow != null)
            {
                if (calculatingStartMoment)
                {
                    TimeSpan.TryParse(theRow[STR_END].ToString(), out tsf);
                }
                else
                {
                    TimeSpan.TryParse(theRow[STR_END].ToString(), out tsf);
                }
                // The chosen time is normalised to hh:mm:ss.fff before it is returned.
                retr = truncateTimeSpanString(tsf.ToString());
            }
            return retr;
        }
    }
}
