using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace VectorSpace {
	/// <summary>
	/// Owns the shapes drawn over the video: creates them with the current tool, passes mouse and
	/// key input to the EventProcessor, renders them onto the canvas and saves/loads them as XML.
	/// </summary>
	public class Manager {
		public delegate void CanvasChangedEventHandler();
		/// <summary>
		/// Raised by Redraw whenever the drawing has changed.
		/// </summary>
		public event CanvasChangedEventHandler CanvasChanged;

		List<Tool> shapes = new List<Tool>();
		EventProcessor processor;
		ToolType current_tool = ToolType.None;
		Pen pen = new Pen(Brushes.Red, 5);
		Bitmap canvas;

		public Settings Settings { get; } = new Settings();

		/// <summary>
		/// Moment (player position in ms) that temporal rendering shows.
		/// </summary>
		public float CurrentMoment { get; set; }

		/// <summary>
		/// Duration stamped on every new shape or point.
		/// </summary>
		public float DefaultDuration { get; set; } = TSeg.InfiniteDuration;

		/// <summary>
		/// When on, shapes are drawn and picked only while their time segment holds CurrentMoment.
		/// </summary>
		public bool TemporalRendering { get; set; }

		/// <summary>
		/// Darkens the whole drawing.
		/// </summary>
		public bool forceDistraction { get; set; }

		public GridTool Grid { get; }

		public Color TextColor {
			get { return Settings.TextColor; }
		}

		public bool NeedsRedraw { get; set; }

		/// <summary>
		/// Canvas size, in video pixels.
		/// </summary>
		public Size Size { get; private set; } = new Size(1920, 1080);

		public string PathToHighlightGraphic { get; } = "";

		public Manager () {
			Grid = new GridTool(this, Size);
			Grid.toolType = ToolType.Grid;
			processor = new EventProcessor(this);
		}

		#region Input
		public void MouseDown (object sender, MouseEventArgs e) {
			using (new DrawManager(this))
				processor.MouseDown(e);
		}

		public void MouseMove (object sender, MouseEventArgs e) {
			using (new DrawManager(this))
				processor.MouseMove(e);
		}

		public void MouseUp (object sender, MouseEventArgs e) {
			using (new DrawManager(this))
				processor.MouseUp(e);
		}

		public void KeyPress (object sender, KeyPressEventArgs e) {
			using (new DrawManager(this))
				processor.KeyPress(e);
		}

		/// <summary>
		/// Redraws if input since the last redraw changed the drawing.
		/// </summary>
		public void ProcessEvents () {
			if (NeedsRedraw)
				Redraw();
		}
		#endregion

		#region Tools
		/// <summary>
		/// Select and Edit pick and drag shapes, None only picks them; every other type draws a new
		/// shape on each click.
		/// </summary>
		public void SetTool (ToolType tool) {
			current_tool = tool;
			processor.Tool = tool;
			reset_processor();
		}

		void reset_processor () {
			processor.Selected = null;
			processor.Hover = null;
			switch (current_tool) {
				case ToolType.None:
					processor.Mode = ToolMode.Select;
					break;
				case ToolType.Select:
				case ToolType.Edit:
					processor.Mode = ToolMode.Edit;
					break;
				default:
					processor.Mode = ToolMode.Create;
					break;
			}
		}

		public void UseTool (PointF p) {
			if (current_tool == ToolType.Grid) {
				Grid.Enabled = true;
				processor.Selected = Grid;
				return;
			}

			Tool shape = create_tool(current_tool, p);
			if (shape == null)
				return;

			add(shape);
			processor.Selected = (IEditableShape)shape;
		}

		Tool create_tool (ToolType tool, PointF p) {
			Tool shape = null;
			float s = Settings.MeasureToolScale;

			switch (tool) {
				case ToolType.Line:
					shape = new LineTool(this, pen, p);
					break;
				case ToolType.LineEndArrow:
					var end_arrow = new LineTool(this, pen, p);
					end_arrow.SetArrow(false, true);
					shape = end_arrow;
					break;
				case ToolType.LineStartArrow:
					var start_arrow = new LineTool(this, pen, p);
					start_arrow.SetArrow(true, false);
					shape = start_arrow;
					break;
				case ToolType.Circle:
				case ToolType.Spotlight:
				case ToolType.Portal:
					var circle = new CircleTool(this, pen, p);
					circle.DrawMode = tool == ToolType.Spotlight ? CircleTool.Mode.Spotlight
						: tool == ToolType.Portal ? CircleTool.Mode.Portal : CircleTool.Mode.Circle;
					shape = circle;
					break;
				case ToolType.Measure:
				case ToolType.QuickMeasure:
					// The vertex is placed at p with legs of MeasureToolScale up and to the right;
					// the quick angle shows only the upward leg, measured against the horizontal.
					var measure = new MeasureTool(this, pen, new PointF(p.X, p.Y - s), p, new PointF(p.X + s, p.Y));
					measure.one_leg_only = tool == ToolType.QuickMeasure;
					shape = measure;
					break;
				case ToolType.Rect:
					shape = new RectTool(this, pen, p);
					break;
				case ToolType.CrossHair:
					shape = new CrossHairTool(this, pen, p);
					break;
				case ToolType.Freehand:
					shape = new FreehandTool(this, pen, p);
					break;
				case ToolType.PolyLine:
				case ToolType.PolyCurve:
				case ToolType.PolyLineArrow:
				case ToolType.PolyCurveArrow:
					var poly = new PolyLineTool(this, pen, p, tool == ToolType.PolyCurve || tool == ToolType.PolyCurveArrow);
					poly.SetArrow(false, tool == ToolType.PolyLineArrow || tool == ToolType.PolyCurveArrow);
					shape = poly;
					break;
				case ToolType.Text:
					shape = new TextTool(this, pen, p);
					break;
				case ToolType.SineLR:
				case ToolType.SineRL:
				case ToolType.SineTB:
				case ToolType.SineBT:
					var sine = new SineTool(this, pen, p);
					sine.Orientation = (SineTool.OrientationType)(tool - ToolType.SineLR);
					shape = sine;
					break;
				case ToolType.HeartMonitorLR:
				case ToolType.HeartMonitorRL:
				case ToolType.HeartMonitorTB:
				case ToolType.HeartMonitorBT:
					var heart = new HeartMonitorTool(this, pen, p);
					heart.Orientation = (HeartMonitorTool.OrientationType)(tool - ToolType.HeartMonitorLR);
					shape = heart;
					break;
			}

			if (shape != null)
				shape.toolType = tool;
			return shape;
		}

		/// <summary>
		/// Freehand strokes stay below every other shape (Tool.CompareTo); OrderBy keeps the
		/// drawing order within each group.
		/// </summary>
		void add (Tool shape) {
			shapes.Add(shape);
			shapes = shapes.OrderBy(t => t).ToList();
		}

		/// <summary>
		/// Of the shapes with a point at p, the one closest to p; the grid only when no shape is hit.
		/// </summary>
		public IEditableShape FindShape (PointF p) {
			IEditableShape found = null;
			float distance = float.MaxValue;

			foreach (IEditableShape shape in shapes) {
				if (shape.SelectPoint(p)) {
					float d = shape.ClosestDistanceToPoint(p);
					if (d < distance) {
						distance = d;
						found = shape;
					}
				}
			}

			if (found == null && Grid.Enabled && Grid.SelectPoint(p))
				found = Grid;
			return found;
		}

		public IEditableShape GetSelectedShape () {
			return processor.Selected;
		}

		/// <summary>
		/// The selected angle tool's angle as last drawn, in degrees; 0 when no angle is selected.
		/// </summary>
		public float GetSelectedAngle () {
			var measure = processor.Selected as MeasureTool;
			if (measure == null)
				return 0;
			return (float)measure.Angle;
		}

		public void DeleteSelected () {
			var selected = processor.Selected;
			if (selected == Grid)
				Grid.Enabled = false;
			else
				shapes.Remove(selected as Tool);
			reset_processor();
			Redraw();
		}

		public void Clear () {
			shapes.Clear();
			reset_processor();
			Redraw();
		}
		#endregion

		#region Style
		public void SetColor (Color color) {
			pen.Color = color;
		}

		public void SetPen (Pen p) {
			pen = (Pen)p.Clone();
		}

		public void SetLineWidth (float width) {
			pen.Width = width;
		}

		public void SetTextColor (Color color) {
			Settings.TextColor = color;
		}
		#endregion

		#region Grid
		/// <summary>
		/// The grid takes the current pen. Pure black is the player's transparent colour, so a
		/// black grid is drawn in (1,1,1) as GridTool.Load does.
		/// </summary>
		public void SetGridVisibility (bool visible) {
			Grid.Enabled = visible;
			Grid.Pen = pen;
			if (Grid.Pen.Color.ToArgb() == Color.Black.ToArgb())
				Grid.Pen.Color = Color.FromArgb(1, 1, 1);
			if (!visible && processor.Selected == Grid)
				reset_processor();
		}

		public void SetGridGapSize (float horizontal, float vertical) {
			Grid.HorizontalGap = horizontal;
			Grid.VerticalGap = vertical;
			Grid.RebuildNodeList();
		}
		#endregion

		#region Measurement
		/// <summary>
		/// The selected line is taken to be distance long in units; lengths are then labelled in
		/// those units. A distance of 0 turns the labels off.
		/// </summary>
		public void SetDistanceCalibration (double distance, string units) {
			var line = processor.Selected as LineTool;
			if (line == null)
				return;

			Settings.WorldToScreenRatio = line.Length > 0 ? distance / line.Length : 0;
			Settings.MeasurementUnitLabel = units;
			Redraw();
		}
		#endregion

		#region Rendering
		public void Resize (Size size) {
			Size = size;
			Grid.Size = size;
			NeedsRedraw = true;
		}

		public void Redraw () {
			NeedsRedraw = false;
			if (CanvasChanged != null)
				CanvasChanged();
		}

		/// <summary>
		/// The drawing on a canvas of Size cleared to Settings.ClearColor, which the player shows
		/// as transparent. The same bitmap is reused until the size changes.
		/// </summary>
		public Bitmap GetBitmap () {
			if (canvas == null || canvas.Size != Size) {
				if (canvas != null)
					canvas.Dispose();
				canvas = new Bitmap(Size.Width, Size.Height);
			}
			RedrawMyBitmap(canvas, true);
			return canvas;
		}

		/// <summary>
		/// Draws the grid, every shape (handles on the selected and hovered one) and the overlay
		/// bitmap onto bmp, first clearing it to Settings.ClearColor when clear is set.
		/// </summary>
		public void RedrawMyBitmap (Bitmap bmp, bool clear) {
			using (Graphics g = Graphics.FromImage(bmp)) {
				g.SmoothingMode = Settings.SmoothingMode;
				g.TextRenderingHint = Settings.TextRenderingHint;
				if (clear)
					g.Clear(Settings.ClearColor);

				if (forceDistraction)
					using (var b = new SolidBrush(Color.FromArgb(160, 1, 1, 1)))
						g.FillRectangle(b, 0, 0, bmp.Width, bmp.Height);

				if (Grid.Enabled)
					Grid.Render(g, processor.Selected == Grid);

				foreach (Tool shape in shapes.ToArray()) {
					var editable = shape as IEditableShape;
					shape.Render(g, editable == processor.Selected || editable == processor.Hover);
				}

				if (Settings.OverlayBitmap != null)
					g.DrawImage(Settings.OverlayBitmap, new RectangleF(Settings.OverlayPosition, Settings.OverlaySize));
			}
		}
		#endregion

		#region Xml
		/// <summary>
		/// One Tool element per shape, grid first, each with its ToolType and its own attributes.
		/// </summary>
		public bool saveDrawings (string filename) {
			try {
				var settings = new XmlWriterSettings();
				settings.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(filename, settings)) {
					writer.WriteStartElement("Drawings");
					save_tool(writer, Grid);
					foreach (Tool shape in shapes)
						save_tool(writer, shape);
					writer.WriteEndElement();
				}
				return true;
			}
			catch {
				return false;
			}
		}

		void save_tool (XmlWriter writer, Tool shape) {
			writer.WriteStartElement("Tool");
			writer.WriteAttributeString("Type", shape.toolType.ToString());
			shape.Save(writer);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Replaces the shapes (and the grid's settings) with those in the file.
		/// </summary>
		public bool loadDrawings (string filename) {
			try {
				using (XmlReader reader = XmlReader.Create(filename)) {
					shapes.Clear();
					reset_processor();
					while (reader.Read()) {
						if (reader.NodeType != XmlNodeType.Element || reader.Name != "Tool")
							continue;

						var tool = (ToolType)Enum.Parse(typeof(ToolType), reader["Type"]);
						Tool shape = tool == ToolType.Grid ? Grid : create_tool(tool, PointF.Empty);
						shape.Load(reader);
						reader.MoveToElement();
						if (shape != Grid)
							add(shape);
					}
				}
				return true;
			}
			catch {
				return false;
			}
		}
		#endregion
	}
}
