/*
 * Draws a polyline whose points each carry a time segment, either straight or as a cardinal curve.
 * It can add arrowheads on the last segment and length labels when a world-to-screen ratio is set.
 * During creation each left click appends a point and selects it, so EventProcessor's Define mode
 * drags that point with the mouse; a right click ends input. Save and Load store the arrow flags
 * as attributes before deferring to FreehandTool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.CompilerServices;

namespace VectorSpace {

	public class PolyLineTool : FreehandTool {
		public bool Curved { get; set; }
		bool end_arrow, start_arrow;

		public PolyLineTool(Manager _mgr, Pen pen, PointF p1, bool curved = false)
			: base(_mgr, pen, p1)
		{
			Curved = curved;
			TextPen = (Pen) pen.Clone();
			TextPen.Color = mgr.TextColor;
		}

		public override bool Save(XmlWriter writer) {
			writer.WriteAttributeString("EndArrow", end_arrow.ToString());
			writer.WriteAttributeString("StartArrow", start_arrow.ToString());
			base.Save(writer);

			return true;
		}

		public override bool Load(XmlReader reader) {
			// bool.ToString writes "True" or "False", hence the lowercase comparison.
			end_arrow	= reader["EndArrow"].ToLower() == "true";
			start_arrow = reader["StartArrow"].ToLower() == "true";
			base.Load(reader);

			return true;
		}

		public void SetArrow(bool _start, bool _end) {
			end_arrow = _end;
			start_arrow = _start;
		}

		void draw_arrow(Graphics g, PointF P1, PointF P2) {
			if(end_arrow || start_arrow) {
				if(P2.Y == P1.Y && P2.X == P1.X) return;

				float angle;

				// The angle is measured against a horizontal line through one endpoint, and 180 is
				// added when P2 is not above P1.
				if (P2.Y < P1.Y)
					angle = angle_between_lines(P1, P2, new PointF(P2.X + 20, P2.Y));
				else
					angle = angle_between_lines(P2, P1, new PointF(P1.X + 20, P1.Y)) + 180;

				if(float.IsNaN(angle)) return;

				// The head is a triangle with its tip 3 pen widths ahead and a base 4 widths
				// across, e.g. width 2 gives (0,-6), (-4,0), (4,0). It is rotated by angle - 90 at
				// P2 and by a further 180 at P1, so the two heads face opposite ways.
				PointF[] arrow_points = {
					new PointF(0, -Pen.Width * 3),
					new PointF(-Pen.Width * 2, 0),
					new PointF(Pen.Width * 2, 0)
				};

				if(end_arrow) {
					GraphicsState old_state = g.Save();

					g.TranslateTransform(P2.X, P2.Y);
					g.RotateTransform(angle - 90);
					g.FillPolygon(Pen.Brush, arrow_points);

					g.Restore(old_state);
				}

				if(start_arrow) {
					GraphicsState old_state = g.Save();

					g.TranslateTransform(P1.X, P1.Y);
					g.RotateTransform(angle - 90 - 180);
					g.FillPolygon(Pen.Brush, arrow_points);

					g.Restore(old_state);
				}
			}
		}

		public override void Render(Graphics g, bool with_handles) {
			if (_line.Points.Count <= 1)
				return;

			var gather = new List<PointF>();

			_line.Points.ForEach(p => { if (!mgr.TemporalRendering || p.T.Contains(mgr.CurrentMoment)) gather.Add(p.P); });

			if (gather.Count < 2) return;

			var p2 = gather.ToArray();

			if (pathToHighlightGraphic == null || pathToHighlightGraphic.Length == 0)
			{
				if (!Curved)
					g.DrawLines(Pen, p2);
				else
					g.DrawCurve(Pen, p2);
			}

			var p1 = p2[0];
			var dim = false;

			// Each segment is labelled at its midpoint with its length times WorldToScreenRatio,
			// e.g. 50 pixels at a ratio of 0.1 gives "5.0" followed by the unit label.
			if (mgr.Settings.WorldToScreenRatio > 0 && !Curved) {
				foreach (var p in p2) {
					draw_node_handle(g, p);

					if(dim) {
						var r = vector(p1, p);
						var c = new PointF(p1.X + r.X / 2, p1.Y + r.Y / 2);
						var o = vector(p, p1);
						var label = string.Format("{0:0.0} {1}", vector_length(o) * mgr.Settings.WorldToScreenRatio, mgr.Settings.MeasurementUnitLabel);
						var label_size = g.MeasureString(label, mgr.Settings.TextFont);

						g.DrawString(label, mgr.Settings.TextFont, TextPen.Brush,
							c.X - label_size.Width / 2, c.Y);
					}

					p1 = p;
					dim = true;
				}
			}

			if (with_handles) {
				using (var pen = new Pen(mgr.Settings.GrabHandleFillBrush, 1)) {
					pen.DashStyle = DashStyle.Dash;
					g.DrawRectangle(pen, bbox.X, bbox.Y, bbox.Width, bbox.Height);
				}

				draw_grab_handle(g, center);

				// dim is true only if the labelled branch ran, and that branch already drew every
				// node handle.
				foreach (var p in p2)
					if (!dim)
						draw_node_handle(g, p);
			}

			// Arrows use the last two visible points; Count is at least 2 here.
			draw_arrow(g, p2[p2.Count() - 2], p2[p2.Count() - 1]);

			foreach (var p in p2)
				drawHighlightGraphic(g, p);
		}

		#region Create Interface

		public void FinishCreation() {
			// Drops the last point and recomputes the centroid over the points that remain.
			_line.Points.RemoveAt(_line.Points.Count - 1);
			calc_centroid();
		}

		public override bool ContinuousInput {
			get { return false; }
		}

		public override bool CreateNextPoint(PointF p, MouseEventArgs e) {
			if (e.Button == MouseButtons.Right) {
				calc_centroid();
				return false;
			}

			var point = new TsPoint();
			point.P = p;
			point.T = new TSeg(mgr.CurrentMoment, mgr.DefaultDuration);

			// The new point's index becomes the selection, so moves in Define mode drag that
			// point.
			_selected_point = _line.Points.Count;
			_line.Points.Add(point);
			calc_centroid();

			return true;
		}
		#endregion
	}

}
