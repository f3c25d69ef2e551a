using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MotionControl;
using Xunit;
using static MotionViewII.Tests.TestFiles;

namespace MotionViewII.Tests {
  // One player pane as the main window uses it: shown in a window, the file opened through the
  // FileConvertEvent handshake, controls not auto-hidden, tools chosen by name.
  public class PlayerControlTests : IDisposable {
    Form host = new Form { Size = new Size(800, 600) };

    public void Dispose() {
      host.Dispose();
    }

    // 2 s of black video at 30 fps, 320x240.
    static readonly Lazy<string> Clip = new Lazy<string>(() => {
      string file = Path.Combine(TestFiles.NewFolder(), "clip.avi");
      var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg",
        "-v error -f lavfi -i color=c=black:s=320x240:r=30:d=2 -c:v mjpeg -q:v 3 \"" + file + "\"") { UseShellExecute = false });
      ffmpeg.WaitForExit();
      return file;
    });

    // Grey frames that get lighter by one step each frame, so a grab tells which frame shows.
    static string Ramp(string frames) {
      string file = Path.Combine(TestFiles.NewFolder(), "ramp.avi");
      Run("ffmpeg", "-v error -f lavfi -i color=s=320x240:r=30,geq=lum=16+3*N:cb=128:cr=128 -frames:v " + frames + " -c:v mjpeg -q:v 2 \"" + file + "\"");
      return file;
    }

    // The picture the video control shows (getFrameAsIPic would seek to the current frame first).
    static int ShownFrame(PlayerControl p) {
      Control video = p.Controls.Find("axMotionPlayer1", true)[0].Controls.Find("axVideoCapX1", true)[0];
      return (int)Math.Round(Get<Bitmap>(video, "display").GetPixel(160, 120).G * 219 / 765.0);
    }

    PlayerControl OpenClip(string file = null) {
      var p = new PlayerControl();
      p.Tag = "0";
      p.autoHideControls = false;
      p.FileConvertEvent += (s, e) => ((PlayerControl)s).OpenFile(e.filename, false);
      p.Dock = DockStyle.Fill;
      host.Controls.Add(p);
      host.Show();
      p.OpenFile(file ?? Clip.Value);
      Pump(() => false, 200);
      return p;
    }

    // Acts on the next modal window (dialog or message box) once it is up.
    static void OnNextDialog(Action<Form> act) {
      var t = new System.Windows.Forms.Timer { Interval = 50 };
      t.Tick += (s, e) => {
        foreach (Form f in Application.OpenForms)
          if (f.Modal) {
            t.Dispose();
            act(f);
            return;
          }
      };
      t.Start();
    }

    // Mouse input on the video control itself, at a point given in video pixels.
    static void Mouse(PlayerControl p, string what, int vx, int vy) {
      Control player = p.Controls.Find("axMotionPlayer1", true)[0];
      Control video = player.Controls.Find("axVideoCapX1", true)[0];
      var e = new MouseEventArgs(MouseButtons.Left, what == "MouseMove" ? 0 : 1,
        (vx * player.Width + p.videoWidth / 2) / p.videoWidth, (vy * player.Height + p.videoHeight / 2) / p.videoHeight, 0);
      typeof(Control).GetMethod("On" + what, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(MouseEventArgs) }, null)
        .Invoke(video, new object[] { e });
    }

    static void DrawLine(PlayerControl p, int x1, int y1, int x2, int y2) {
      p.setDrawingTool("line");
      Mouse(p, "MouseDown", x1, y1);
      Mouse(p, "MouseMove", x2, y2);
      Mouse(p, "MouseUp", x2, y2);
      Mouse(p, "MouseDown", x2, y2);
      Mouse(p, "MouseUp", x2, y2);
    }

    static bool RedAt(Image image, int x, int y) {
      var b = (Bitmap)image;
      for (int dy = -1; dy <= 1; dy++) {
        Color c = b.GetPixel(x, y + dy);
        if (c.R > 100 && c.G < 60 && c.B < 60) return true;
      }
      return false;
    }

    [Fact]
    public void OpenedClipReportsItsFramesLengthAndSize() {
      var p = OpenClip();
      Assert.Equal(Clip.Value, p.currentVideoFile);
      Assert.Equal(60, p.numFrames);
      Assert.Equal(2000, p.numFrames * p.frameLenMS, 0);
      Assert.Equal(320, p.videoWidth);
      Assert.Equal(240, p.videoHeight);
    }

    [Fact]
    public void SteppingMovesOneFrame() {
      var p = OpenClip(Ramp("60"));
      for (int frame = 1; frame < 5; frame++) {
        p.SetFrame(p.currentFrame + 1);
        Assert.Equal(frame, p.currentFrame);
        Assert.Equal(frame, ShownFrame(p));
      }
      p.SetFrame(p.currentFrame - 1);
      Assert.Equal(3, p.currentFrame);
      Assert.Equal(3, ShownFrame(p));

      // The end of the slider shows the last frame it reaches (10 frames before the clip's end).
      p.SetFrame(p.EndFrame);
      Assert.Equal(50, p.currentFrame);
      Assert.Equal(50, ShownFrame(p));

      // A clip shorter than ten frames steps as well.
      p = OpenClip(Ramp("5"));
      p.SetFrame(3);
      Assert.Equal(3, p.currentFrame);
    }

    [Fact]
    public void PlayingToTheEndRaisesVideoPlaybackEnded() {
      var p = OpenClip();
      bool ended = false;
      p.VideoPlaybackEnded += s => ended = true;
      p.Play();
      Pump(() => ended, 10000);
      Assert.True(ended);
    }

    [Fact]
    public void LineDrawnOnTheVideoIsOverlaidSavedAndLoaded() {
      var p = OpenClip();
      Assert.False(RedAt(p.getFrameAsIPic(), 160, 120));
      DrawLine(p, 60, 120, 260, 120);
      Assert.True(RedAt(p.getCurrentDrawingBitmap(), 160, 120));
      Assert.True(RedAt(p.getFrameAsIPic(), 160, 120));

      string file = Path.Combine(TestFiles.NewFolder(), "drawings.xml");
      Assert.True(p.saveDrawings(file));
      p.ClearAllDrawings();
      Assert.False(RedAt(p.getCurrentDrawingBitmap(), 160, 120));
      Assert.True(p.loadDrawings(file));
      Assert.True(RedAt(p.getCurrentDrawingBitmap(), 160, 120));
    }

    // Calibration is reached from the pane's context menu (Advanced) with the features the
    // licence level gives: the main window passes whether it is an Elite licence.
    static void Calibrate(PlayerControl p, bool elite, string distance, string units, string button = "OKbutton") {
      p.addToContextMenu(new MenuItem[0], elite);
      OnNextDialog(f => {
        if (f is CalibrateForm) {
          f.Controls["UserDistanceTextbox"].Text = distance;
          f.Controls["UserUnitsTextbox"].Text = units;
          ((Button)f.Controls[button]).PerformClick();
        } else
          f.Close();
      });
      MenuItem advanced = p.ContextMenu.MenuItems[p.ContextMenu.MenuItems.Count - 1];
      advanced.MenuItems[0].PerformClick();
    }

    [Fact]
    public void CalibratedLineGetsALengthLabelInTheGivenUnits() {
      var p = OpenClip();
      DrawLine(p, 60, 120, 260, 120);
      Assert.Equal(0, Count(p.getCurrentDrawingBitmap(), Color.Lime));

      Calibrate(p, true, "4", "m");
      Assert.True(host.Enabled);
      Assert.Equal("m", p.vs.Settings.MeasurementUnitLabel);
      Assert.Equal(4.0, ((VectorSpace.LineTool)p.vs.GetSelectedShape()).Length * p.vs.Settings.WorldToScreenRatio, 3);
      Assert.True(Count(p.getCurrentDrawingBitmap(), Color.Lime) > 0);

      double ratio = p.vs.Settings.WorldToScreenRatio;
      DrawLine(p, 60, 60, 160, 60);
      Calibrate(p, true, "9", "ft", "Cancelbutton"); // Cancel keeps the calibration
      Assert.Equal(ratio, p.vs.Settings.WorldToScreenRatio);
    }

    [Fact]
    public void CalibrationIsRefusedWithoutTheEliteLicence() {
      var p = OpenClip();
      DrawLine(p, 60, 120, 260, 120);
      Calibrate(p, false, "4", "m");
      Assert.Equal(0, Count(p.getCurrentDrawingBitmap(), Color.Lime));
    }

    [Fact]
    public void FixedDistanceIsEnteredAndFullScreenLeftWithTheWindowAnswering() {
      var p = OpenClip();
      p.MeasureOK = true;
      p.ProcessTranslation(); // as the main window does at start: it makes the distance dialogs
      OnNextDialog(f => {
        ((RadioButton)f.Controls["Meters"]).Checked = true;
        f.Controls["UserDistanceTextbox"].Text = "2";
        ((Button)f.Controls["OKbutton"]).PerformClick();
      });
      ((ToolStripItem)Get(p, "EnterFixedDistance")).PerformClick();
      Assert.True(host.Enabled);
      Assert.Equal(6.56168, p.fixedDistance, 4); // 2 m in feet
      OnNextDialog(f => {
        f.Controls["UserDistanceTextbox"].Text = "5";
        ((Button)f.Controls["Cancelbutton"]).PerformClick();
      });
      ((ToolStripItem)Get(p, "EnterFixedDistance")).PerformClick();
      Assert.Equal(6.56168, p.fixedDistance, 4); // Cancel keeps it

      var fullScreen = (ToolStripItem)Get(p, "FullScreen");
      OnNextDialog(f => fullScreen.PerformClick());
      fullScreen.PerformClick();
      Assert.True(host.Enabled);
      Assert.Same(host, p.Parent);
    }

    [Fact]
    public void CloseRaisesFileClosed() {
      var p = OpenClip();
      int closed = 0;
      p.FileClosedEvent += (s, e) => closed++;
      p.Close();
      Assert.Equal(1, closed);
      Assert.Equal("", p.currentVideoFile);
    }
  }
}
