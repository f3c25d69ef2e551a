/*
 * Draws and edits an angle-measuring shape made of two legs that meet at a vertex. P1 and P3 are
 * stored in `_line` and the vertex P2 in `_center`, so the P1/P2/P3 properties are views over that
 * shared storage. Render draws a dotted arc between the legs, the angle in whole degrees, optional
 * scaled leg lengths and handles, and records the sweep for Angle and Save. SelectPoint picks
 * which stored point CreateNextPoint and the MoveSelectedPoint methods then change. Save and Load
 * write and read the points, pen, sweep and the `_line` time segment as XML attributes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Xml;

namespace VectorSpace

{
	public class MeasureTool : Tool, IEditableShape
	{
        protected PointF _center { get; set; }
        /// <summary>
        /// Holds both leg ends and, in T, the time segment that decides visibility and pickability
        /// under temporal rendering.
        /// </summary>
        protected TsLine _line = new TsLine ();
		/// <summary>
		/// Set only by Render and Load, so Angle reports the sweep from the most recent draw, or
		/// zero before the first one.
		/// </summary>
		private double last_sweep_angle = 0;

		/// <summary>
		/// When set, hides the P2–P3 leg, its length label and the P3 handle; the arc and angle are
		/// still computed from P3.
		/// </summary>
		public bool one_leg_only = false;

		protected SelectedPoint _selected_point = SelectedPoint.None;

		/// <summary>
		/// p2 is the vertex and p1 and p3 are the leg ends. TextPen is a clone so that recoloring
		/// it for text leaves the shape's Pen unchanged.
		/// </summary>
		public MeasureTool (Manager _mgr, Pen pen, PointF p1, PointF p2, PointF p3) : base (_mgr)
		{
            _line.P1 = p1;
            _line.P2 = p3;
            _line.T = new TSeg(mgr.CurrentMoment, mgr.DefaultDuration);
			_center = p2;
			P1 = p1;
			P2 = p2;
			P3 = p3;
			Pen = pen;
			TextPen = (Pen) pen.Clone ();
            TextPen.Color = mgr.TextColor;
		}

		public PointF P1 {
			get { return _line.P1; }
			set { _line.P1 = value; }
		}

		public PointF P2 {
			get { return _center; }
			set { _center = value; }
		}

		/// <summary>
		/// P3 lives in `_line.P2`, which is why SelectedPoint.P2 refers to this point and not to
		/// the P2 property.
		/// </summary>
		public PointF P3 {
			get { return _line.P2; }
			set { _line.P2 = value; }
		}

		public double Angle {
			get { return last_sweep_angle; }
		}

		public override void Render (Graphics g, bool with_handles)
		{
            // find_selected_point uses the same test, so a shape outside its time segment is
            // neither drawn nor hit.
            if (mgr.TemporalRendering && !_line.T.Contains(mgr.CurrentMoment)) {
                return;
            }

            P1 = _line.P1;
            P2 = _center;
            P3 = _line.P2;

            // The arc is drawn in a square around the vertex whose half-side is
            // MeasureToolSweepScale.
            RectangleF c = get_centered_bbox();

            PointF unit_p1 = unit_vector(P2, P1);
            PointF unit_p3 = unit_vector(P2, P3);

            // Float rounding can push the dot product of two unit vectors just past ±1, and Acos
            // of such a value is NaN; clamping keeps the sweep a real angle between 0 and 180.
            float cosine_theta = Math.Max (-1f, Math.Min (1f, dot_product_of_vectors (unit_p1, unit_p3)));
            float sweep = (float)(Math.Acos ((double) cosine_theta) * 180 / Math.PI);
            // Acos of the X component gives 0..180 degrees, and the sign of Y makes it signed;
            // with screen Y growing downward, positive values run clockwise, the direction DrawArc
            // measures in.
            float angleToXAxis1 = (float)(180/Math.PI * Math.Acos((double)unit_p1.X) * Math.Sign (unit_p1.Y));
            float angleToXAxis3 = (float)(180/Math.PI * Math.Acos((double)unit_p3.X) * Math.Sign (unit_p3.Y));

            var p = new Pen(Pen.Brush , 2);

            try {

                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                float startAngle = Math.Min(angleToXAxis1 , angleToXAxis3);
                float endAngle = Math.Max(angleToXAxis1 , angleToXAxis3);
                // A gap over 180 means the short arc crosses the ±180 seam. Example: legs at -170
                // and 170 give start 190, so the arc runs from 170 through 20 degrees instead of
                // 340.
                if (endAngle - startAngle > 180) {
                    startAngle = startAngle + 360;
                    g.DrawArc (p, c, endAngle, startAngle - endAngle);
                } else
                    g.DrawArc (p, c, startAngle, endAngle - startAngle);
            }
            finally {
                if (p != null)
                    ((IDisposable)p).Dispose ();
            }

			// Stored before the labels are drawn so Angle and Save see this frame's value.
			last_sweep_angle = sweep;

			g.DrawLine (Pen, P1, P2);
			if (!one_leg_only) {
				g.DrawLine (Pen, P2, P3);
			}

            // Convert.ToInt16 rounds to the nearest integer, so a sweep of 44.6 shows as 45°.
            string text_angle = String.Format ("{0}°", Convert.ToInt16 (sweep));
    		SizeF size_angle = g.MeasureString (text_angle, mgr.Settings.TextFont);


            PointF unit_of_p2p1 = unit_vector (P2, P1);
            int arrow_shift = 0;
            // With arrow_shift at 0 the label starts exactly at the vertex.
            PointF text_pos = new PointF (P2.X + unit_of_p2p1.X * arrow_shift, P2.Y + unit_of_p2p1.Y * arrow_shift);

            // The translation applies only until Restore, so later drawing is not offset by the
            // label position.
            var save_state = g.Save ();
            
            // When the P1 leg points left, the label is moved left by its own width so that it
            // ends at the vertex on that leg's side.
            if (unit_of_p2p1.X < 0) {
            text_pos = new PointF (P2.X - size_angle.Width, P2.Y + unit_of_p2p1.Y * arrow_shift);
            }

            g.TranslateTransform (text_pos.X, text_pos.Y);
            g.DrawString (text_angle, mgr.Settings.TextFont, TextPen.Brush, 0, 0);
            g.Restore (save_state);



            // WorldToScreenRatio is a double property with no initializer, so it is 0 until set
            // and the length labels stay off.
            if (mgr.Settings.WorldToScreenRatio > 0) {
                //draw the lengths of lines
                PointF p1p2_vec = vector (P1, P2);
                PointF p2p3_vec = vector (P2, P3);

                // Screen length times the ratio, to one decimal, followed by the unit label; a
                // 200-pixel leg with ratio 0.05 reads 10.0.
                string p1p2_length = String.Format ("{0:0.0} {1}", vector_length (p1p2_vec) * mgr.Settings.WorldToScreenRatio, mgr.Settings.MeasurementUnitLabel);
                string p2p3_length = String.Format ("{0:0.0} {1}", vector_length (p2p3_vec) * mgr.Settings.WorldToScreenRatio, mgr.Settings.MeasurementUnitLabel);

                SizeF size_p1p2 = g.MeasureString (p1p2_length, mgr.Settings.TextFont);
                SizeF size_p2p3 = g.MeasureString (p2p3_length, mgr.Settings.TextFont);

                // Each label is anchored at its leg's midpoint and then shifted left by half its
                // width to centre it.
                PointF pos_of_p1p2_text = new PointF (P1.X + p1p2_vec.X / 2.0F  , P1.Y + p1p2_vec.Y / 2.0F );
                PointF pos_of_p2p3_text = new PointF (P2.X + p2p3_vec.X / 2.0F  , P2.Y + p2p3_vec.Y / 2.0F );

            g.DrawString (p1p2_length, mgr.Settings.TextFont, TextPen.Brush, pos_of_p1p2_text.X - (size_p1p2.Width / 2.0f), pos_of_p1p2_text.Y);
            if (!one_leg_only)
            {
            g.DrawString (p2p3_length, mgr.Settings.TextFont, TextPen.Brush, pos_of_p2p3_text.X - (size_p2p3.Width/2.0f), pos_of_p2p3_text.Y);
            }

            }


            if (with_handles) {
                draw_node_handle (g, P1);
                draw_grab_handle (g, P2);
                if (!one_leg_only) {
                    draw_node_handle (g, P3);}
            }
        }

        private Color InvertColor(Color ColourToInvert)
        {
          const int RGBMAX= 255;
          return Color.FromArgb(RGBMAX - ColourToInvert.R, RGBMAX - ColourToInvert.G, RGBMAX - ColourToInvert.B);
        }

		/// <summary>
		/// Shifts all three points by the offset from the vertex to `to`, so the vertex lands on
		/// `to` and both legs keep their length and direction.
		/// </summary>
		public override void Move (PointF to)
		{
			var v = vector (P2, to);

			P2 = to;
			P1 = new PointF (P1.X + v.X, P1.Y + v.Y);
			P3 = new PointF (P3.X + v.X, P3.Y + v.Y);
		}

		public override PointF GetPosition ()
		{
			return P2;
		}

		/// <summary>
		/// The loop covers all three points, so starting min at P1 and max at P3 does not bias the
		/// result; the width and height go through avoid_zero.
		/// </summary>
		protected RectangleF get_bbox ()
		{
			var ps = new List<PointF> { P1, P2, P3 };
			var min = new PointF (P1.X, P1.Y);
			var max = new PointF (P3.X, P3.Y);

			foreach (var p in ps) {
				min = new PointF ((p.X < min.X) ? p.X : min.X, (p.Y < min.Y) ? p.Y : min.Y);
				max = new PointF ((p.X > max.X) ? p.X : max.X, (p.Y > max.Y) ? p.Y : max.Y);
			}

			return new RectangleF (min, new SizeF (avoid_zero (max.X - min.X), avoid_zero (max.Y - min.Y)));
		}

		/// <summary>
		/// With the default scale of 60, this is a 120×120 square centred on the vertex.
		/// </summary>
		protected RectangleF get_centered_bbox ()
		{
			return new RectangleF (new PointF (P2.X - mgr.Settings.MeasureToolSweepScale, P2.Y - mgr.Settings.MeasureToolSweepScale), new SizeF (mgr.Settings.MeasureToolSweepScale * 2, mgr.Settings.MeasureToolSweepScale * 2));
		}

		/// <summary>
		/// P1 and P2 name the `_line` ends (the P1 and P3 properties), and Center names the vertex.
		/// </summary>
		protected enum SelectedPoint
		{
			None,
			P1,
			P2,
			Center,
		}

		/// <summary>
		/// Points are tested in the order P1, line end, vertex, so where hit boxes overlap the
		/// earlier point wins.
		/// </summary>
		protected SelectedPoint find_selected_point (PointF p)
		{
            if (mgr.TemporalRendering && !_line.T.Contains(mgr.CurrentMoment)) {
                return SelectedPoint.None;
            }

            var threshold = new SizeF (mgr.Settings.TapThreshold, mgr.Settings.TapThreshold);

			if (is_point_in_box (p, _line.P1, threshold))
				return SelectedPoint.P1;

			if (is_point_in_box (p, _line.P2, threshold))
				return SelectedPoint.P2;

			if (is_point_in_box (p, _center, threshold))
				return SelectedPoint.Center;

			return SelectedPoint.None;
		}

		/// <summary>
		/// Overwrites any earlier selection, clearing it to None on a miss.
		/// </summary>
		public bool SelectPoint (PointF p)
		{
			_selected_point = find_selected_point (p);
			if (_selected_point == SelectedPoint.None)
				return false;

			return true;
		}


		public bool HasSelectedPoint ()
		{
			// Returns true when a point is selected.
			return SelectedPoint.None != _selected_point;
		}

		/// <summary>
		/// False here means points are placed one at a time through CreateNextPoint.
		/// </summary>
		public bool ContinuousInput {
			get {
				return false;
			}
		}

		/// <summary>
		/// Creation runs P1 → vertex → line end. Each new point is placed 5 units right and down
		/// from the previous one so that they do not coincide, and it becomes the selection. Once
		/// the line end is selected, false ends the sequence.
		/// </summary>
		public bool CreateNextPoint (PointF p, MouseEventArgs e)
		{
			switch (_selected_point) {
			case SelectedPoint.P1:
				_center = new PointF (_line.P1.X + 5, _line.P1.Y + 5);
				_selected_point = SelectedPoint.Center;
				return true;

			case SelectedPoint.Center:
				_line.P2 = new PointF (_center.X + 5, _center.Y + 5);
				_selected_point = SelectedPoint.P2;
				return true;

			case SelectedPoint.P2:
				return false;

			default:
				return false;
			}
		}

		/// <summary>
		/// An end moves on its own, changing one leg; the vertex moves the whole shape. With
		/// nothing selected, nothing moves.
		/// </summary>
		public void MoveSelectedPointBy (PointF p)
		{
			switch (_selected_point) {
			case SelectedPoint.P1:
				_line.P1 = new PointF (_line.P1.X + p.X, _line.P1.Y + p.Y);
				break;

			case SelectedPoint.P2:
				_line.P2 = new PointF (_line.P2.X + p.X, _line.P2.Y + p.Y);
				break;

			case SelectedPoint.Center:
				_line.P1 = new PointF (_line.P1.X + p.X, _line.P1.Y + p.Y);
				_line.P2 = new PointF (_line.P2.X + p.X, _line.P2.Y + p.Y);
				_center  = new PointF (_center.X + p.X, _center.Y + p.Y);
				break;
			}
		}

		public void MoveSelectedPointTo (PointF p)
		{
			switch (_selected_point) {
			case SelectedPoint.P1:
				_line.P1 = p;
				break;


			case SelectedPoint.P2:
				_line.P2 = p;
				break;

			// The vertex case turns the target into an offset so that the legs move rigidly with
			// it, as in Move.
			case SelectedPoint.Center:
				var v = vector (_center, p);
				MoveSelectedPointBy (v);
				break;
			}
		}

		/*
		 * The method calculates the closest distance to the closest point
		 */
		public float ClosestDistanceToPoint (PointF p)
		{
			// Returns the distance to the nearest of the two ends and the vertex, with no distance
			// to the leg lines themselves.
			var distances = new List<float> {
				vector_length (vector (p, _line.P1)),
				vector_length (vector (p, _line.P2)),
				vector_length (vector (p, _center)),
			};

			return distances.Min ();
    	}

        public void SetDuration (float duration)
        {
            _line.T.D = duration;
        }

        public void SetStartMoment (float moment)
        {
            _line.T.I = moment;
        }

        /// <summary>
        /// The duration is derived from the start already stored, so set the start first; an end
        /// before the start gives a negative duration.
        /// </summary>
        public void SetEndMoment (float moment)
        {
            SetDuration (moment - _line.T.I);
        }

// * SERIALIZATION * --------------------------------------/
        public override bool Save (XmlWriter writer)
        {
            // Load reads these same attribute names, so any rename must be made in both. The
            // values use ToString with the current culture and are read back with Parse under the
            // current culture.
            writer.WriteAttributeString ("Pen.Color", Pen.Color.ToArgb ().ToString ());
            writer.WriteAttributeString ("Pen.Width"    , Pen.Width.ToString ());
            writer.WriteAttributeString ("P1.X", P1.X.ToString ());
            writer.WriteAttributeString ("P1.Y", P1.Y.ToString ());
            writer.WriteAttributeString ("P2.X", P2.X.ToString ());
            writer.WriteAttributeString ("P2.Y", P2.Y.ToString ());
            writer.WriteAttributeString ("P3.X", P3.X.ToString ());
            writer.WriteAttributeString ("P3.Y", P3.Y.ToString ());
            writer.WriteAttributeString ("LastSweepAngle", last_sweep_angle.ToString ());
            base.Save (writer);
            base.SaveTseg(_line.T, writer);
            return true;
        }
        public override bool Load (XmlReader reader)
        {
            Pen.Color = Color.FromArgb (Convert.ToInt32 (reader ["Pen.Color"]));
            Pen.Width = (float)Convert.ToDouble (reader ["Pen.Width"]);
            {
                var p = new PointF ();
                p.X = float.Parse (reader ["P1.X"]);
                p.Y = float.Parse (reader ["P1.Y"]);
                P1 = p;
                _line.P1 = p;
            }
            {
                var p = new PointF ();
                p.X = float.Parse (reader ["P2.X"]);
                p.Y = float.Parse (reader ["P2.Y"]);
                P2 = p;
                _center = p;
            }
            {
                var p = new PointF ();
                p.X = float.Parse (reader ["P3.X"]);
                p.Y = float.Parse (reader ["P3.Y"]);
                P3 = p;
                _line.P2 = p;
            }
            last_sweep_angle = Convert.ToDouble (reader ["LastSweepAngle"]);
            base.Load (reader);
            // This mirrors Save, which calls base.Save before SaveTseg.
            _line.T = base.LoadTseg (reader);
            return true;
        }

	} // end MeasureTool
} // end namespace
