/*
 * Draws a heartbeat-style trace anchored at the polyline's center instead of drawing the line
 * itself. Each pair of consecutive visible points adds one four-point beat whose height is the
 * pair's Y gap (or X gap for vertical orientations) times amplitude_scale, and beats are spaced by
 * frequency. RebuildNodeList places one drag node per beat, and dragging a node retunes frequency
 * and amplitude rather than moving any points. The base class's _selected_point is shared, and
 * _sine_node_selected tells whether it indexes drag_nodes or the base shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VectorSpace {
	public class HeartMonitorTool : PolyLineTool {
		public enum OrientationType {
			LeftToRight = 0,
			RightToLeft = 1,
			TopToBottom = 2,
			BottomToTop = 3,
		}

		public OrientationType Orientation { get; set; }
 
		float frequency;
		float amplitude_scale;

		protected PointF[] drag_nodes = new PointF[0];
		bool _sine_node_selected;
		
		public HeartMonitorTool(Manager _mgr, Pen pen, PointF p1)
			: base(_mgr, pen, p1)
		{
			frequency = mgr.Settings.SineFrequency;
			amplitude_scale = mgr.Settings.SineAmplitudeScale;
		}
		
		public override void Render (Graphics g, bool with_handles) {
			if (_line.Points.Count <= 1)
				return;
			var gather = new List<PointF>();

			_line.Points.ForEach(p => { if (!mgr.TemporalRendering || p.T.Contains(mgr.CurrentMoment)) gather.Add(p.P); });

			if (gather.Count > 2) {
				// Leaves room for four points per pair; e.g. 4 visible points give n = 2 and then
				// 1, so 8 entries.
				PointF[] p2 = new PointF[(gather.Count - 2) * 4];

				float center_x = center.X, center_y = center.Y;
				int k = 0;
				float dx = 0, dy = 0;
				float heartbeat;
				heartbeat = amplitude_scale;

				// dx and dy are subtracted at each step, so LeftToRight walks toward smaller X and
				// TopToBottom walks toward larger Y.
				switch(Orientation) {
					case OrientationType.LeftToRight:
						dx = frequency;
						dy = 0;
						break;
					case OrientationType.RightToLeft:
						dx = -frequency;
						dy = 0;
						break;
					case OrientationType.TopToBottom:
						dx = 0;
						dy = -frequency;
						break;
					case OrientationType.BottomToTop:
						dx = 0;
						dy = frequency;
						break;
				}

				// Walking stops once X reaches zero or below; unfilled trailing array entries
				// are trimmed before drawing.
				for (int n = gather.Count - 2; n > 0 && center_x > 0; n--) {
					float amplitude = 0;
					switch (Orientation)
					{
						case OrientationType.LeftToRight:
						case OrientationType.RightToLeft:
							// E.g. neighbours at Y 40 and 70 with a scale of 0.5 give an amplitude
							// of 15; the beat is then peak, baseline, trough, baseline, each one
							// frequency further along.
							amplitude = Math.Abs(gather[n].Y - gather[n + 1].Y) * heartbeat;

							p2[k++] = new PointF(center_x, center_y + amplitude);
							center_x -= dx;
							p2[k++] = new PointF(center_x, center_y);
							center_x -= dx;
							p2[k++] = new PointF(center_x, center_y - amplitude);
							center_x -= dx;
							p2[k++] = new PointF(center_x, center_y);
							center_x -= dx;
							break;

						default:
							amplitude = Math.Abs(gather[n].X - gather[n + 1].X) * heartbeat;
							p2[k++] = new PointF(center_x + amplitude, center_y);
							center_y -= dy;
							p2[k++] = new PointF(center_x, center_y);
							center_y -= dy;
							p2[k++] = new PointF(center_x - amplitude, center_y);
							center_y -= dy;
							p2[k++] = new PointF(center_x, center_y);
							center_y -= dy;
							break;
					}
				}
				Array.Resize(ref p2, k);
				// DrawCurve needs at least two points.
				if (k > 1)
					g.DrawCurve(Pen, p2);
			}

			if (with_handles) {
				using (var pen = new Pen(mgr.Settings.GrabHandleFillBrush, 1)) {
					pen.DashStyle = DashStyle.Dash;
					g.DrawRectangle(pen, bbox.X, bbox.Y, bbox.Width, bbox.Height);
				}

				draw_grab_handle(g, center);

				if (gather.Count > 0)
					draw_node_handle(g, gather.Last());

				if (drag_nodes != null && _sine_node_selected)
					draw_node_handle(g, drag_nodes[_selected_point]);
			}
		}

		public void RebuildNodeList() {
			// Unlike Render, this filters by CurrentMoment whether or not temporal rendering is
			// on.
			var points = from p in _line.Points where p.T.Contains(mgr.CurrentMoment) select p.P;
			int count = points.Count();
			drag_nodes = new PointF[count - 2];

			float dx = 0, dy = 0;

			switch (Orientation) {
				case OrientationType.LeftToRight:
					dx = frequency;
					dy = 0;
					break;
				case OrientationType.RightToLeft:
					dx = -frequency;
					dy = 0;
					break;
				case OrientationType.TopToBottom:
					dx = 0;
					dy = -frequency;
					break;
				case OrientationType.BottomToTop:
					dx = 0;
					dy = frequency;
					break;
			}

			// Starting one step in and then stepping four at a time puts each node on the second
			// point of a beat, the baseline point, as Render lays the beats out.
			float center_x = center.X - dx, center_y = center.Y - dy;
			int k = 0;

			for (int n = count - 2; n > 0 && center_x > 0; n--) {
				switch (Orientation) {
					case OrientationType.LeftToRight:
					case OrientationType.RightToLeft:

						drag_nodes[k++] = new PointF(center_x, center_y);

						center_x -= dx * 4;
						break;

					default:
						drag_nodes[k++] = new PointF(center_x, center_y);

						center_y -= dy * 4;
						break;
				}
			}
		}

		#region Select Interface

		protected int find_selected_node (PointF p) {
			var size = new SizeF(mgr.Settings.TapThreshold, mgr.Settings.TapThreshold);
			
			int i = 0;
			foreach (var _p in drag_nodes) {
				if (is_point_in_box(p, _p, size))
					return i;
				i++;
			}

			return -1;
		}

		public override bool SelectPoint(PointF p) {
			_sine_node_selected = false;
			_selected_point = find_selected_point(p);

			// -1 means the base found no point or handle; only then are the wave nodes tried.
			if(-1 == _selected_point) {
				_selected_point = find_selected_node(p);
				if (-1 == _selected_point)
					return false;
				_sine_node_selected = true;
			}
			return true;
		}

		#endregion

		#region Edit Interface

		public override void MoveSelectedPointBy(PointF p) {
			if(_selected_point >= 0 && _sine_node_selected) {
				var _p = drag_nodes[_selected_point];

				switch(Orientation) {
					case OrientationType.LeftToRight:
					case OrientationType.RightToLeft:
						// E.g. a drag of (20, 10) with sensitivities 10 and 100 lowers frequency
						// by 2 and raises amplitude_scale by 0.1; the results are then clamped to
						// at least 1 and 0.
						frequency -= p.X / mgr.Settings.SineFrequencySensitivity;
						amplitude_scale += p.Y / mgr.Settings.SineAmplitudeSensitivity;
						break;

					case OrientationType.TopToBottom:
					case OrientationType.BottomToTop:
						frequency += p.Y / mgr.Settings.SineFrequencySensitivity;
						amplitude_scale += p.X / mgr.Settings.SineAmplitudeSensitivity;
						break;
				}

				if (frequency < 1) frequency = 1;
				if (amplitude_scale < 0) amplitude_scale = 0;
				// The node follows the pointer until the next RebuildNodeList, and returning early
				// skips the base so the polyline points stay put.
				drag_nodes[_selected_point] = new PointF(_p.X + p.X, _p.Y + p.Y);
				return; 
			}
			else if(_selected_point == -2) {
				for (int c = 0; c < drag_nodes.Count(); c++) {
					var _p = drag_nodes[c];
					drag_nodes[c] = new PointF(_p.X + p.X, _p.Y + p.Y);
				}
			}

			base.MoveSelectedPointBy(p);
		}

		public override void MoveSelectedPointTo(PointF p) {
			if(_selected_point >= 0 && _sine_node_selected) {
				var _p = drag_nodes[_selected_point];
				// Turns the target into an offset from the node, so the frequency and amplitude
				// rules above apply.
				MoveSelectedPointBy(vector(_p, p));
				return;
			}
			else if(_selected_point == -2) {
				MoveSelectedPointBy(vector(center, p));
				return;
			}

			base.MoveSelectedPointTo(p);
		}

		public override float ClosestDistanceToPoint(PointF p) {
			if(_sine_node_selected) {
				// Starts at float.MaxValue, which is what is returned when there are no nodes.
				var d = float.MaxValue;

				foreach (var _p in drag_nodes) {
					var dd = vector_length(vector(p, _p));
					if (dd < d) d = dd;
				}

				return d;
			}
			
			return base.ClosestDistanceToPoint(p);
		}
		#endregion
	}
}
