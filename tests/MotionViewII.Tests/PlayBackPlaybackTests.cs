/*
 * Drives the main player window, PlayBack, through its controls and private handlers, which the
 * TestFiles helpers reach by name. Dialogs are answered through the answer hook, which gets each
 * new window and returns whether it handled it. Each test generates a 4-second clip in a new
 * folder, opens it in one or more PlayerControls and, after each action, checks frames, positions,
 * range values, visible players or drawing state. Handlers that a property change alone does not
 * fire, such as the track bar's Scroll, are called directly after the value is set.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MotionControl;
using MotionViewII;
using Xunit;
using static MotionViewII.Tests.TestFiles;

namespace MotionViewII.Tests {
  // The main window's playback jobs: open, play, step, scrub, range, sync, layouts and drawing tools.
  public class PlayBackPlaybackTests {
    /// <summary>
    /// Returns true so an answer handler can click and report the window as handled in one
    /// expression.
    /// </summary>
    static bool Press(Button b) { b.PerformClick(); return true; }
    /// <summary>
    /// Flattens a control's whole tree, each parent before its own children, so dialog controls
    /// nested in panels are found.
    /// </summary>
    static Control[] Mine(Control c) { return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Mine(k))).ToArray(); }
    static void Ev(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

    static PlayBack Start(string commandLineFile = null) {
      // Makes the window start as if it had been launched with the clip as its argument.
      var pb = StartMainWindow(p => { if (commandLineFile != null) Set(p, "commandLineArgs", new[] { "MotionViewII.exe", commandLineFile }); });
      Cursor.Position = new System.Drawing.Point(0, 0); // off the players (a sync slider pauses its player when the mouse enters it)
      return pb;
    }

    [Fact]
    public void OpenFromTheCommandLineTheOpenRequestAndDragAndDropThenClose() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "swing.avi", 4);
      var pb = Start(commandLineFile: clip);
      Pump(() => pb.Ucontrols[0].currentVideoFile == clip, 10000);
      Assert.Equal(clip, pb.Ucontrols[0].currentVideoFile);
      // Frame 10 reads as 1.000 s further on, so the clip has 10 frames per second; 4 s gives 40
      // frames, numbered 0 to 39.
      Assert.Equal(39, Get<TrackBar>(pb, "EndMoment").Value);

      answer = f => {
        // The open-file dialog is recognised by its type name.
        if (f.GetType().Name != "DialogForm") return false;
        // The path is typed into the dialog's editable combo box, then the dialog's Open button is
        // pressed.
        Mine(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = clip;
        Mine(f).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
        return true;
      };
      Call(pb.Ucontrols[1], "openToolStripMenuItem1_Click", null, EventArgs.Empty);
      Pump(() => pb.Ucontrols[1].currentVideoFile == clip, 10000);
      Assert.Equal(clip, pb.Ucontrols[1].currentVideoFile);
      // Opening a file in player 2 also ticks its show box.
      Assert.True(Get<CheckBox>(pb, "ShowVid2").Checked);

      // A simulated drop of the clip as a file list.
      var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { clip }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
      Call(pb.Ucontrols[2], "panel6_DragDrop", null, drop);
      Pump(() => pb.Ucontrols[2].currentVideoFile == clip, 10000);
      Assert.Equal(clip, pb.Ucontrols[2].currentVideoFile);

      // A close request carrying the player's own file info must leave it with no file.
      Call(pb, "PlayBack_FileCloseRequestedEvent", pb.Ucontrols[2], pb.Ucontrols[2].getFileInfo());
      Assert.Equal("", pb.Ucontrols[2].currentVideoFile);
      StopMainWindow(pb);
    }

    [Fact]
    public void PlayPauseStepScrubRangeLockStepAndAutoSkip() {
      string clip = MakeClip(TestFiles.NewFolder(), "swing.avi", 4);
      var pb = Start();
      var p1 = pb.Ucontrols[0];
      Open(p1, clip);
      var bar = Get<TrackBar>(pb, "trackBar1");
      var play = Get<CheckBox>(pb, "PlayPause");

      play.Checked = true;
      Pump(() => bar.Value > 3, 3000);
      play.Checked = false;
      Assert.True(bar.Value > 3);
      Assert.False(p1.videoIsPlaying);

      bar.Value = 10;
      // Setting Value does not raise Scroll, so the handler is called to move the player.
      Ev(pb, "trackBar1_Scroll");
      Assert.Equal(10, p1.currentFrame);
      Assert.Equal("[1.000s]", Get<ToolStripStatusLabel>(pb, "toolStripStatusLabel2").Text);
      Get<Button>(pb, "ForwardStep").PerformClick();
      // Net effect traced: 10, ForwardStep to 11, the wheel notch to 12, BackStep to 11, so the
      // notch moves one frame forward.
      Call(bar, "WndProc", Message.Create(bar.Handle, 0x20A, (IntPtr)(-120 << 16), IntPtr.Zero)); // a wheel notch as Mono sends it
      Get<Button>(pb, "BackStep").PerformClick();
      Assert.Equal(11, p1.currentFrame);

      Get<Button>(pb, "SetBeginBtn").PerformClick();
      bar.Value = 10;
      Get<Button>(pb, "SetEndBtn").PerformClick();
      // Begin is set at frame 11; with the bar at 10, End becomes 11 + 10 = 21, and the bar then
      // counts within the range: value 10 of maximum 10.
      Assert.Equal(new[] { 11, 21, 10, 10 }, new[] { Get<TrackBar>(pb, "BeginMoment").Value, Get<TrackBar>(pb, "EndMoment").Value, bar.Value, bar.Maximum });
      // Frame 21 at 100 ms a frame is 2100 ms.
      Assert.Equal(2100, p1.currentPos, 0);

      // Choosing this auto-skip entry also ticks lock-step and slow motion.
      Get<ComboBox>(pb, "AutoSkip").SelectedIndex = 2;
      Assert.True(Get<CheckBox>(pb, "LockStepCB").Checked && Get<CheckBox>(pb, "SlowMotion").Checked);
      play.Checked = true;
      Pump(() => bar.Value == 6, 5000);
      play.Checked = false;
      Assert.False(p1.videoIsPlaying);
      // The position is the range start plus the bar value in frames, e.g. bar 6 gives (11 + 6) ×
      // 100 = 1700 ms.
      Assert.Equal((11 + bar.Value) * 100, p1.currentPos, 0);
      StopMainWindow(pb);
    }

    [Fact]
    public void PlayersFollowPlayerOneFromTheirSyncMomentsInEachLayout() {
      string clip = MakeClip(TestFiles.NewFolder(), "swing.avi", 4);
      var pb = Start();
      Open(pb.Ucontrols[0], clip);
      Open(pb.Ucontrols[1], clip);
      // A sync moment of 500 ms is 5 frames, so player 1 at frame 10 puts player 2 at 15.
      pb.Ucontrols[1].SyncMoment = 500;
      var bar = Get<TrackBar>(pb, "trackBar1");
      bar.Value = 10;
      Ev(pb, "trackBar1_Scroll");
      Assert.Equal(15, pb.Ucontrols[1].currentFrame);

      // One flag per player, in order, e.g. "11010000" for players 1, 2 and 4.
      Func<string> shown = () => string.Concat(pb.Ucontrols.Select(u => u.Visible ? "1" : "0"));
      Get<CheckBox>(pb, "ShowVid4").Checked = true;
      // Player 2 already shows since a file was opened in it; ticking ShowVid4 adds player 4.
      Assert.Equal("11010000", shown());
      Get<CheckBox>(pb, "ShowVid4").Checked = false;
      Ev(pb, "Film2x4_Click");
      Assert.Equal("11111111", shown());
      Ev(pb, "Film1x4_Click");
      Assert.Equal("11110000", shown());
      Ev(pb, "Film1x8_Click");
      // The 1×8 strip turns the base split vertical and FilmStripNone turns it back.
      Assert.Equal(Orientation.Vertical, Get<SplitContainer>(pb, "SplitBase").Orientation);
      Ev(pb, "FilmStripNone_Click");
      Assert.Equal(Orientation.Horizontal, Get<SplitContainer>(pb, "SplitBase").Orientation);

      Get<CheckBox>(pb, "UnDock").Checked = true;
      Assert.False(pb.Ucontrols[1].Docked);
      // Undocking and docking again must both leave the player's video visible.
      Assert.True(Get<Control>(pb.Ucontrols[1], "axMotionPlayer1").Visible);
      Get<CheckBox>(pb, "UnDock").Checked = false;
      Assert.True(pb.Ucontrols[1].Docked);
      Assert.True(Get<Control>(pb.Ucontrols[1], "axMotionPlayer1").Visible);
      var thumbs = Get<Panel>(pb, "PreviewContainerPanel");
      bool before = thumbs.Visible;
      Ev(pb, "ShowThumbs_Click");
      Assert.NotEqual(before, thumbs.Visible);
      StopMainWindow(pb);
    }

    // Mouse input on a player's video, at a point given in video pixels.
    static void Mouse(PlayerControl p, string what, int vx, int vy) {
      Control player = p.Controls.Find("axMotionPlayer1", true)[0];
      Control video = player.Controls.Find("axVideoCapX1", true)[0];
      // Video pixels are scaled to the player control's size with integer division, e.g. x 100 on
      // a 640-wide video in a 320-wide player gives 50; moves have a click count of 0, presses and
      // releases 1.
      var e = new MouseEventArgs(MouseButtons.Left, what == "MouseMove" ? 0 : 1, vx * player.Width / p.videoWidth, vy * player.Height / p.videoHeight, 0);
      // The protected On... handler is invoked by reflection on the inner video control, as if the
      // mouse were over it.
      typeof(Control).GetMethod("On" + what, All, null, new[] { typeof(MouseEventArgs) }, null).Invoke(video, new object[] { e });
    }

    [Fact]
    public void DrawingToolsSelectDeleteClearOpacityShowHidePresetsTextImageAndStopwatch() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "swing.avi", 4);
      string picture = Path.Combine(dir, "logo.png");
      new System.Drawing.Bitmap(8, 8).Save(picture);
      var pb = Start();
      var p1 = pb.Ucontrols[0];
      Open(p1, clip);
      // Each pair is a radio button prefix and the tool name the player must report once it is
      // ticked.
      foreach (string pair in "Line:line Poly:polyline Curve:polycurve Arrow:lightmouseleft PolyArrow:polylinearrow CurveArrow:polycurvearrow Circle:circle Box:square Target:target Angle:angle QuickAngle:quickangle Free:free SpotLight:spotlight Port:porthole Zoom:zoom SineLeft:sineleft Select:select".Split(' ')) {
        Get<RadioButton>(pb, pair.Split(':')[0] + "Button").Checked = true;
        Assert.Equal(pair.Split(':')[1], p1.currentDrawingTool);
      }
      // Reads the Tool property of the vector space's private processor.
      Func<object> tool = () => Get<object>(p1.vs, "processor").GetType().GetProperty("Tool").GetValue(Get<object>(p1.vs, "processor"));
      foreach (string ribbon in "Line Poly Curve Arrow PolyArrow CurveArrow Circle Box Target Angle QuickAngle Free Spot Port".Split(' ')) {
        Ev(pb, "ribbon" + ribbon + "ToolBtn_Click");
        Assert.NotEqual(VectorSpace.ToolType.None, tool());
      }
      Func<int> shapes = () => ((System.Collections.ICollection)Get<object>(p1.vs, "shapes")).Count;

      answer = f => {
        // The colour dialog is answered by clicking the swatch whose private colour is blue, then
        // OK; other windows are left alone.
        Control blue = Mine(f).FirstOrDefault(c => c.GetType().Name == "SmallColorControl" && Get<System.Drawing.Color>(c, "internalcolor") == System.Drawing.Color.Blue);
        if (blue == null) return false;
        Call(blue, "OnClick", EventArgs.Empty);
        return Press(Mine(f).OfType<Button>().First(b => b.Text == "OK"));
      };
      Get<Button>(pb, "ColorButton").PerformClick();
      Assert.Equal(System.Drawing.Color.Blue, Get<Button>(pb, "ColorButton").ForeColor);
      Get<RadioButton>(pb, "LineButton").Checked = true;
      // A line dragged from (10,10) to (100,80), then one more click at its end; the shape count
      // must still be 1.
      Mouse(p1, "MouseDown", 10, 10); Mouse(p1, "MouseMove", 100, 80); Mouse(p1, "MouseUp", 100, 80);
      Mouse(p1, "MouseDown", 100, 80); Mouse(p1, "MouseUp", 100, 80);
      Assert.Equal(1, shapes());
      Assert.Equal(System.Drawing.Color.Blue.ToArgb(), Get<System.Collections.Generic.List<VectorSpace.Tool>>(p1.vs, "shapes")[0].Pen.Color.ToArgb());
      // The preset question is answered with the button captioned "1".
      answer = f => f is AskAboutPreset && Press(Mine(f).OfType<Button>().First(b => b.Text == "1"));
      Call(pb, "ContextMenuClicked", new MenuItem("SavePreset"), EventArgs.Empty);
      // Waits past the double-click time so the next click is not taken as a double click with the
      // last one.
      Thread.Sleep(SystemInformation.DoubleClickTime + 100);
      // Unticking first makes ticking again a real change, so the select tool is chosen afresh.
      Get<RadioButton>(pb, "SelectButton").Checked = false;
      Get<RadioButton>(pb, "SelectButton").Checked = true;
      // (55,45) is the midpoint of the line from (10,10) to (100,80), so the click selects it
      // before Delete.
      Mouse(p1, "MouseDown", 55, 45); Mouse(p1, "MouseUp", 55, 45);
      Ev(pb, "DeleteButton_Click");
      Assert.Equal(0, shapes());
      // Loading the preset brings back the one saved line.
      Call(pb, "ContextMenuClicked", new MenuItem("LoadPreset"), EventArgs.Empty);
      Assert.Equal(1, shapes());

      Get<TrackBar>(pb, "AlphaLevelSlider").Value = 50;
      Ev(pb, "AlphaLevelSlider_Scroll");
      Assert.Equal(50, p1.alphaLevel);
      var revealAll = Get<CheckBox>(pb, "RevealAllDrawingsCB");
      revealAll.Checked = true;
      // Hiding the drawings now also unticks reveal-all.
      Get<Button>(pb, "HideDrawingNow").PerformClick();
      Assert.False(revealAll.Checked);

      Get<RadioButton>(pb, "TextButton").Checked = true;
      // Enter with the text tool returns the player to the select tool.
      Call(pb, "PlayBack_KeyPress", pb, new KeyPressEventArgs('\r'));
      Assert.Equal("select", p1.currentDrawingTool);

      answer = f => {
        if (f.GetType().Name != "DialogForm") return false;
        Mine(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = picture;
        Mine(f).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
        return true;
      };
      // Ticking the image tool opens the file dialog, which is answered with the 8×8 picture made
      // above.
      Get<RadioButton>(pb, "ImageButton").Checked = true;
      Assert.Equal(8, p1.vs.Settings.OverlayBitmap.Width);

      Get<TrackBar>(pb, "trackBar1").Value = 5;
      // Starting the stopwatch at the current frame shows zero.
      Ev(pb, "StopWatchButton_Click");
      Assert.Equal("[0.000s]", p1.userText);
      Get<TrackBar>(pb, "trackBar1").Value = 5;
      Ev(pb, "trackBar1_Scroll");
      Assert.Equal("[0.500s]", p1.userText);

      Set(pb, "regId", "EVAL-D5T4-BASI-CEDI-TION");
      // With a registration id set first, showing drawings now ticks reveal-all again.
      Get<Button>(pb, "ShowDrawingNow").PerformClick();
      Assert.True(revealAll.Checked);
      Assert.Contains(";", shown);
      StopMainWindow(pb);
    }
  }
}
