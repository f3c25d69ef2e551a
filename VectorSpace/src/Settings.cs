/*
 * Holds drawing and interaction defaults that the tools read through mgr.Settings: handle
 * appearance, hit-test threshold, measure-arc size, text font and rendering hints, overlay image
 * data, the world-to-screen length ratio and sine parameters. Most entries are plain get/set pairs
 * over private fields initialized inline. OverlayBitmap is the only setter with a side effect: it
 * copies the bitmap's size into OverlaySize.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace VectorSpace
{
  public class Settings
  {
    public Settings ()
    {
    }

    /*
			* User settings.
			*/

		private SizeF _handle_size = new SizeF (5, 5);
		public SizeF HandleSize
		{
			get { return _handle_size; } 
			set { _handle_size = value; }
		}

		private SizeF _arrow_size = new SizeF (15, 15);
		public SizeF ArrowSize
		{
			get { return _arrow_size; }
			set { _arrow_size = value; }
		}

		/// <summary>
		/// Pens.Black and the Brushes.* values are shared system objects, and changing their
		/// properties throws. To change a style, assign a new Pen or Brush instead of modifying the
		/// current one.
		/// </summary>
		private Pen _node_handle_border_pen = Pens.Black;
		public Pen NodeHandleBorderPen
		{
			get { return _node_handle_border_pen; }
			set { _node_handle_border_pen = value; }
		}

		private Brush _node_handle_fill_brush = Brushes.BlueViolet;
		public Brush NodeHandleFillBrush
		{
			get { return _node_handle_fill_brush; }
			set { _node_handle_fill_brush = value; }
		}

		private HandleShape _node_handle_shape = HandleShape.Circle;
		public HandleShape NodeHandleShape
		{
			get { return _node_handle_shape; }
			set { _node_handle_shape = value; }
		}

		private Pen _grab_handle_border_pen = Pens.Black;
		public Pen GrabHandleBorderPen
		{
			get { return _grab_handle_border_pen; }
			set { _grab_handle_border_pen = value; }
		}

		private Brush _grab_handle_fill_brush = Brushes.CornflowerBlue;
		public Brush GrabHandleFillBrush
		{
			get { return _grab_handle_fill_brush; }
			set { _grab_handle_fill_brush = value; }
		}

		private HandleShape _grab_handle_shape = HandleShape.Parallelogram;
		public HandleShape GrabHandleShape
		{
			get { return _grab_handle_shape; }
			set { _grab_handle_shape = value; }
		}

		/// <summary>
		/// Unlike the other pens, this one is a separate instance with width 3, so it can be
		/// modified in place.
		/// </summary>
		private Pen _tap_notifier_border_pen = new Pen (Brushes.Black, 3f);
		public Pen TapNotifierBorderPen
		{
			get { return _tap_notifier_border_pen; }
			set { _tap_notifier_border_pen = value; }
		}

		private Brush _tap_notifier_fill_brush = Brushes.BlueViolet;
		public Brush TapNotifierFillBrush
		{
			get { return _tap_notifier_fill_brush; }
			set { _tap_notifier_fill_brush = value; }
		}

		private Pen _tap_notifier_detail_border_pen = Pens.Black;
		public Pen TapNotifierDetailBorderPen
		{
			get { return _tap_notifier_detail_border_pen; }
			set { _tap_notifier_detail_border_pen = value; }
		}

		private Brush _tap_notifier_detail_fill_brush = Brushes.CornflowerBlue;
		public Brush TapNotifierDetailFillBrush
		{
			get { return _tap_notifier_detail_fill_brush; }
			set { _tap_notifier_detail_fill_brush = value; }
		}

		private Size _tap_notifier_size = new Size (15, 15);
		public Size TapNotifierSize
		{
			get { return _tap_notifier_size; }
			set { _tap_notifier_size = value; }
		}

		/// <summary>
		/// MeasureTool builds a box of this size in both dimensions around each point for hit
		/// tests; the default is 15.
		/// </summary>
		private int _tap_threshold = 15;
		public int TapThreshold
		{
			get { return _tap_threshold; }
			set { _tap_threshold = value; }
		}


		private SizeF _grid_min_size = new SizeF (100, 100);
		public SizeF GridMinimumSize
		{
			get { return _grid_min_size; }
			set { _grid_min_size = value; }
		}

		private float _measure_tool_scale = 100;
		public float MeasureToolScale
		{
			get { return _measure_tool_scale; }
			set { _measure_tool_scale = value; }
		}

		/// <summary>
		/// This is the half-side of the square that bounds MeasureTool's angle arc, which makes it
		/// the arc radius: the default of 60 gives a 120×120 square around the vertex.
		/// </summary>
		private float _measure_tool_sweep_scale = 60;
		public float MeasureToolSweepScale
		{
			get { return _measure_tool_sweep_scale; }
			set { _measure_tool_sweep_scale = value; }
		}

		private Color _clear_color = Color.Transparent;
		public Color ClearColor
		{
			get { return _clear_color; }
			set { _clear_color = value; }
		}

		/**
		 * A multi-touch unit is selected (added to the selection clipboard)
		 * if and only if it is tapped/clicked (created and finished) within this timeout.
		 */
		private TimeSpan _select_timeout = new TimeSpan (0, 0, 5);
		public TimeSpan SelectTimeout
		{
			get { return _select_timeout; }
			set { _select_timeout = value; }
		}

		/// <summary>
		/// MeasureTool uses this font both to measure and to draw its angle and length labels.
		/// </summary>
		private Font _text_font = new Font ("Tahoma", 20);
		public Font TextFont {
			get { return _text_font; }
			set { _text_font = value; }
		}

		public Color TextColor = Color.Red;

		// Or TextRenderingHint.SystemDefault or TextRenderingHint.AntiAlias
		// or TextRenderingHint.ClearTypeGridFit
		private TextRenderingHint _text_rendering_hint = TextRenderingHint.ClearTypeGridFit;
		public TextRenderingHint TextRenderingHint {
			get {return _text_rendering_hint;}
			set {_text_rendering_hint = value;}
		}

		private SmoothingMode _smoothing_mode = SmoothingMode.HighSpeed; // _quality vs _speed ...
		public SmoothingMode SmoothingMode {
			get { return _smoothing_mode; }
			set { _smoothing_mode = value; }
		}

		/* It is used to unhook the tools from the image at the background, and make it indepedent from
		 * the application or browser. */
		private Bitmap _overlay_bitmap;
		public Bitmap OverlayBitmap {
			get {
				return _overlay_bitmap;
			}
			// A null value throws when its Size is read. OverlaySize is kept in step only through
			// this setter, because it can also be set on its own.
			set {
				_overlay_bitmap = value;
				OverlaySize = value.Size;
			}
		}

		public PointF OverlayPosition { get; set; }

		public Size OverlaySize { get; set; }

		/* World to Screen ratio
		 *
		 * It is the ratio of length on the ground, divided by the number of points on a 1920x1080 screen
		 * to inform the system about the real length of the lines.
		 */
		public double WorldToScreenRatio { get; set; }
		/// <summary>
		/// MeasureTool shows leg lengths only when WorldToScreenRatio is above zero, scaling pixel
		/// lengths by it, so 0.5 turns a 300-pixel leg into 150.0. This label follows the number,
		/// and while it is null it formats as empty text.
		/// </summary>
		public string MeasurementUnitLabel { get; set; }

		/// <summary>
		/// The four sine values default to 10, 1, 10 and 10; the two sensitivities are stored in
		/// fields named as divisors.
		/// </summary>
		private float _sine_freq = 10f;
		public float SineFrequency{ 
			get { 
				return _sine_freq; }
			set { 
				_sine_freq = value; }
		}


		private float _sine_amp = 1f;
		public float SineAmplitudeScale{ 
			get { 
				return _sine_amp; }
			set { 
				_sine_amp = value; }
		}

		private float _freq_divisor = 10f;
		public float SineFrequencySensitivity{ 
			get { return _freq_divisor; }
			set { 
				_freq_divisor = value; }
		}

		private float _amp_divisor = 10f;
		public float SineAmplitudeSensitivity {
			get { return _amp_divisor; }
			set { 
				_amp_divisor = value; }
		}

	}
}
