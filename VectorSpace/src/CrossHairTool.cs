/*
 * Draws a crosshair: one horizontal and one vertical line across the whole canvas, both through a
 * single center point that carries its own time segment. EventProcessor selects it by tapping near
 * that center and drags it through MoveSelectedPointTo. Creation ends after the first point
 * because CreateNextPoint always returns false. Save and Load round-trip the pen and P1 as XML
 * attributes plus the time segment, and Load copies P1 back into the center.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;

namespace VectorSpace {
	class CrossHairTool : Tool, IEditableShape {
		protected enum SelectedPoint {
			None	= 0,
			Center  = 1,
		}

		/// <summary>
		/// None until SelectPoint hits the center; the move methods act only while it is Center.
		/// </summary>
		SelectedPoint _selected_point;
		protected PointF P1 { get; set; }

		public override bool Save(XmlWriter writer) {
			writer.WriteAttributeString("Pen.Color", Pen.Color.ToArgb().ToString());
			writer.WriteAttributeString("Pen.Width", Pen.Width.ToString());
			writer.WriteAttributeString("P1.X", P1.X.ToString());
			writer.WriteAttributeString("P1.Y", P1.Y.ToString());
			base.Save(writer);
			base.SaveTseg(_center.T, writer);

			return true; 
		}

		public override bool Load(XmlReader reader) {
			Pen.Color = Color.FromArgb(Convert.ToInt32(reader["Pen.Color"]));
			Pen.Width = (float)Convert.ToDouble(reader["Pen.Width"]);
			P1 = new PointF {
				X = float.Parse(reader["P1.X"]),
				Y = float.Parse(reader["P1.Y"])
			};

			_center.P = P1;
			_center.T = base.LoadTseg(reader);
			return true;
		}

		protected TsPoint _center = new TsPoint();

		public CrossHairTool(Manager _mgr, Pen pen, PointF p1)
			: base(_mgr)
		{
			_center.P = p1;
			_center.T = new TSeg(mgr.CurrentMoment, mgr.DefaultDuration);
			P1 = p1;
			Pen = pen;
		}

		public override void Render(Graphics g, bool with_handles) {
			// With temporal rendering on, the crosshair is hidden outside its time segment, and
			// find_selected_point applies the same test, so a hidden crosshair cannot be picked.
			if (mgr.TemporalRendering && !_center.T.Contains(mgr.CurrentMoment))
				return;

			// Keeps P1 in step with the center, which the move methods change; Save writes P1, so
			// it records the position as of the last Render.
			P1 = _center.P;

			g.DrawLine(Pen, new PointF(0, P1.Y), new PointF(mgr.Size.Width, P1.Y));
			g.DrawLine(Pen, new PointF(P1.X, 0), new PointF(P1.X, mgr.Size.Height));

			if (with_handles)
				draw_node_handle(g, P1);
		}

		#region Select Interface

		protected SelectedPoint find_selected_point(PointF p) {
			if (mgr.TemporalRendering && !_center.T.Contains(mgr.CurrentMoment))
				return SelectedPoint.None;

			var size = new SizeF(mgr.Settings.TapThreshold, mgr.Settings.TapThreshold);

			if (is_point_in_box(p, _center.P, size))
				return SelectedPoint.Center;

			return SelectedPoint.None;
		}


		public bool SelectPoint(PointF p) {
			_selected_point = find_selected_point(p);
			if (_selected_point == SelectedPoint.None)
				return false;

			return true;
		}

		public bool HasSelectedPoint() {
			return SelectedPoint.None != _selected_point;
		}

		#endregion

		#region Create Interface

		public bool ContinuousInput {
			get { return false; }
		}

		/// <summary>
		/// A crosshair needs only its first point, so returning false ends creation at once and
		/// EventProcessor switches to temporary edit mode.
		/// </summary>
		public bool CreateNextPoint(PointF p, MouseEventArgs e) {
			return false;
		}
		#endregion

		#region Edit Interface

		public void MoveSelectedPointBy(PointF p) {
			switch (_selected_point) {
				case SelectedPoint.Center:
					_center.P = new PointF(_center.P.X + p.X, _center.P.Y + p.Y);
					break;
				default:
					break;
			}
		}

		public void MoveSelectedPointTo(PointF p) {
			switch (_selected_point) {
				case SelectedPoint.Center:
					_center.P = p;
					break;
				default:
					break;
			}
		}

		public float ClosestDistanceToPoint(PointF p) {
			var d = vector(p, _center.P);
			var dd = vector_length(d);

			return dd;
		}

		public void SetDuration(float duration) {
			_center.T.D = duration;
		}

		public void SetStartMoment(float moment) {
			_center.T.I = moment;
		}

		/// <summary>
		/// Duration is end minus start, e.g. start 2 and end 5 give D = 3; a later SetStartMoment
		/// keeps D, so the end shifts with it.
		/// </summary>
		public void SetEndMoment(float moment) {
			SetDuration(moment - _center.T.I);
		}

		#endregion
	}
}
