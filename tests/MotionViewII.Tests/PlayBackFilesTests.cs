/*
 * Runs the main window against a settings file in a temp folder and drives its private handlers
 * directly. Thumbnail menu events are raised with built event args, and the trash panel receives a
 * synthetic drop. The window's key preprocessing and the data collector's grid are checked the
 * same way. Settings saved through the closing handler are expected to come back on a second start
 * from the same file. This covers language, auto play and the connected camera.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MotionViewII;
using Xunit;
using static MotionViewII.Tests.TestFiles;

namespace MotionViewII.Tests {
  // The main window's thumbnails and files, settings, language, colours, data collector and clipboard.
  public class PlayBackFilesTests {
    // The main window with its settings in the given file; every message box but the licence one is answered Yes.
    static PlayBack Start(string settings, string branding = null, Func<Form, bool> ask = null) {
      // The callback sets the settings path and, when given, the branding folder and the dialog
      // handler. Message boxes are answered with Yes.
      return StartMainWindow(pb => {
        Set(pb, "pathToDefaultSettings", settings);
        if (branding != null) pb.rebrandingFolder = branding;
        if (ask != null) answer = ask;
      }, DialogResult.Yes);
    }

    /// <summary>
    /// Builds the event args the thumbnail list raises for a context-menu choice, so handlers can
    /// be called with any menu text and files.
    /// </summary>
    static ThumbList.ThumbList.ThumbListEventArgs Menu(string text, params string[] files) {
      return new ThumbList.ThumbList.ThumbListEventArgs { menuText = text, files = files.ToList() };
    }

    [Fact]
    public void ThumbnailsFilterFollowTheFolderOpenRenameDeleteAndTrashItsFiles() {
      string dir = TestFiles.NewFolder();
      string cam1 = MakeClip(dir, "CAM1-a.avi", 1);
      MakeClip(dir, "CAM2-a.avi", 1);
      var pb = Start(Path.Combine(dir, "settings.resx"));
      var thumbs = (ThumbList.ThumbList)Get(pb, "thumbMaker");
      Func<int> count = () => (int)Get(pb, "currentThumbnailCount");

      pb.updateThumbList(dir, false);
      Assert.Equal(1, count());
      ((CheckBox)Get(pb, "FilterThumbs")).Checked = true;
      Assert.Equal(2, count());
      var again = (System.Windows.Forms.Timer)Get(pb, "thumbTimer2");
      // A refresh request starts the second thumbnail timer. The test waits up to 5 s for it to
      // stop, which shows the refresh has run.
      Call(pb, "thumbMaker_RefreshRequestedEvent", thumbs, Menu(""));
      Pump(() => !again.Enabled, 5000);
      Assert.False(again.Enabled);

      // The new file is expected to be picked up with no explicit update call.
      string added = MakeClip(dir, "CAM1-b.avi", 1);
      Pump(() => count() == 3, 5000);
      Assert.Equal(3, count());

      Call(pb, "thumbMaker_MenuEvent", thumbs, Menu("open_in_player_1", added));
      Pump(() => pb.Ucontrols[0].currentVideoFile == added, 10000);
      Assert.Equal(added, pb.Ucontrols[0].currentVideoFile);

      answer = f => {
        if (!(f is AskAboutAnything)) return false;
        ((TextBox)Get(f, "AnswerBox")).Text = "renamed";
        ((Button)Get(f, "OK")).PerformClick();
        return true;
      };
      // The renamed file was open in player one, so renaming must close it there.
      Call(pb, "thumbMaker_MenuEvent", thumbs, Menu("Rename", added));
      Assert.True(File.Exists(Path.Combine(dir, "renamed.avi")));
      Assert.Equal("", pb.Ucontrols[0].currentVideoFile);

      Call(pb, "thumbMaker_MenuEvent", thumbs, Menu("delete_file", Path.Combine(dir, "renamed.avi")));
      var drop = new DataObject(DataFormats.FileDrop, new[] { cam1 });
      // Trashing takes a file drop with Move effects; afterwards only CAM2-a.avi may remain and
      // the thumbnail count falls to 1.
      Call(pb, "TrashPanel_DragDrop", null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
      Assert.Equal(new[] { "CAM2-a.avi" }, Directory.GetFiles(dir, "*.avi").Select(Path.GetFileName));
      Assert.Equal(1, count());

      int sent = 0;
      answer = f => {
        if (!(f is HtmlGenerator.Form1)) return false;
        // The coaches' clipboard window should list one video segment for the one file sent.
        sent = f.Controls.Find("flowLayoutPanel1", true)[0].Controls.OfType<HtmlGenerator.VideoSegment>().Count();
        f.Close();
        return true;
      };
      Call(pb, "thumbMaker_MenuEvent", thumbs, Menu("SendToCoachesClipboard", Path.Combine(dir, "CAM2-a.avi")));
      Assert.Equal(1, sent);

      string project = Path.Combine(dir, "Project");
      pb.projectFolder = project;
      // Setting a project folder redirects capture, import and the thumbnail list to it, and a
      // message with ActiveProject is shown.
      Assert.Equal(new[] { project, project, project }, new[] { pb.captureFolder, pb.importFolder, thumbs.ActiveFolder });
      Assert.Contains("ActiveProject", shown);
      StopMainWindow(pb);
    }

    [Fact]
    public void SettingsAndLanguageAreKeptBetweenRunsColoursComeFromTheBrandingAndClosingReleasesTheCamera() {
      string dir = TestFiles.NewFolder();
      string settings = Path.Combine(dir, "VideoAnalysisSettings.resx");
      // Only the control colour is given; #336699 must become the window's back colour.
      File.WriteAllText(Path.Combine(dir, "ColorScheme.xml"), "<Colors><ColorControl>#336699</ColorControl></Colors>");
      // With a flags folder beside the program and no saved language, the language is chosen at start.
      CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
      string flags = Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Images")).FullName;
      PlayBack pb;
      try {
        pb = Start(settings, dir, f => {
          if (!(f is ChooseLanguage)) return false;
          // A button tagged "de" is passed as sender to choose German, then the dialog is
          // confirmed.
          Call(f, "nb_Click", new Button { Tag = "de" }, EventArgs.Empty);
          ((Button)Get(f, "button1")).PerformClick();
          return true;
        });
      } finally {
        // Removed at once so later starts do not ask for a language.
        Directory.Delete(flags);
      }
      Assert.True(pb.Enabled);
      Assert.Equal(Color.FromArgb(0x33, 0x66, 0x99).ToArgb(), pb.BackColor.ToArgb());

      var autoPlay = (CheckBox)Get(pb, "AutoPlayCheckBox");
      var skip = (ComboBox)Get(pb, "AutoSkip");
      string config = Path.Combine(dir, "config.resx");
      autoPlay.Checked = true;
      skip.SelectedIndex = 3;
      // Save, change, then load must restore both values.
      Call(pb, "saveUserSettings", config);
      autoPlay.Checked = false;
      skip.SelectedIndex = 0;
      Call(pb, "loadUserSettings", config);
      Assert.Equal(3, skip.SelectedIndex);
      Assert.True(autoPlay.Checked);

      var camera = ((CaptureVideo)Get(pb, "CaptureVideo")).Cam[0];
      camera.CameraList.SelectedIndex = 2;
      Assert.True(camera.axMotionCapture1.MCAP_QueryConnected());
      ((ToolStripItem)Get(pb.Ucontrols[0], "aboutToolStripMenuItem")).PerformClick();
      Assert.Contains("about ", shown);
      // The closing handler runs before teardown. The second start expects German, auto play and
      // the connected camera back, so this call is what keeps them.
      Call(pb, "PlayBack_FormClosing", pb, new FormClosingEventArgs(CloseReason.UserClosing, false));
      StopMainWindow(pb);
      Assert.False(camera.axMotionCapture1.MCAP_QueryConnected());

      pb = Start(settings);
      try {
        Assert.Equal("de", Thread.CurrentThread.CurrentUICulture.Name);
        Assert.Equal("de", pb.language);
        Assert.True(((CheckBox)Get(pb, "AutoPlayCheckBox")).Checked);
        Assert.True(((CaptureVideo)Get(pb, "CaptureVideo")).Cam[0].axMotionCapture1.MCAP_QueryConnected());
      } finally {
        // The test changed the thread's UI culture, so it is put back even if an assertion fails.
        Thread.CurrentThread.CurrentUICulture = culture;
        Call(pb, "PlayBack_FormClosing", pb, new FormClosingEventArgs(CloseReason.UserClosing, false));
        StopMainWindow(pb);
      }
    }

    [Fact]
    public void TheDataCollectorBelowThePlayersAddsScenariosFromTheRangeAndOpensTheirFiles() {
      string dir = TestFiles.NewFolder();
      string a = MakeClip(dir, "a.avi", 3), b = MakeClip(dir, "b.avi", 3);
      var pb = Start(Path.Combine(dir, "settings.resx"));
      // A menu event with this text docks the collector form into the bottom panel.
      Call(pb, "PlayBack_MenuSelectedEvent", pb.Ucontrols[0], new ToolStripMenuItem("DC_ShowDataCollector"));
      var dc = (DataCollector.DataCollectorProvider)Get(pb, "dataCollector");
      Form collector = dc.dc_getMainCollectorForm();
      Assert.Same(((SplitContainer)Get(pb, "BottomMostSplitContainer")).Panel2, collector.Parent);
      Assert.True(collector.Visible);

      // Sends a WM_KEYDOWN (0x100) through the window's key preprocessing, which returns true only
      // when the window takes the key.
      Func<Keys, bool> press = k => { var m = Message.Create(pb.Handle, 0x100, (IntPtr)k, IntPtr.Zero); return pb.PreProcessMessage(ref m); };
      foreach (string clip in new[] { a, b }) {
        Open(pb.Ucontrols[0], clip);
        // With a range set, Insert adds one scenario per clip, so two rows; F12 is not taken.
        pb.dc_setBeginEnd(200, 600);
        Assert.True(press(Keys.Insert));
      }
      Assert.False(press(Keys.F12));
      var end = Get<TrackBar>(pb, "EndMoment");
      // If Maximum is 29, the end is 29.6 frames' worth of ms, which must be held at 29 and not
      // run past the slider.
      pb.dc_setBeginEnd(0, (end.Maximum + 0.6) * pb.Ucontrols[0].frameLenMS); // rounds past the slider's end
      Assert.Equal(end.Maximum, end.Value);
      var rows = ((DataCollector.MotionClipForm)collector).mgr.userData.Rows;
      Assert.Equal(2, rows.Count);
      // While a cell is being edited, Insert goes to its editor, not to a new scenario.
      var grid = Get<DataGridView>(collector, "dataGridView1");
      grid.CurrentCell = grid.Rows[1].Cells[2]; // END, a text column
      // Typing A starts editing the END cell, so the Insert that follows goes to the editor and no
      // row is added.
      Key(grid, 0x100, (int)Keys.A);
      Key(grid, 0x100, (int)Keys.Insert);
      Assert.True(grid.IsCurrentCellInEditMode);
      Assert.Equal(2, rows.Count);
      // Moving back to the first scenario reopens clip a in player one.
      Assert.True(dc.dc_selectPreviousEvent(1));
      Assert.Equal(a, pb.Ucontrols[0].currentVideoFile);
      // With play all on, playback runs on from a's scenario into b's file.
      Get<CheckBox>(collector, "playAllButton").Checked = true;
      Get<CheckBox>(pb, "PlayPause").Checked = true;
      Assert.True(Pump(() => pb.Ucontrols[0].currentVideoFile == b, 10000));
      Assert.True(pb.Ucontrols[0].videoIsPlaying);
      StopMainWindow(pb);
    }
  }
}
