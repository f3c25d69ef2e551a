/*
 * Draws and edits a sine-style shape built on a polyline. The points stored in the base class's
 * _line are resampled into nodes that are spaced evenly by frequency along the chosen orientation
 * axis, and those nodes are drawn with DrawCurve. RebuildNodeList stores the same resampling in
 * drag_nodes. calc_centroid uses drag_nodes for the bounding box and centre, and the selection,
 * move and distance overrides treat them as extra grab points. Dragging one of those nodes changes
 * frequency and amplitude_scale instead of the line's points, so RebuildNodeList must run again
 * for drag_nodes to follow new settings or moved points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Point = System.Drawing.PointF;
using PointF = System.Drawing.PointF;
using SizeF = System.Drawing.SizeF;
using Pen = System.Drawing.Pen;
using RectangleF = System.Drawing.RectangleF;
using XmlWriter = System.Xml.XmlWriter;
using XmlReader = System.Xml.XmlReader;
using XmlDocument = System.Xml.XmlDocument;
using XmlNode = System.Xml.XmlNode;
using Rectangle = System.Drawing.Rectangle;
using Regex = System.Text.RegularExpressions.Regex;
using Match = System.Text.RegularExpressions.Match;
using Color = System.Drawing.Color;
using Graphics = System.Drawing.Graphics;
using DashStyle = System.Drawing.Drawing2D.DashStyle;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

namespace VectorSpace {
	/// <summary>
	/// _line, _selected_point, bbox, center and centroid are inherited; this class changes only how
	/// they are drawn, selected and moved.
	/// </summary>
	public class SineTool : PolyLineTool {

		/// <summary>
		/// Picks the axis whose node coordinates are stepped: horizontal types step X and vertical
		/// types step Y, with the sign chosen in Render and RebuildNodeList.
		/// </summary>
		public enum OrientationType {
			LeftToRight = 0,
			RightToLeft = 1,
			TopToBottom = 2,
			BottomToTop = 3,
		};

		/// <summary>
		/// True when _selected_point indexes drag_nodes rather than the polyline's points; every
		/// SelectPoint call clears it first.
		/// </summary>
		private bool _sine_node_selected;
		/// <summary>
		/// Step between neighbouring node coordinates along the orientation axis; it is seeded from
		/// settings and MoveSelectedPointBy keeps it at 1 or more.
		/// </summary>
		private float frequency;
		/// <summary>
		/// Seeded from settings, changed by dragging a node across the orientation axis, and kept
		/// at 0 or more.
		/// </summary>
		private float amplitude_scale;

		// public accessors / mutators
		public OrientationType Orientation { get; set; }

		/// <summary>
		/// Starts as an empty array rather than null, so calc_centroid falls back to the line's
		/// points and Render draws no node handles until RebuildNodeList fills it.
		/// </summary>
		protected Point[] drag_nodes = new Point[0];
		public SineTool( Manager _mgr, System.Drawing.Pen pen, Point p1 ): base( _mgr, pen, p1, false ) {
			frequency = mgr.Settings.SineFrequency;
			amplitude_scale = mgr.Settings.SineAmplitudeScale;
		}

		public override void Render( Graphics g, bool with_handles ) {
			if( _line.Points.Count <= 1 ) return;

			// If temporal rendering is active only render the part of the sine wave curve that is visible
			// in the current moment.  For that, a list of points must be compiled.
			List<Point> gather = new List<Point>();
			// With temporal rendering off every point is kept; with it on, only points whose TSeg
			// contains the current moment are kept.
			_line.Points.ForEach( p => { if( !mgr.TemporalRendering || p.T.Contains( mgr.CurrentMoment ) ) gather.Add( p.P ); } );

			int count = gather.Count;
			if( count <= 1 ) return;

			Point[] nodes = new Point[count];
			// Nodes are produced from the last visible point backwards, and the stepping starts
			// from that point's coordinates.
			Point min = gather[count - 1];
			float tox = min.X;
			float toy = min.Y;
			int n = 0;
			float d = 0;
			float e = 0;
			// Horizontal orientations use d and vertical ones use e; LeftToRight and BottomToTop
			// step the coordinate down by frequency at each node, while the other two step it up.
			switch( Orientation ) {
				case OrientationType.LeftToRight: d = frequency; e = 0; break;
				case OrientationType.RightToLeft: d = -frequency; e = 0; break;
				case OrientationType.TopToBottom: d = 0; e = -frequency; break;
				case OrientationType.BottomToTop: d = 0; e = frequency; break;
			}

			// The loop stops once tox reaches zero, so nodes is trimmed to the entries filled before
			// it goes to DrawCurve. Vertical orientations never change tox.
			for( int i = count - 1; i >= 0 && tox > 0; i-- ) {
				switch( Orientation ) {
					case OrientationType.LeftToRight:
					case OrientationType.RightToLeft:
						// Each node takes its X from the stepped tox and its Y from the stored
						// point. For example, with frequency 10 and a last X of 25, nodes land at
						// X 25, 15 and 5, then tox is -5 and the loop ends after three nodes. For
						// RightToLeft tox only grows, so every point gets a node.
						nodes[n++] = new Point( tox, gather[i].Y );
						tox -= d;
						break;
					default:
						nodes[n++] = new Point( gather[i].X, toy );
						toy -= e;
						break;
				}
			}
		    Array.Resize( ref nodes, n );
		    // The curve is drawn only when two or more nodes survive the trimming.
		    if( n > 1 ) g.DrawCurve( Pen, nodes );

			if( with_handles == true ) {
				using( Pen p = new Pen( mgr.Settings.GrabHandleFillBrush, 1.0f ) ) {
					p.DashStyle = DashStyle.Dash;
					g.DrawRectangle( p, bbox.X, bbox.Y, bbox.Width, bbox.Height );
				}
				// The grab handle sits at the bounding-box centre, one node handle at the last
				// visible point where the stepping starts, and one handle at each drag node.
				draw_grab_handle( g, center );
				draw_node_handle( g, gather.Last() );
				if( drag_nodes != null )
					foreach( var node in drag_nodes ) draw_node_handle( g, node );
			}
		}

		/// <summary>
		/// Rebuild the node list, using the constraints and settings for new configuration
		/// </summary>
		public void RebuildNodeList() {
			// Unlike Render, this filters by the current moment even when temporal rendering is
			// off.
			Point[] gather = _line.Points
				.Where( p => p.T.Contains( mgr.CurrentMoment ) )
				.Select( p => p.P )
				.ToArray();

			int count = gather.Count();
			// When no point is visible, drag_nodes and the centroid are left as they were.
			if( count == 0 ) return;

			drag_nodes = new Point[count];
			float d = 0;
			float e = 0;

			switch( Orientation ) {
				case OrientationType.LeftToRight: d = frequency; e = 0; break;
				case OrientationType.RightToLeft: d = -frequency; e = 0; break;
				case OrientationType.TopToBottom: d = 0; e = -frequency; break;
				case OrientationType.BottomToTop: d = 0; e = frequency; break;
			}

			float tox = gather[count - 1].X;
			float toy = gather[count - 1].Y;

			int n = 0;
			// Uses the same resampling as Render, so for the same frequency and point set the drag
			// nodes sit on the drawn curve's nodes.
			for( int i = count - 1; i >= 0 && tox > 0; i-- ) {
				switch( Orientation ) {
					case OrientationType.LeftToRight:
					case OrientationType.RightToLeft:
						drag_nodes[n++] = new Point( tox, gather[i].Y );
						tox -= d;
						break;
					default:
						drag_nodes[n++] = new Point( gather[i].X, toy );
						toy -= e;
						break;
				}
			}
			Array.Resize( ref drag_nodes, n );
			calc_centroid();
		}

		protected override void calc_centroid() {
			// Prefers drag_nodes; when that is null or empty it uses every line point regardless
			// of time.
			IEnumerable<Point> gather = drag_nodes == null || drag_nodes.Length == 0 ? _line.Points.Select( p => p.P ) : drag_nodes;
			float cx = 0;
			float cy = 0;
			float minx = float.MaxValue;
			float maxx = float.MinValue;
			float miny = float.MaxValue;
			float maxy = float.MinValue;

			foreach( var s in gather ) {
				cx += s.X;
				cy += s.Y;
				if( s.X < minx ) minx = s.X;
				if( s.Y < miny ) miny = s.Y;
				if( s.X > maxx ) maxx = s.X;
				if( s.Y > maxy ) maxy = s.Y;
			}
			float count = gather.Count();
			// centroid is the mean of the points, while center is the middle of the bounding box;
			// for X values 0, 0 and 30 these give 10 and 15.
			centroid = new Point( cx / count, cy / count );
			bbox = new RectangleF( minx, miny, maxx - minx, maxy - miny );
			center = new Point( minx + bbox.Width * 0.5f, miny + bbox.Height * 0.5f );
		}

		/// <summary>
		/// Returns the index of the first drag node for which Tool.is_point_in_box places p within
		/// a TapThreshold square, or -1 when none does.
		/// </summary>
		protected int find_selected_node( Point p ) {
			SizeF size = new SizeF( mgr.Settings.TapThreshold, mgr.Settings.TapThreshold );
			int i = 0;
			foreach( var a in drag_nodes ) {
				if( Tool.is_point_in_box( p, a, size ) ) return i;
				i++;
			}
			return -1;
		}

		public override bool SelectPoint( PointF p ) {
			_sine_node_selected = false;
			// Line points take priority; a drag node is tried only when the base finds none.
			_selected_point = find_selected_point( p );

			if( -1 == _selected_point ) {
				_selected_point = find_selected_node( p );
				if( -1 == _selected_point ) return false;
				// From here on _selected_point is a drag_nodes index, and the flag lets the move
				// methods tell it apart from a line point index.
				_sine_node_selected = true;
			}
			return true;
		}

		public override void MoveSelectedPointBy( PointF p ) {
			const float _min_frequency = 1;
			const float _min_amplitude = 0;

			if( _selected_point >= 0 && _sine_node_selected == true ) {
				Point p2 = drag_nodes[_selected_point];
				switch( Orientation ) {
					case OrientationType.LeftToRight:
					case OrientationType.RightToLeft:
						// On a horizontal wave, a drag along X changes frequency (dragging right
						// lowers it) and a drag along Y changes amplitude; vertical waves swap the
						// axes. With a frequency sensitivity of 10, dragging 20 right on a
						// LeftToRight wave lowers frequency by 2.
						frequency -= p.X / mgr.Settings.SineFrequencySensitivity;
						amplitude_scale += p.Y / mgr.Settings.SineAmplitudeSensitivity;
						break;
					case OrientationType.TopToBottom:
					case OrientationType.BottomToTop:
						frequency += p.Y / mgr.Settings.SineFrequencySensitivity;
						amplitude_scale += p.X / mgr.Settings.SineAmplitudeSensitivity;
						break;
				}
				// The floor of 1 keeps the node step non-zero, so the stepping in Render still
				// advances.
				if( frequency < _min_frequency ) frequency = _min_frequency;
				if( amplitude_scale < _min_amplitude ) amplitude_scale = _min_amplitude;

				// Don't rebuild nodes here because it is a horribly expensive task
				drag_nodes[_selected_point] = new Point( p2.X + p.X, p2.Y + p.Y );
			} else if( _selected_point == -2 ) {
				// A selection of -2 from the base moves the whole shape: every drag node shifts by
				// the same offset, and then the base applies the move.
				for( int i = 0; i < drag_nodes.Count(); i++ ) {
					Point p2 = drag_nodes[i];
					drag_nodes[i] = new Point( p2.X + p.X, p2.Y + p.Y );
				}
				base.MoveSelectedPointBy( p );
			} else base.MoveSelectedPointBy( p );
		}

		public override void MoveSelectedPointTo( PointF p ) {
			if( _selected_point >= 0 && _sine_node_selected == true ) {
				Point p2 = drag_nodes[_selected_point];
				// Turns the absolute target into an offset from the node through Tool.vector;
				// control then also reaches base.MoveSelectedPointTo with p.
				MoveSelectedPointBy( Tool.vector( p2, p ) );
			} else if( _selected_point == -2 ) {
				// Moves the whole shape by the offset from center to p; returning here stops the
				// base from moving it again, because MoveSelectedPointBy already called the base.
				MoveSelectedPointBy( Tool.vector( center, p ) );
				return;
			}
			base.MoveSelectedPointTo( p );
		}

		public override float ClosestDistanceToPoint( PointF p ) {
			if( _sine_node_selected == true ) {
				// When drag_nodes is empty, this returns float.MaxValue.
				float min_distance = float.MaxValue;
				foreach( var a in drag_nodes ) {
					float f = Tool.vector_length(Tool.vector(p, a));
					if (f < min_distance) min_distance = f;
				}
				return min_distance;
			}
			return base.ClosestDistanceToPoint( p );
		}
	}
}
