/*
 * Draws a straight line between two ends, with optional arrow heads or, when there are none, a
 * length label in world units. The geometry that edits change is held in _line and the grab handle
 * _center. Length reads P1 and P2, so it reflects the last render. The line has a time span in
 * _line.T; with temporal rendering on, it is neither drawn nor selectable outside that span. To
 * edit, pick an end or the handle with SelectPoint and then move it; moving an end re-centres the
 * handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;

namespace VectorSpace
{
    public class LineTool : Tool, IEditableShape
    {
        /// <summary>
        /// Holds both ends and the time span; Save and Load persist the span through the base
        /// helpers.
        /// </summary>
        protected TsLine _line = new TsLine();

        protected PointF P1 { get; set; }
        protected PointF P2 { get; set; }
        protected PointF P3 { get; set; }
        /// <summary>
        /// When either arrow flag is set, Render draws no length label.
        /// </summary>
        bool end_arrow = false;
        bool start_arrow = false;

        #region Xml Read-Write
        public override bool Save(XmlWriter writer)
        {
            writer.WriteAttributeString("Pen.Color", Pen.Color.ToArgb().ToString());
            writer.WriteAttributeString("Pen.Width", Pen.Width.ToString());
            writer.WriteAttributeString("P1.X", P1.X.ToString());
            writer.WriteAttributeString("P1.Y", P1.Y.ToString());
            writer.WriteAttributeString("P2.X", P2.X.ToString());
            writer.WriteAttributeString("P2.Y", P2.Y.ToString());
            writer.WriteAttributeString("P3.X", P3.X.ToString());
            writer.WriteAttributeString("P3.Y", P3.Y.ToString());
            writer.WriteAttributeString("EndArrow", end_arrow.ToString());
            writer.WriteAttributeString("StartArrow", start_arrow.ToString());
            base.Save(writer);
            base.SaveTseg(_line.T, writer);
            return true;
        }
        public override bool Load(XmlReader reader)
        {
            // Mirrors Save attribute by attribute. P3 goes straight into _center, so the handle is
            // restored where it was saved and is not recomputed from the ends.
            Pen.Color = Color.FromArgb(Convert.ToInt32(reader["Pen.Color"]));
            Pen.Width = (float)Convert.ToDouble(reader["Pen.Width"]);
            // PointF is a struct, so each assignment copies pf, and reusing it for the next point
            // leaves the earlier ones unchanged.
            PointF pf = new PointF();
            pf.X = float.Parse(reader["P1.X"]);
            pf.Y = float.Parse(reader["P1.Y"]);
            P1 = pf;
            _line.P1 = pf;
            pf.X = float.Parse(reader["P2.X"]);
            pf.Y = float.Parse(reader["P2.Y"]);
            P2 = pf;
            _line.P2 = pf;
            pf.X = float.Parse(reader["P3.X"]);
            pf.Y = float.Parse(reader["P3.Y"]);
            P3 = pf;
            _center = pf;
            end_arrow = reader["EndArrow"].ToLower() == "true";
            start_arrow = reader["StartArrow"].ToLower() == "true";
            base.Load(reader);
            _line.T = base.LoadTseg(reader);
            return true;
        }
        #endregion
        public LineTool(Manager _mgr, Pen pen, PointF p1, PointF p2)
            : base(_mgr)
        {
            P1 = p1;
            P2 = p2;
            _line.P1 = p1;
            _line.P2 = p2;
            // Runs after the end points are set, since the handle is placed at their midpoint.
            update_grab_handle();
            _line.T = new TSeg(mgr.CurrentMoment, mgr.DefaultDuration);
            Pen = pen;
            // The label pen is a separate clone, so recolouring it to the text colour leaves the
            // line pen untouched.
            TextPen = (Pen)pen.Clone();
            TextPen.Color = mgr.TextColor;
        }

        /// <summary>
        /// Start of an interactive draw. P1 is selected so the next CreateNextPoint places P2.
        /// </summary>
        public LineTool(Manager _mgr, Pen pen, PointF p1)
            : base(_mgr)
        {
            // _center keeps its default (0,0) until CreateNextPoint computes it once P2 is placed.
            P1 = p1;
            _line.P1 = p1;
            _line.T = new TSeg(mgr.CurrentMoment, mgr.DefaultDuration);
            Pen = pen;
            TextPen = (Pen)pen.Clone();
            TextPen.Color = mgr.TextColor;
            _selected_point = SelectedPoint.P1;
        }

        public float Length { get { return vector_length(vector(P1, P2)); } }

        public void SetArrow(bool _start, bool _end)
        {
            end_arrow = _end;
            start_arrow = _start;
        }

        void draw_arrow(Graphics g)
        {
            if (end_arrow || start_arrow)
            {
                // Equal ends give no direction, so no head is drawn.
                if (P1 == P2) { return; }
                /* Calculate angle of line to horizontal */
                float angle;
                // The horizontal reference is taken 20 units to the right of the higher end on
                // screen (smaller Y, or P1 when the two are level); when P1 is that end, 180 is
                // added.
                if (P2.Y < P1.Y)
                {
                    angle = angle_between_lines(P1, P2, new PointF(P2.X + 20, P2.Y));
                }
                else
                {
                    angle = angle_between_lines(P2, P1, new PointF(P1.X + 20, P1.Y)) + 180;
                }
                if (float.IsNaN(angle)) { return; }

                // Head triangle in local coordinates. The tip is 3 pen widths along negative Y,
                // and the base is 4 pen widths wide, centred on the origin that sits on the end
                // point. With width 2.5 the tip is 7.5 units out and the base is 10 wide.
                PointF[] _poly = {
                    new PointF(0, -Pen.Width*3 ),
                    new PointF(-Pen.Width*2, 0),
                    new PointF(Pen.Width*2, 0)
                };
                if (true == end_arrow)
                {
                    // Restoring the saved state undoes the translate and rotate, so the start head
                    // and any later drawing use the untransformed coordinates.
                    GraphicsState state1 = g.Save();
                    g.TranslateTransform(P2.X, P2.Y);
                    g.RotateTransform(angle - 90);
                    g.FillPolygon(Pen.Brush, _poly);
                    g.Restore(state1);
                }
                if (true == start_arrow)
                {
                    GraphicsState state1 = g.Save();
                    g.TranslateTransform(P1.X, P1.Y);
                    // The extra 180 degrees turns the same triangle so it points the other way at
                    // P1.
                    g.RotateTransform(angle - 90 - 180);
                    g.FillPolygon(Pen.Brush, _poly);
                    g.Restore(state1);
                }
            }
        }

        public override void Render(Graphics g, bool with_handles)
        {
            // Outside its time span the line is skipped entirely, handles included.
            if (mgr.TemporalRendering && !_line.T.Contains(mgr.CurrentMoment))
            {
                return;
            }
            P1 = _line.P1;
            P2 = _line.P2;
            P3 = _center;
            g.DrawLine(Pen, P1, P2);
            draw_arrow(g);
            // A 200-unit line at ratio 0.05 shows 10.0 followed by the unit label, centred
            // horizontally on the handle with its top at the handle's Y.
            if (false == end_arrow && false == start_arrow && mgr.Settings.WorldToScreenRatio > 0)
            {
                PointF pfl = vector(P2, P1);
                string hint_string = string.Format("{0:0.0} {1}", vector_length(pfl) * mgr.Settings.WorldToScreenRatio, mgr.Settings.MeasurementUnitLabel);
                SizeF sz = g.MeasureString(hint_string, mgr.Settings.TextFont);
                g.DrawString(hint_string, mgr.Settings.TextFont, TextPen.Brush, P3.X - sz.Width / 2, P3.Y);
            }
            if (with_handles)
            {
                draw_node_handle(g, P1);
                draw_node_handle(g, P2);
                draw_grab_handle(g, P3);
            }
                    
        }
        
        /// <summary>
        /// Moves the stored points; Render copies them into P1, P2 and P3.
        /// </summary>
        public override void Move(PointF to)
        {
            // Shifts both ends by the offset from the handle to the target. A handle at (50,50)
            // moved to (60,45) shifts each end by (10,-5).
            PointF nv = vector(_center, to); //new mouse vector
            _line.P1 = new PointF(_line.P1.X + nv.X, _line.P1.Y + nv.Y);
            _line.P2 = new PointF(_line.P2.X + nv.X, _line.P2.Y + nv.Y);
            _center = to;
        }

        public override PointF GetPosition()
        {
            return _center;
        }

        /// <summary>
        /// Ends at (0,0) and (10,4) put the handle at (5,2); P3 is refreshed as well.
        /// </summary>
        protected void update_grab_handle()
        {
            PointF nv = vector(_line.P1, _line.P2);
            P3 = new PointF(_line.P1.X + nv.X / 2, _line.P1.Y + nv.Y / 2);
            _center = P3;

        }

        protected PointF _center { get; set; }
        protected enum SelectedPoint
        {
            None = 0,
            P1 = 1,
            P2 = 2,
            Center = 3
        }
        protected SelectedPoint _selected_point = SelectedPoint.None;

        /// <summary>
        /// The check order is P1, then P2, then the handle, so where tap boxes overlap on a very
        /// short line, an end wins over the handle and P1 wins over P2.
        /// </summary>
        protected SelectedPoint find_selected_point(PointF p)
        {
            if (mgr.TemporalRendering && !_line.T.Contains(mgr.CurrentMoment))
            {
                return SelectedPoint.None;
            }
            SizeF sz = new SizeF((float)mgr.Settings.TapThreshold, (float)mgr.Settings.TapThreshold);
            if (is_point_in_box(p, _line.P1, sz)) { return SelectedPoint.P1; }
            if (is_point_in_box(p, _line.P2, sz)) { return SelectedPoint.P2; }
            if (is_point_in_box(p, _center, sz)) { return SelectedPoint.Center; }
            return SelectedPoint.None;
        }


        public bool SelectPoint(PointF p)
        {
            _selected_point = find_selected_point(p);
            if (SelectedPoint.None == _selected_point) { return false; }
            return true;
        }

        public bool HasSelectedPoint()
        {
            return (SelectedPoint.None != _selected_point);
        }

        public bool ContinuousInput
        {
            get { return false; }
        }

        /// <summary>
        /// With P1 selected, this seeds P2 5 units right of and below P1, selects P2 and returns
        /// true. With P2 selected, it centres the handle between the ends and returns false. Any
        /// other selection does nothing.
        /// </summary>
        public bool CreateNextPoint(PointF p, MouseEventArgs e)
        {
            switch (_selected_point)
            {
                case SelectedPoint.P1:
                    _line.P2 = new PointF(_line.P1.X + 5, _line.P1.Y + 5);
                    _selected_point = SelectedPoint.P2;
                    return true;
                case SelectedPoint.P2:
                    update_grab_handle();
                    break;
            }
            return false;
        }

        /// <summary>
        /// Moving the handle shifts both ends and the handle by p without re-centring, so the
        /// handle keeps any offset it had from the midpoint.
        /// </summary>
        public void MoveSelectedPointBy(PointF p)
        {
            switch (_selected_point)
            {
                case SelectedPoint.P1:
                    _line.P1 = new PointF(_line.P1.X + p.X, _line.P1.Y + p.Y);
                    update_grab_handle();
                    break;
                case SelectedPoint.P2:
                    _line.P2 = new PointF(_line.P2.X + p.X, _line.P2.Y + p.Y);
                    update_grab_handle();
                    break;
                case SelectedPoint.Center:
                    _line.P1 = new PointF(_line.P1.X + p.X, _line.P1.Y + p.Y);
                    _line.P2 = new PointF(_line.P2.X + p.X, _line.P2.Y + p.Y);
                    _center = new PointF(_center.X + p.X, _center.Y + p.Y);
                    break;
            }
        }

        /// <summary>
        /// The handle case turns the target into an offset from the current handle and reuses
        /// MoveSelectedPointBy, so the whole line is translated.
        /// </summary>
        public void MoveSelectedPointTo(PointF p)
        {
            switch (_selected_point)
            {
                case SelectedPoint.P1:
                    _line.P1 = p;
                    update_grab_handle();
                    break;
                case SelectedPoint.P2:
                    _line.P2 = p;
                    update_grab_handle();
                    break;
                case SelectedPoint.Center:
                    PointF v = vector(_center, p);
                    MoveSelectedPointBy(v);
                    break;
            }
        }

        /// <summary>
        /// Measures only to the two ends and the handle, not to the segment between them.
        /// </summary>
        public float ClosestDistanceToPoint(PointF p)
        {
            return new List<float>
            {
                vector_length(vector(p, _line.P1)),
                vector_length(vector(p, _line.P2)),
                vector_length(vector(p, _center))
            }.Min();
        }

        public void SetDuration(float duration)
        {
            _line.T.D = duration;
        }
        public void SetStartMoment(float moment)
        {
            _line.T.I = moment;
        }
        /// <summary>
        /// The duration becomes moment minus the current start; a start of 2 and an end of 5 give
        /// 3. Set the start first, because a later start change keeps the duration and shifts the
        /// end. An end before the start gives a negative duration.
        /// </summary>
        public void SetEndMoment(float moment)
        {
            SetDuration(moment - _line.T.I);
        }


    }
}
