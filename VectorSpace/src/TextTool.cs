using System;
using System.Drawing;
using Drawing2D = System.Drawing.Drawing2D;
using System.Windows.Forms;
using XmlWriter = System.Xml.XmlWriter;
using XmlReader = System.Xml.XmlReader;
using System.Xml;

namespace VectorSpace {
	/// <summary>
	/// Text tool
	/// </summary>
	class TextTool : Tool, IEditableShape {
		/// <summary>
		/// Only the single anchor point can be selected.
		/// </summary>
		protected enum SelectedPoint {
			None,
			Left,
		};

		/// <summary>
		/// _left holds the anchor and its time segment; left is a copy of it used for drawing and
		/// saving.
		/// </summary>
		protected TsPoint _left = new TsPoint();
		private PointF left;
		private string text;
		private RectangleF bbox;
		private SelectedPoint _selected_point;


		public TextTool( Manager _mgr, Pen pen, PointF p1 ): base( _mgr ) {
			_left.P = p1;
			_left.T = new TSeg( mgr.CurrentMoment, mgr.DefaultDuration );

			left = p1;
			Pen = pen;
			// The TextPen setter clones the pen, so setting its colour leaves the caller's pen alone.
			TextPen = pen;
			TextPen.Color = mgr.TextColor;
		}

		public override bool Save( System.Xml.XmlWriter writer ) {
			// Numbers are written in the current culture's format, and Load parses them back the
			// same way.
			writer.WriteAttributeString( "Pen.Color", TextPen.Color.ToArgb().ToString() );
			writer.WriteAttributeString( "Pen.Width", TextPen.Width.ToString() );
			writer.WriteAttributeString( "Left.X", left.X.ToString() );
			writer.WriteAttributeString( "Left.Y", left.Y.ToString() );
			writer.WriteAttributeString( "TheText", text );
			base.Save( writer );
			// The time segment is written after the base attributes, and Load reads it back in the
			// same order.
			base.SaveTseg( _left.T, writer );
			return true;
		}

		public override bool Load( System.Xml.XmlReader reader ) {
			Pen = new Pen( Brushes.Black, 2.5f );
			Pen.Color = Color.FromArgb( Convert.ToInt32( reader["Pen.Color"] ) );
			Pen.Width = (float)Convert.ToDouble( reader["Pen.Width"] );
			// TextPen is a separate copy of Pen, as in the constructor.
			TextPen = (Pen)Pen.Clone();

			PointF p = new PointF();
			p.X = float.Parse( reader["Left.X"] );
			p.Y = float.Parse( reader["Left.Y"] );
			left = p;
			_left.P = p;
			text = reader["TheText"];
			base.Load( reader );
			_left.T = base.LoadTseg( reader );
			return true;
		}

		public void KeyPress( KeyPressEventArgs e ) {
			switch( (int)e.KeyChar ) {
				// Backspace removes the last character; on empty text it only consumes the key.
				case 8:
					if( text != null && text.Length > 0 )
						text = text.Substring( 0, text.Length - 1 );
					else if( text == null )
						text = "";
					e.Handled = true;
					break;
				// Enter is ignored, so text never contains a newline from this path.
				case 13:
					break;
				default:
					if( text == null ) text = e.KeyChar.ToString();
					else text += e.KeyChar.ToString();
					break;
			}
		}

		public override void Render( Graphics g, bool with_handles ) {
			if( mgr.TemporalRendering && !_left.T.Contains( mgr.CurrentMoment ) )
				return;

			// Keep a local copy of the translated point
			left = _left.P;

			// A null text is drawn as the placeholder "Text", so a new label stays visible and can
			// be grabbed.
			var drawText = text == null ? "Text" : text;
			bbox = new RectangleF( left, g.MeasureString( drawText, mgr.Settings.TextFont ) );
			g.DrawString( drawText, mgr.Settings.TextFont, TextPen.Brush, left );

			if( with_handles == true ) {
				// Include a cursor since no text will be displayed when the text is zero-length
				float tox = bbox.X + bbox.Width - 1;
				float toy = bbox.Y + bbox.Height - 1;
				// The width of one underscore sets both the cursor length and the extra box width.
				float ch = g.MeasureString( "_", mgr.Settings.TextFont ).Width;
				using( Pen p = new Pen( mgr.Settings.GrabHandleFillBrush, 1.0f ) ) {
					p.DashStyle = Drawing2D.DashStyle.Dash;
					g.DrawRectangle( p, bbox.X, bbox.Y, bbox.Width + ch, bbox.Height );
				}
				draw_grab_handle(g, left);
				g.DrawLine( TextPen, new PointF( tox, toy ), new PointF( tox + ch, toy ) );
			}
		}

		public override void Move( PointF to ) {
			left = to;
			_left.P = to;
		}

		public override PointF GetPosition() {
			return left;
		}

		protected SelectedPoint find_selected_point( PointF p ) {
			// NOTE: this gets called from SelectPoint() which also checks for temporal rendering
			//       therefore, the TsPoint may not be visible in the current moment.  We need to check
			//       and ensure the returned point is visible before returning any selected point
			if( mgr.TemporalRendering && !_left.T.Contains( mgr.CurrentMoment ) )
				return SelectedPoint.None;

			SizeF size = new SizeF( mgr.Settings.TapThreshold, mgr.Settings.TapThreshold );
			if( Tool.is_point_in_box( p, _left.P, size ) == true ) return SelectedPoint.Left;
			return SelectedPoint.None;
		}

		public bool SelectPoint( PointF p ) {
			_selected_point = find_selected_point( p );
			if( _selected_point == SelectedPoint.None )
				return false;
			return true;
		}

		public bool HasSelectedPoint() {
			return SelectedPoint.None != _selected_point;
		}


		// A TextTool doesn't create any other points, therefore there is no continuous input
		#region Unused
		public bool ContinuousInput { get { return false; } }
		public bool CreateNextPoint( PointF p, MouseEventArgs e ) { return false; }
		#endregion

		public void MoveSelectedPointBy( PointF p ) {
			switch( _selected_point ) {
				case SelectedPoint.Left:
					_left.P = new PointF( _left.P.X + p.X, _left.P.Y + p.Y );
					break;
			}
		}

		public void MoveSelectedPointTo( PointF p ) {
			switch( _selected_point ) {
				case SelectedPoint.Left:
					_left.P = p;
					break;
			}
		}

		public float ClosestDistanceToPoint( PointF p ) {
			return Tool.vector_length( Tool.vector( p, _left.P ) );
		}

		public void SetDuration( float duration ) {
			_left.T.D = duration;
		}

		public void SetStartMoment( float moment ) {
			_left.T.I = moment;
		}

		public void SetEndMoment( float moment ) {
			// The end moment is stored as a duration from the current start, so set the start
			// first.
			SetDuration( moment - _left.T.I );
		}
	}
}
