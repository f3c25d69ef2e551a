/*
 * Drives the VectorSpace Manager with mouse and key events sent with a null sender, then checks
 * what GetBitmap paints and which shape FindShape returns at given points. Each test starts from
 * NewManager, a 300x300 black canvas with a red 3-pixel pen and lime text, so Count can tell
 * shapes and labels apart by exact colour. Shapes are made by press, move and release sequences,
 * plus a click for tools that need one to finish. GetBitmap is called between some steps so that
 * painting happens where the test needs it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VectorSpace;
using Xunit;
using static MotionViewII.Tests.TestFiles;

namespace MotionViewII.Tests {
  // The drawing layer driven as PlayerControl drives it: mouse and key input, GetBitmap to paint.
  public class VectorSpaceTests {
    static Manager NewManager() {
      var m = new Manager();
      m.Settings.SelectTimeout = TimeSpan.FromSeconds(100000);
      // Single-bit text rendering draws no anti-aliased edge pixels, so every text pixel is
      // exactly lime and pixel counts of that colour are exact.
      m.Settings.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
      m.Settings.ClearColor = Color.Black;
      m.SetTextColor(Color.Lime);
      m.SetPen(new Pen(Brushes.Red, 3));
      m.Resize(new Size(300, 300));
      return m;
    }

    /// <summary>
    /// A single click count and zero wheel delta, as a plain press or release would report.
    /// </summary>
    static MouseEventArgs At(int x, int y, MouseButtons b = MouseButtons.Left) {
      return new MouseEventArgs(b, 1, x, y, 0);
    }

    /// <summary>
    /// A press and release at one point with no move between them, as used to add points and to
    /// finish shapes.
    /// </summary>
    static void Click(Manager m, int x, int y, MouseButtons b = MouseButtons.Left) {
      m.MouseDown(null, At(x, y, b));
      m.MouseUp(null, At(x, y, b));
    }

    // Press at the start, move to the end, release, then click there to finish the line.
    static void DrawLine(Manager m, int x1, int y1, int x2, int y2) {
      m.MouseDown(null, At(x1, y1));
      m.MouseMove(null, At(x2, y2));
      m.MouseUp(null, At(x2, y2));
      Click(m, x2, y2);
    }

    [Fact]
    public void DrawnLineIsFoundAtItsEndsAndMiddle() {
      var m = NewManager();
      m.SetTool(ToolType.Line);
      m.MouseDown(null, At(50, 50));
      m.MouseMove(null, At(250, 50));
      m.MouseUp(null, At(250, 50));
      m.GetBitmap();
      // The end moves again before the finishing click, with no paint in between.
      m.MouseMove(null, At(250, 250));
      Click(m, 250, 250);

      var line = m.GetSelectedShape();
      Assert.IsType<LineTool>(line);
      Assert.Same(line, m.FindShape(new PointF(50, 50)));
      Assert.Same(line, m.FindShape(new PointF(250, 250)));
      Assert.Same(line, m.FindShape(new PointF(150, 150)));
      // The end was moved from (250,50) to (250,250) before the finishing click, so the line now
      // runs from (50,50) to (250,250): (150,150) lies on it and the old end no longer hits
      // anything.
      Assert.Null(m.FindShape(new PointF(250, 50)));
    }

    [Fact]
    public void AngleToolGivesTheAngleBetweenItsLegs() {
      var m = NewManager();
      m.SetTool(ToolType.Measure);
      // Vertex at (100,200), legs up to (100,100) and right to (200,200); the right leg is
      // dragged up to (200,100).
      Click(m, 100, 200);
      m.MouseDown(null, At(200, 200));
      m.MouseMove(null, At(200, 100));
      m.MouseUp(null, At(200, 100));
      m.GetBitmap();

      Assert.IsType<MeasureTool>(m.GetSelectedShape());
      // The legs point along (0,-100) and (100,-100) from the vertex, so the angle between them is
      // 45 degrees, checked to two decimal places.
      Assert.Equal(45f, m.GetSelectedAngle(), 2);

      // Both legs dragged onto one line from the vertex: 0, though the legs' rounded cosine
      // comes out a little over 1.
      foreach (var leg in new[] { new[] { 200, 100, 60, 20 }, new[] { 100, 100, 80, 110 } }) {
        // Each entry is a from-x, from-y, to-x, to-y drag. The ends end up at (60,20) and
        // (80,110), offsets (-40,-180) and (-20,-90) from the vertex (100,200), which point the
        // same way, so the angle is 0.
        m.MouseDown(null, At(leg[0], leg[1]));
        m.MouseMove(null, At(leg[2], leg[3]));
        m.MouseUp(null, At(leg[2], leg[3]));
      }
      m.GetBitmap();
      Assert.Equal(0f, m.GetSelectedAngle(), 2);
    }

    [Fact]
    public void CalibratedLineIsLabelledInTheGivenUnits() {
      var m = NewManager();
      m.SetTool(ToolType.Line);
      DrawLine(m, 50, 150, 250, 150);
      // Before calibration the line carries no label, so no lime pixels are painted.
      Assert.Equal(0, Count(m.GetBitmap(), Color.Lime));

      m.SetDistanceCalibration(4, "m");
      var line = (LineTool)m.GetSelectedShape();
      // The line is 200 pixels long, so calibrating it as 4 m gives 0.02 m per pixel, and 200
      // times 0.02 is 4.
      Assert.Equal(4.0, line.Length * m.Settings.WorldToScreenRatio, 3);
      Assert.Equal("m", m.Settings.MeasurementUnitLabel);
      Assert.True(Count(m.GetBitmap(), Color.Lime) > 0);

      // Calibrating with a length of 0 takes the label away again.
      m.SetDistanceCalibration(0, "m");
      Assert.Equal(0, Count(m.GetBitmap(), Color.Lime));
    }

    [Fact]
    public void ShapeOutsideItsTimeSegmentIsNotDrawn() {
      var m = NewManager();
      m.DefaultDuration = 1000;
      m.SetTool(ToolType.Line);
      DrawLine(m, 50, 150, 250, 150);
      m.TemporalRendering = true;

      m.CurrentMoment = 500;
      // With a default duration of 1000, moment 500 lies in the line's segment and moment 5000
      // does not.
      Assert.True(Count(m.GetBitmap(), Color.Red) > 0);
      m.CurrentMoment = 5000;
      Assert.Equal(0, Count(m.GetBitmap(), Color.Red));
      // With temporal rendering off, the moment no longer matters and the line is drawn again.
      m.TemporalRendering = false;
      Assert.True(Count(m.GetBitmap(), Color.Red) > 0);

      // A heart-monitor line, still selected, at a moment that hides all its points.
      m.CurrentMoment = 0;
      m.SetTool(ToolType.HeartMonitorLR);
      foreach (int x in new[] { 100, 120, 140 })
        Click(m, x, x);
      // Three left clicks add points and the right click ends the line, all at moment 0.
      Click(m, 160, 160, MouseButtons.Right);
      m.TemporalRendering = true;
      m.CurrentMoment = 5000;
      Assert.Equal(0, Count(m.GetBitmap(), Color.Red));
    }

    [Fact]
    public void SavedDrawingsLoadIntoANewManagerUnchanged() {
      var m = NewManager();
      m.SetTool(ToolType.Line);
      DrawLine(m, 20, 20, 120, 60);
      m.SetTool(ToolType.QuickMeasure);
      Click(m, 150, 200);
      m.SetTool(ToolType.PolyLineArrow);
      Click(m, 20, 250);
      m.MouseMove(null, At(80, 280));
      Click(m, 80, 280);
      Click(m, 140, 250, MouseButtons.Right);
      m.SetTool(ToolType.Text);
      Click(m, 180, 20);
      m.KeyPress(null, new KeyPressEventArgs('H'));
      m.KeyPress(null, new KeyPressEventArgs('i'));
      m.SetGridVisibility(true);
      m.SetGridGapSize(100, 100);
      m.SetTool(ToolType.Select);

      string dir = TestFiles.NewFolder();
      var first = m.GetBitmap();
      Assert.True(m.saveDrawings(Path.Combine(dir, "a.xml")));

      var n = NewManager();
      Assert.True(n.loadDrawings(Path.Combine(dir, "a.xml")));
      Assert.True(n.Grid.Enabled);
      // The polyline's grab handle sits at the middle of its points' box.
      Assert.IsType<PolyLineTool>(n.FindShape(new PointF(50, 265)));
      var second = n.GetBitmap();
      // The reloaded drawing must paint pixel for pixel what the first manager painted.
      for (int x = 0; x < 300; x++)
        for (int y = 0; y < 300; y++)
          Assert.Equal(first.GetPixel(x, y), second.GetPixel(x, y));
      Assert.True(n.saveDrawings(Path.Combine(dir, "b.xml")));
      // Saving the loaded drawings again must write the same text, so the round trip changes
      // nothing in the file.
      Assert.Equal(File.ReadAllText(Path.Combine(dir, "a.xml")), File.ReadAllText(Path.Combine(dir, "b.xml")));
    }

    [Fact]
    public void DeleteSelectedRemovesOnlyTheSelectedShapeAndClearRemovesAll() {
      var m = NewManager();
      int changes = 0;
      m.CanvasChanged += () => changes++;
      m.SetTool(ToolType.Line);
      DrawLine(m, 50, 50, 250, 50);
      DrawLine(m, 50, 250, 250, 250);

      changes = 0;
      m.DeleteSelected();
      // One delete must raise CanvasChanged exactly once.
      Assert.Equal(1, changes);
      // The second line was drawn last and is the one deleted, which also clears the selection,
      // while the first line is still found.
      Assert.Null(m.GetSelectedShape());
      Assert.Null(m.FindShape(new PointF(50, 250)));
      Assert.NotNull(m.FindShape(new PointF(50, 50)));

      m.Clear();
      Assert.Null(m.FindShape(new PointF(50, 50)));
    }

    [Fact]
    public void MovedShapesAreDrawnAndFoundAtTheirNewPlace() {
      var m = NewManager();
      m.SetTool(ToolType.Line);
      DrawLine(m, 20, 20, 100, 20);
      var line = m.GetSelectedShape();
      m.SetTool(ToolType.Rect);
      DrawLine(m, 20, 50, 100, 70);
      var rect = m.GetSelectedShape();
      m.SetTool(ToolType.Circle);
      DrawLine(m, 40, 110, 60, 110);
      var circle = m.GetSelectedShape();
      m.SetTool(ToolType.Text);
      Click(m, 20, 150);
      var text = m.GetSelectedShape();
      m.SetTool(ToolType.PolyLine);
      Click(m, 20, 200);
      m.MouseMove(null, At(100, 220));
      Click(m, 100, 220);
      Click(m, 100, 220, MouseButtons.Right);
      var poly = (PolyLineTool)m.GetSelectedShape();
      // Drops the point the right click left on top of the last one.
      poly.FinishCreation();
      m.SetTool(ToolType.Freehand);
      DrawLine(m, 20, 260, 100, 280);
      var stroke = m.GetSelectedShape();
      m.SetTool(ToolType.Select);
      m.GetBitmap();

      // Two steps, so each must also report where the first one left it.
      foreach (var shape in new[] { line, rect, circle, text, poly, stroke }) {
        ((Tool)shape).MoveBy(new PointF(75, 0));
        ((Tool)shape).MoveBy(new PointF(75, 0));
      }
      var b = m.GetBitmap();
      // Every shape starts between x 20 and x 100 and moves 150 to the right, so nothing red or
      // lime may remain left of x 150.
      Assert.Equal(0, Count(b.Clone(new Rectangle(0, 0, 150, 300), b.PixelFormat), Color.Red));
      Assert.Equal(0, Count(b.Clone(new Rectangle(0, 0, 150, 300), b.PixelFormat), Color.Lime));
      Assert.True(Count(b, Color.Red) > 0 && Count(b, Color.Lime) > 0);
      Assert.Same(line, m.FindShape(new PointF(250, 20)));
      Assert.Same(rect, m.FindShape(new PointF(250, 70)));
      // Each shape is looked up at a point of its own moved 150 to the right, for example the
      // circle's start (40,110) becomes (190,110).
      Assert.Same(circle, m.FindShape(new PointF(190, 110)));
      Assert.Same(text, m.FindShape(new PointF(170, 150)));
      Assert.Same(poly, m.FindShape(new PointF(250, 220)));
      Assert.Same(stroke, m.FindShape(new PointF(250, 280)));
    }
  }
}
