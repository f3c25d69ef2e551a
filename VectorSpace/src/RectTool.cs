/*
 * Draws an axis-aligned rectangle between two opposite corners held in the inherited `_line`, or
 * stretches the image in img to fill that area. The inherited `_center` is shown as a grab handle.
 */
using System;
using System.Drawing;

namespace VectorSpace
{
    class RectTool : LineTool
    {
        public RectTool (Manager _mgr,  Pen pen, PointF p1, PointF p2) : base (_mgr, pen, p1, p2)
        {
            _line.P1 = p1;
            _line.P2 = p2;
            _line.T = new TSeg(mgr.CurrentMoment, mgr.DefaultDuration);

            P1 = p1;
            P2 = p2;
            update_grab_handle ();
            Pen = pen;
        }

        /// <summary>
        /// Only the first corner is known here. Selecting P1 sets up the inherited point-editing
        /// state, and P2 is left unset.
        /// </summary>
        public RectTool (Manager _mgr,  Pen pen, PointF p1) : base (_mgr, pen, p1)
        {
            _line.P1 = p1;
            _line.T = new TSeg(mgr.CurrentMoment, mgr.DefaultDuration);
            P1 = p1;
            Pen = pen;
            _selected_point = SelectedPoint.P1;
        }

        public override void Render (Graphics g, bool with_handles)
        {
            // Outside its time segment under temporal rendering, nothing is drawn, including the
            // handles.
            if (mgr.TemporalRendering && !_line.T.Contains(mgr.CurrentMoment)) {
                return;
            }

            P1 = _line.P1;
            P2 = _line.P2;
            // The drawn width and height are the distances between P1 and P2, so P2 may lie on
            // any side of P1.
            P3 = _center;

            // Start at P1 and draw to P2 by default
            if (img != null)
            	g.DrawImage (img, Math.Min (P1.X, P2.X), Math.Min (P1.Y, P2.Y), Math.Abs (P2.X - P1.X), Math.Abs (P2.Y - P1.Y));
            else
            	g.DrawRectangle (Pen, Math.Min (P1.X, P2.X), Math.Min (P1.Y, P2.Y), Math.Abs (P2.X - P1.X), Math.Abs (P2.Y - P1.Y));

            if (with_handles) {
                draw_node_handle (g, P1);
                draw_node_handle (g, P2);
                draw_grab_handle (g, P3);
            }
        }
    }
}
