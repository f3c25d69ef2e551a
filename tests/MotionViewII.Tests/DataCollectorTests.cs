/*
 * Tests the data collector plug-in end to end, driving it through a fake player in place of the
 * main program. Each test gets a fresh provider: the constructor initializes it with a FakePlayer
 * and reaches its Manager through the main collector form, and Dispose closes every form started.
 * AddScenario sets what the player reports and then asks the manager for a new row, so rows take
 * their range and files from the player. The helpers send real window messages for clicks and
 * typing, and answer modal message boxes from a timer so that calls which open them can finish.
 * The tests cover scenario rows, descriptor columns, XML, JSON and CSV files, licence limits,
 * navigation and the SQLite database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataCollector;
using DataCollectorInterface;
using Xunit;

namespace MotionViewII.Tests {
  // The player side of the plug-in, as the main program hands it to dc_Initialize.
  class FakePlayer : DataCollectorToPlayer {
    /// <summary>
    /// The files the player reports as open in dc_getPlayerState; Show replaces the whole list.
    /// </summary>
    public List<playerFileInfo> open = new List<playerFileInfo>();
    /// <summary>
    /// Each list passed to dc_openListOfVideos, in call order; tests read Last() to see which
    /// scenario's files the collector opened.
    /// </summary>
    public List<List<playerFileInfo>> opened = new List<List<playerFileInfo>>();
    /// <summary>
    /// Starts at ELITE; the licence test builds a second player at ADVANCED to check the camera
    /// limit.
    /// </summary>
    public dc_licenseType license = dc_licenseType.ELITE;

    /// <summary>
    /// Every file gets the same begin and end, and file i gets a sync of 100*i ms; with files a and
    /// b, b's sync is 100, which the first test reads back as 00:00:00.100.
    /// </summary>
    public void Show(double beginMS, double endMS, params string[] files) {
      open = files.Select((f, i) => new playerFileInfo { VideoFilename = f, beginMoment = beginMS, endMoment = endMS, syncMoment = 100 * i }).ToList();
    }
    public int dc_openVideo(int Player, string fileName) { return 1; }
    /// <summary>
    /// Records the list and reports success, so navigation tests can count and inspect the calls.
    /// </summary>
    public int dc_openListOfVideos(List<playerFileInfo> theListOfVideos) { opened.Add(theListOfVideos); return 1; }
    public void dc_closeVideo(string fileName) { }
    public void dc_beingClosed() { }
    public void dc_setBeginEnd(double BeginMSecond, double EndMSecond) { }
    public void dc_playPauseVideos(bool Play) { }
    public void dc_setTrackbar(int Value) { }
    /// <summary>
    /// Nothing is ever being recorded, so only the open files matter to the collector.
    /// </summary>
    public playerState dc_getPlayerState() {
      return new playerState { OpenVideoFiles = open, FilesBeingRecorded = new List<playerFileInfo>() };
    }
    public void dc_takeFocus() { }
    public void dc_permitUserChanges(bool changesAreOK) { }
    public string dc_getDefaultFolderPath() { return Path.GetTempPath(); }
    public bool dc_processCommandKey(ref Message msg, Keys keyData) { return false; }
    /// <summary>
    /// Writes an empty file so that a caller finds a file where the drawings should be.
    /// </summary>
    public bool dc_saveDrawingsToFile(int player, string fileName) { File.WriteAllText(fileName, ""); return true; }
    public bool dc_loadDrawingsFromFile(int player, string fileName) { return true; }
    public void dc_clearAllDrawings(int player) { }
    public dc_licenseType dc_getLicenseType() { return license; }
    public void dc_setCursor(Cursor newCursor) { }
    public bool dc_IsRecordingActive() { return false; }
  }

  /// <summary>
  /// xUnit builds a new instance for each test and calls Dispose after it, so no test sees
  /// another's rows or columns.
  /// </summary>
  public class DataCollectorTests : IDisposable {
    FakePlayer player = new FakePlayer();
    List<DataCollectorProvider> collectors = new List<DataCollectorProvider>();
    DataCollectorProvider dc;
    Manager mgr;

    public DataCollectorTests() {
      mgr = Start(player, out dc);
    }

    /// <summary>
    /// The provider is initialized with the player before its form is requested, and the form is
    /// cast to MotionClipForm to reach mgr. Every provider is kept in collectors, including the
    /// second one in the licence test, so that Dispose closes its form too.
    /// </summary>
    Manager Start(FakePlayer thePlayer, out DataCollectorProvider provider) {
      provider = new DataCollectorProvider();
      provider.dc_Initialize(thePlayer);
      provider.dc_showDataCollector(false);
      collectors.Add(provider);
      return ((MotionClipForm)provider.dc_getMainCollectorForm()).mgr;
    }

    public void Dispose() {
      foreach (var c in collectors) c.dc_getMainCollectorForm().Dispose();
    }

    /// <summary>
    /// The player state must be set first, because the new row copies its begin, end and files from
    /// it; the row is returned so tests can fill its descriptors.
    /// </summary>
    DataRow AddScenario(double beginMS, double endMS, params string[] files) {
      player.Show(beginMS, endMS, files);
      return mgr.addNewRow();
    }

    /// <summary>
    /// Each row becomes its cell values joined with "|", so whole tables can be compared as string
    /// arrays.
    /// </summary>
    static string[] Values(DataTable t) {
      return t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
    }

    // Runs the action and answers every message box it opens; gives how many there were.
    static int DismissingMessageBoxes(Action action, DialogResult answer = DialogResult.Cancel) {
      int boxes = 0;
      // A Windows Forms timer ticks on the UI thread, so it still runs while a message box's modal
      // loop is pumping messages.
      var timer = new Timer { Interval = 50 };
      timer.Tick += (s, e) => {
        // Every modal form open at a tick is counted and given the answer, which closes it and
        // lets the blocked call return.
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { boxes++; f.DialogResult = answer; }
      };
      timer.Start();
      // The timer is disposed even if the action throws, so it cannot answer dialogs of later
      // code.
      try { action(); } finally { timer.Dispose(); }
      return boxes;
    }

    // A left click in the middle of a grid cell (column -1: the row's header), as the mouse messages to its window.
    static void Click(DataGridView grid, int column, int row) {
      // Passing true gives only the visible part of the cell, so the point lies on screen.
      Rectangle r = grid.GetCellDisplayRectangle(column, row, true);
      // Mouse messages carry y in the high 16 bits and x in the low 16; a cell at X 40, width 100,
      // Y 20, height 22 gives x 90, y 31, so (31 << 16) | 90.
      var at = (IntPtr)((r.Y + r.Height / 2) << 16 | (r.X + r.Width / 2));
      // 0x201 is left button down, with wParam 1 meaning the left button is held; 0x202 is the
      // release that completes the click.
      TestFiles.Call(grid, "WndProc", Message.Create(grid.Handle, 0x201, (IntPtr)1, at));
      TestFiles.Call(grid, "WndProc", Message.Create(grid.Handle, 0x202, IntPtr.Zero, at));
    }

    // Types text and Enter as key-down and character messages.
    static void Type(DataGridView grid, string text) {
      // The appended carriage return is Enter, which commits the edit. Key-down takes the virtual
      // key, which equals the uppercase letter, and the character message takes the character
      // itself; '\r' is 13, the Enter key.
      foreach (char c in text + "\r") {
        TestFiles.Key(grid, 0x100, char.ToUpper(c));
        TestFiles.Key(grid, 0x102, c);
      }
    }

    [Fact]
    public void NewScenarioTakesThePlayersRangeAndFiles() {
      player.Show(2000, 5500, "/v/a.mp4", "/v/b.mp4");
      var msg = new Message();
      // Insert is the command key that adds a scenario; true means the plug-in handled it.
      Assert.True(dc.dc_ProcessCmdKey(ref msg, Keys.Insert));

      DataRow row = Assert.Single(mgr.userData.Rows.Cast<DataRow>());
      Assert.Equal("00:00:02.000", row[mgr.STR_BEGIN]);
      Assert.Equal("00:00:05.500", row[mgr.STR_END]);
      // Elapsed is end minus begin: 5500 - 2000 = 3500 ms, shown as 00:00:03.500.
      Assert.Equal("00:00:03.500", row[mgr.STR_ELAPSED]);
      Assert.Equal("/v/a.mp4", row[mgr.STR_FILE1]);
      Assert.Equal("/v/b.mp4", row[mgr.STR_FILE + "2"]);
      Assert.Equal("00:00:00.100", row[mgr.STR_SYNC + "2"]);
      Assert.Equal(0, mgr.activeDataRowNdx);
    }

    [Fact]
    public void DescriptorColumnsAreAddedRenamedAndRemovedInAllThreeTables() {
      AddScenario(0, 1000, "/v/a.mp4");
      AddScenario(1000, 2000, "/v/b.mp4");
      var form = dc.dc_getMainCollectorForm();
      var grid = TestFiles.Get<DataGridView>(form, "dataGridView1");
      TestFiles.Get<TextBox>(form, "columnNameBox").Text = "Side";
      TestFiles.Call(form, "addColumnButton_Click", null, EventArgs.Empty);
      // The typed name "Side" becomes the column name "SIDE".
      Assert.True(grid.Columns.Contains("SIDE"));
      // Scrolled to the new column, a click on its cell in another row selects that scenario and keeps the cell current and in view.
      grid.CurrentCell = grid.Rows[0].Cells["SIDE"];
      int scrolled = grid.HorizontalScrollingOffset;
      Click(grid, grid.Columns["SIDE"].Index, 1);
      Assert.Equal(1, mgr.activeDataRowNdx);
      Assert.Same(grid.Rows[1].Cells["SIDE"], grid.CurrentCell);
      Assert.Equal(scrolled, grid.HorizontalScrollingOffset);
      Type(grid, "Left");
      Assert.Equal("Left", mgr.userData.Rows[1]["SIDE"]);
      // The default fills the new column in rows that already exist.
      var mm = new Manager.minmax { defaultvalue = "fast" };
      Assert.True(mgr.addNewDataColumn("Speed", "System.String", mm));
      Assert.Equal("fast", mgr.userData.Rows[0]["SPEED"]);

      // Renaming also replaces the column's tags; the loop checks the rename reached user, tag and
      // preset tables.
      Assert.True(mgr.updateExistingScenarioDescriptors("SPEED", "Pace", new[] { "fast", "slow" }, mm));
      foreach (DataTable t in new[] { mgr.userData, mgr.tagData, mgr.presetsData }) {
        Assert.True(t.Columns.Contains("PACE"), t.TableName);
        Assert.False(t.Columns.Contains("SPEED"), t.TableName);
      }
      Assert.Equal(new[] { "fast", "slow" }, mgr.tagData.Rows.Cast<DataRow>().Select(r => r["PACE"].ToString()));
      Assert.Equal("fast", mgr.userData.Rows[0]["PACE"]);

      grid.CurrentCell = grid.Rows[0].Cells["PACE"];
      // Removing a column asks for confirmation in exactly one box, answered Yes.
      Assert.Equal(1, DismissingMessageBoxes(() => TestFiles.Call(form, "removeColumnButton_Click", null, EventArgs.Empty), DialogResult.Yes));
      Assert.DoesNotContain(new[] { mgr.userData, mgr.tagData, mgr.presetsData }, t => t.Columns.Contains("PACE"));
      Assert.Equal(mgr.userData.Columns.Count, grid.Columns.Count);
    }

    [Fact]
    public void SavedXmlLoadsBackTheSameScenarios() {
      // REPS may go up to 10; the reload must bring back the same limit, as the decimal 10m.
      mgr.addNewDataColumn("Reps", "System.Int32", new Manager.minmax { defaultvalue = "0", max = 10 });
      AddScenario(1000, 4000, "/v/a.mp4", "/v/b.mp4")["REPS"] = 3;
      AddScenario(500, 2500, "/v/c.mp4")["REPS"] = 7;
      string[] saved = Values(mgr.userData);
      string file = Path.Combine(TestFiles.NewFolder(), "collection.xml");

      Assert.True(mgr.saveXmlDatabase(file));
      // The first scenario is selected and the record of opens is cleared, so the open checked
      // afterwards can only come from the reload and the cell selection.
      dc.dc_selectFirstEvent();
      player.opened.Clear();
      Assert.True(mgr.openXmlDatabase(file, false, false));

      Assert.Equal(saved, Values(mgr.userData));
      Assert.Equal(10m, mgr.getMinMaxValues("REPS").max);
      var grid = TestFiles.Get<DataGridView>(dc.dc_getMainCollectorForm(), "dataGridView1");
      // Making a cell of row 0 current selects that scenario and opens its files in the player.
      grid.CurrentCell = grid.Rows[0].Cells[0];
      Assert.Equal("/v/a.mp4", player.opened.Last()[0].VideoFilename);
    }

    [Fact]
    public void NumericDescriptorsWithNoDefaultStartAtZeroAndKeepTheirValuesWhenEdited() {
      DataRow first = AddScenario(0, 1000, "/v/a.mp4"), second = AddScenario(1000, 2000, "/v/a.mp4");
      Assert.True(mgr.addNewDataColumn("Reps", "System.Int32", new Manager.minmax { defaultvalue = "", max = 10 }));
      Assert.True(mgr.addNewDataColumn("Lap", "System.Decimal", new Manager.minmax { defaultvalue = "", max = 100 }));
      first["REPS"] = 3; second["REPS"] = 7; first["LAP"] = 12.5m;

      Assert.True(mgr.updateExistingScenarioDescriptors("REPS", "Reps", new string[0], new Manager.minmax { defaultvalue = "", max = 5 }));
      Assert.True(mgr.updateExistingScenarioDescriptors("LAP", "Lap", new string[0], new Manager.minmax { defaultvalue = "", max = 10 }));
      // Lowering the maxima clamps stored values: REPS 3 stays and 7 becomes 5, LAP 12.5 becomes
      // 10, and the empty LAP of the second row reads 0.
      Assert.Equal(new object[] { 3, 5, 10m, 0m }, new[] { first["REPS"], second["REPS"], first["LAP"], second["LAP"] });
      Assert.False(mgr.Turnstile.Check());
      DataRow added = AddScenario(2000, 3000, "/v/a.mp4");
      // A numeric column with an empty default gives new rows 0, as Int32 and Decimal.
      Assert.Equal(new object[] { 0, 0m }, new[] { added["REPS"], added["LAP"] });
    }

    [Fact]
    public void PitStopFormulasTakeTheLesserTimeAndTheJsonExportEscapesText() {
      // These are the columns the pit-stop calculation reads; "Team" is stored as TEAM.
      foreach (string name in new[] { "_STOPID", mgr.PVIEW_SEGMENT_DESCRIPTION, "_SOP", "_EOP", "Team" })
        mgr.addNewDataColumn(name, "System.String", new Manager.minmax { defaultvalue = "" });
      // The third segment's formula picks the lesser of the first two end times, 5 s and 3 s; the
      // backslash in a segment name also tests escaping of JSON keys.
      string[][] segments = { new[] { "jack \\ up", "00:00:05.000", "" }, new[] { "fuel", "00:00:03.000", "" }, new[] { "go", "00:00:09.000", "=lesser(jack \\ up;fuel)" } };
      foreach (string[] s in segments) {
        DataRow row = AddScenario(0, 0, "/v/a.mp4");
        row["_STOPID"] = "1"; row[mgr.PVIEW_SEGMENT_DESCRIPTION] = s[0]; row[mgr.STR_END] = s[1]; row["_SOP"] = s[2]; row["TEAM"] = "the \"A\" team";
      }
      Assert.True(mgr.calculatePitStops());
      // The formula row's begin becomes 3 s, the lesser end time.
      Assert.Equal("00:00:03.000", mgr.userData.Rows[2][mgr.STR_BEGIN]);

      string dir = TestFiles.NewFolder();
      Assert.True(mgr.saveXmlDatabase(Path.Combine(dir, "stops.xml")));
      // Saving the XML also writes a JSON file of the same base name in the same folder.
      string json = File.ReadAllText(Path.Combine(dir, "stops.json"));
      // Quotes inside a value are written as \" and a backslash in a key is doubled.
      Assert.Contains("\"TEAM\" : \"the \\\"A\\\" team\"", json);
      Assert.Contains("\"jack \\\\ up\" : \"", json);
    }

    [Fact]
    public void CsvVersion6CollectionOpens() {
      string file = Path.Combine(TestFiles.NewFolder(), "old.csv");
      // A version 6 file: a header, then one line per descriptor with its tags, padded with
      // UNDEFINED lines up to numControls (10), then the column header with T1 to T10 and the
      // rows.
      var lines = new List<string> { "MotionClip", "numControls,10,", "version,6,", "SPEED,fast,slow", "RESULT,hit,miss" };
      lines.AddRange(Enumerable.Repeat("UNDEFINED,", 8));
      lines.Add("CLIP,BEGIN,END,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,COMMENTS,FILE1,FILE2");
      lines.Add("1,75,80,slow,hit,,,,,,,,,note,/v/a.mp4,/v/b.mp4");
      lines.Add("2,90,93,fast,miss,,,,,,,,,,/v/c.mp4,");
      File.WriteAllLines(file, lines);

      Assert.Equal(0, dc.dc_openDatabase(file, false));

      Assert.Equal(new[] { "SPEED", "RESULT" }, mgr.tagData.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
      // Blank cells in the tag table are filtered out before comparing SPEED's tags.
      Assert.Equal(new[] { "fast", "slow" }, mgr.tagData.Rows.Cast<DataRow>().Select(r => r["SPEED"].ToString()).Where(s => s != ""));
      Assert.Equal(2, mgr.userData.Rows.Count);
      DataRow first = mgr.userData.Rows[0];
      // CSV times are in seconds: 75 becomes 00:01:15.000.
      Assert.Equal("00:01:15.000", first[mgr.STR_BEGIN]);
      Assert.Equal("00:01:20.000", first[mgr.STR_END]);
      Assert.Equal("/v/b.mp4", first[mgr.STR_FILE + "2"]);
      Assert.Equal("slow|hit", first["SPEED"] + "|" + first["RESULT"]);
      // Cumulative adds elapsed times: (80 - 75) + (93 - 90) = 8 s after the second row.
      Assert.Equal("00:00:08.000", mgr.userData.Rows[1][mgr.STR_CUMULATIVE]);
    }

    [Fact]
    public void LicenceBelowEliteKeepsOnlyTheFirstTwoCameras() {
      // Saved under the default ELITE licence with three cameras.
      AddScenario(0, 1000, "/v/1.mp4", "/v/2.mp4", "/v/3.mp4");
      string file = Path.Combine(TestFiles.NewFolder(), "three.xml");
      mgr.addNewDataColumn("Note", "System.String", new Manager.minmax { defaultvalue = "" });
      Assert.True(mgr.saveXmlDatabase(file));

      DataCollectorProvider advanced;
      // A second collector under ADVANCED opens the file that ELITE saved.
      Manager other = Start(new FakePlayer { license = dc_licenseType.ADVANCED }, out advanced);
      Assert.True(other.openXmlDatabase(file, false, false));

      DataRow row = other.userData.Rows[0];
      Assert.Equal("/v/2.mp4", row[other.STR_FILE + "2"]);
      // The third camera's file is dropped and left as "".
      Assert.Equal("", row[other.STR_FILE + "3"]);
    }

    [Fact]
    public void NextAndPreviousScenarioOpenTheirFilesInThePlayers() {
      AddScenario(1000, 2000, "/v/a.mp4");
      AddScenario(3000, 4000, "/v/b.mp4", "/v/b2.mp4");
      AddScenario(5000, 6000, "/v/c.mp4");

      dc.dc_selectFirstEvent();
      Assert.Equal("/v/a.mp4", player.opened.Last()[0].VideoFilename);
      Assert.True(dc.dc_selectNextEvent(1));
      var files = player.opened.Last();
      // The player always receives eight entries here, unused ones with an empty filename.
      Assert.Equal(new[] { "/v/b.mp4", "/v/b2.mp4", "", "", "", "", "", "" }, files.Select(f => f.VideoFilename));
      Assert.Equal(3000, files[0].beginMoment);
      Assert.Equal(4000, files[0].endMoment);
      Assert.Equal(100, files[1].syncMoment);
      Assert.True(dc.dc_selectPreviousEvent(1));
      Assert.Equal("/v/a.mp4", player.opened.Last()[0].VideoFilename);

      int calls = player.opened.Count;
      // At the first and the last scenario, moving further returns false and opens nothing.
      Assert.False(dc.dc_selectPreviousEvent(1));
      Assert.False(dc.dc_selectNextEvent(3));
      Assert.Equal(calls, player.opened.Count);

      // A click on a row's header selects that scenario as a cell click does, so Delete removes that row.
      var form = dc.dc_getMainCollectorForm();
      // Column -1 targets the row header of the third scenario.
      Click(TestFiles.Get<DataGridView>(form, "dataGridView1"), -1, 2);
      Assert.Equal("/v/c.mp4", player.opened.Last()[0].VideoFilename);
      TestFiles.Call(form, "deleteButton_Click", null, EventArgs.Empty);
      Assert.Equal(new[] { "/v/a.mp4", "/v/b.mp4" }, mgr.userData.Rows.Cast<DataRow>().Select(r => r[mgr.STR_FILE1]));
      // With no scenario selected after the delete, a new one goes at the end.
      AddScenario(7000, 8000, "/v/d.mp4");
      Assert.Equal(new[] { "/v/a.mp4", "/v/b.mp4", "/v/d.mp4" }, mgr.userData.Rows.Cast<DataRow>().Select(r => r[mgr.STR_FILE1]));
    }

    [Fact]
    public void NewDatabaseHasColumnsAndTagsAndRefusesATagOfNoColumn() {
      string file = Path.Combine(TestFiles.NewFolder(), "tags.db");
      var db = new Database();
      // A missing file that is not to be created is reported in message boxes, and 0 is returned.
      int opened = -1;
      // Without permission to create, a missing file is reported in at least one message box, 0 is
      // returned and no file appears.
      Assert.NotEqual(0, DismissingMessageBoxes(() => opened = db.openDatabase(file, false)));
      Assert.Equal(0, opened);
      Assert.False(File.Exists(file));
      // Allowed to create, the same call builds the database file.
      DismissingMessageBoxes(() => db.openDatabase(file, true));

      using (var cn = new SQLiteConnection("Data Source=" + file)) {
        cn.Open();
        // Both tables must exist in the new file; sqlite_master lists the file's tables.
        var tables = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table' AND name IN ('COLUMNS', 'TAGS') ORDER BY name", cn).ExecuteReader();
        var names = new List<string>();
        while (tables.Read()) names.Add(tables.GetString(0));
        Assert.Equal(new[] { "COLUMNS", "TAGS" }, names);
      }

      DataRow column = db.DT_columns.NewRow();
      column["COLUMN_NAME"] = "Speed"; column["COLUMN_TYPE"] = "ACTION"; column["IS_NUMERIC"] = false;
      column["METRICS_NEEDED"] = false; column["RANGE_MIN"] = 0; column["RANGE_MAX"] = 0; column["DISPLAY_ORDER"] = 1;
      db.DT_columns.Rows.Add(column);
      Assert.True(db.updateTable(db.DT_columns));
      // The column's id is read back once the update has stored it, and serves as the tag's
      // COLUMN_ID.
      long id = Convert.ToInt64(column["COLUMN_ID"]);

      DataRow tag = db.DT_tags.NewRow();
      tag["TAG_NAME"] = "fast"; tag["COLUMN_ID"] = id; tag["DISPLAY_ORDER"] = 1;
      db.DT_tags.Rows.Add(tag);
      Assert.True(db.updateTable(db.DT_tags));

      DataRow orphan = db.DT_tags.NewRow();
      // id + 1 names no column, so this tag has no column to belong to.
      orphan["TAG_NAME"] = "slow"; orphan["COLUMN_ID"] = id + 1; orphan["DISPLAY_ORDER"] = 2;
      db.DT_tags.Rows.Add(orphan);
      bool saved = true;
      // The refused update shows one message box, returns false and takes the orphan row back out
      // of DT_tags.
      Assert.Equal(1, DismissingMessageBoxes(() => saved = db.updateTable(db.DT_tags)));
      Assert.False(saved);
      Assert.Single(db.DT_tags.Rows.Cast<DataRow>());
    }
  }
}
