/*
 * Draws an evenly spaced grid of lines and lets the user change its spacing by dragging one of the
 * inner crossing points. The crossing points live in a list that is rebuilt only when Size is
 * assigned, so the gaps must already be set by then; the constructor and Load both keep that
 * order. A point is picked with the manager's tap threshold. Dragging it changes both gaps,
 * clamped between the configured minimum and half the area. The timing calls have no effect.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;

namespace VectorSpace
{
    public class GridTool : Tool, IEditableShape
    {
        public bool Enabled { get; set; }
        /// <summary>
        /// Assigning Size rebuilds the crossing points and clears any selection; changing the gaps
        /// alone does neither.
        /// </summary>
        public SizeF Size {
            get {
                return _size;
            }
            set
            {
                _size = value;
                RebuildNodeList();
            }
        }

        public float VerticalGap { get; set; }
        public float HorizontalGap { get; set; }
        SizeF _size;

        /// <summary>
        /// Inner crossing points in the order RebuildNodeList adds them; _selected_point indexes
        /// into this list or holds SelectedNone.
        /// </summary>
        List<PointF> drag_nodes = new List<PointF>();
        const int SelectedNone = -1;
        protected int _selected_point = SelectedNone;

        public GridTool(Manager _mgr, SizeF _size)
            : base(_mgr)
        {
            VerticalGap = 100;
            HorizontalGap = 100;
            Pen = new Pen(Brushes.Black, 2.5f);
            // Size is set last because its setter builds the crossing points from the gaps set
            // above.
            Size = _size;
        }
        #region Xml Read-Write
        public override bool Save(XmlWriter writer)
        {
            writer.WriteAttributeString("Pen.Color", Pen.Color.ToArgb().ToString());
            writer.WriteAttributeString("Pen.Width", Pen.Width.ToString());

            writer.WriteAttributeString("Size.Width", Size.Width.ToString());
            writer.WriteAttributeString("Size.Height", Size.Height.ToString());
            writer.WriteAttributeString("VerticalGap", VerticalGap.ToString());
            writer.WriteAttributeString("HorizontalGap", HorizontalGap.ToString());
            writer.WriteAttributeString("Enabled", Enabled.ToString());
            return true;
        }
        public override bool Load(XmlReader reader)
        {
            Pen = new Pen(Brushes.DarkGray, 2.5f);
            Pen.Color = Color.FromArgb(Convert.ToInt32(reader["Pen.Color"]));
            // A loaded colour equal to Color.Black is stored as the nearly black RGB(1,1,1)
            // instead.
            if (Pen.Color == Color.Black)
            {
                Pen.Color = Color.FromArgb(1, 1, 1);
            }
            Pen.Width = (float)Convert.ToDouble(reader["Pen.Width"]);
            // The gaps are parsed before Size is assigned so the rebuilt crossing points use the
            // loaded spacing.
            VerticalGap = float.Parse(reader["VerticalGap"]);
            HorizontalGap = float.Parse(reader["HorizontalGap"]);
            Enabled = reader["Enabled"].ToLower() == "true";
            SizeF loaded_size = new SizeF(0, 0);
            loaded_size.Width = float.Parse(reader["Size.Width"]);
            loaded_size.Height = float.Parse(reader["Size.Height"]);
            Size = loaded_size;
            return true;
        }
        #endregion

        /// <summary>
        /// Lines start one gap in from the top and left and stop before the far edge, so no border
        /// is drawn; width 450 with gap 100 puts vertical lines at 100, 200, 300 and 400. Only the
        /// selected crossing point gets a handle.
        /// </summary>
        public override void Render(Graphics g, bool with_handles)
        {
            SizeF sz = new SizeF((float)mgr.Settings.TapThreshold, (float)mgr.Settings.TapThreshold);

            for (float x = HorizontalGap; x < Size.Width; x += HorizontalGap)
            {
                g.DrawLine(Pen, new PointF(x, 0), new PointF(x, Size.Height));
            }
            for (float y = VerticalGap; y < Size.Height; y += VerticalGap)
            {
                g.DrawLine(Pen, new PointF(0, y), new PointF(Size.Width, y));
            }
            if (with_handles)
            {
                if (_selected_point != SelectedNone)
                {
                    draw_node_handle(g, drag_nodes[_selected_point]);
                }
            }
        }

        /// <summary>
        /// Walks column by column. With Size 450x300 and both gaps 100, x takes 100 to 400 and y
        /// takes 100 and 200 (300 is excluded), giving 8 points, where index 3 is (200, 200). An
        /// area no larger than one gap gives an empty list.
        /// </summary>
        public void RebuildNodeList()
        {
            _selected_point = SelectedNone;
            drag_nodes.Clear();
            for (float x = HorizontalGap; x < Size.Width; x += HorizontalGap)
            {
                for (float y = VerticalGap; y < Size.Height; y += VerticalGap)
                {
                    drag_nodes.Add(new PointF(x, y));
                }
            }
        }

        /// <summary>
        /// Where tap boxes overlap, the lower index wins because the scan stops at the first hit.
        /// </summary>
        protected int find_selected_point(PointF p)
        {
            SizeF sz = new SizeF((float)mgr.Settings.TapThreshold, (float)mgr.Settings.TapThreshold);
            int i = 0;
            foreach (PointF npf in drag_nodes)
            {
                if (is_point_in_box(p, npf, sz))
                {
                    return i;
                }
                i++;
            }
            return SelectedNone;
        }
        public bool SelectPoint(PointF p)
        {
            _selected_point = find_selected_point(p);
            if (SelectedNone == _selected_point) { return false; }
            return true;
 
        }

        public bool HasSelectedPoint()
        {
            return (SelectedNone != _selected_point);
        }

        public virtual bool ContinuousInput
        {
            get { return false; }
        }

        public virtual bool CreateNextPoint(PointF p, MouseEventArgs e)
        {
            return false;
        }
        /// <summary>
        /// Each gap gets the offset added and is clamped to the configured minimum and to half the
        /// area. With height 300 and a vertical gap of 100, p.Y of 30 gives 130, while 80 gives 150
        /// instead of 180. The selected point itself moves by the full, unclamped offset.
        /// </summary>
        public void MoveSelectedPointBy(PointF p)
        {
            if (_selected_point >= 0)
            {
                VerticalGap = (VerticalGap + p.Y) < mgr.Settings.GridMinimumSize.Height ? mgr.Settings.GridMinimumSize.Height : ((VerticalGap + p.Y) > (Size.Height / 2) ? (Size.Height / 2) : (VerticalGap + p.Y));
                HorizontalGap = (HorizontalGap + p.X) < mgr.Settings.GridMinimumSize.Width ? mgr.Settings.GridMinimumSize.Width : ((HorizontalGap + p.X) > (Size.Width / 2) ? (Size.Width / 2) : (HorizontalGap + p.X));
                PointF old_pf = drag_nodes[_selected_point];
                drag_nodes[_selected_point] = new PointF(old_pf.X + p.X, old_pf.Y + p.Y);
            }
        }

        /// <summary>
        /// Same clamping as MoveSelectedPointBy, using the vector from the selected point to p as
        /// the offset.
        /// </summary>
        public void MoveSelectedPointTo(PointF p)
        {
            if (_selected_point >= 0)
            {
                PointF old_pf =  drag_nodes[_selected_point];
                PointF diff = vector(old_pf, p);
                VerticalGap = (VerticalGap + diff.Y) < mgr.Settings.GridMinimumSize.Height ? mgr.Settings.GridMinimumSize.Height : ((VerticalGap + diff.Y) > (Size.Height / 2) ? (Size.Height / 2) : (VerticalGap + diff.Y));
                HorizontalGap = (HorizontalGap + diff.X) < mgr.Settings.GridMinimumSize.Width ? mgr.Settings.GridMinimumSize.Width : ((HorizontalGap + diff.X) > (Size.Width / 2) ? (Size.Width / 2) : (HorizontalGap + diff.X));
                drag_nodes[_selected_point] = new PointF(old_pf.X + diff.X, old_pf.Y + diff.Y);
            }
        }

        /// <summary>
        /// Returns float.MaxValue when the grid has no crossing points.
        /// </summary>
        public float ClosestDistanceToPoint(PointF p)
        {
            float min_dist = float.MaxValue;
            drag_nodes.ForEach((np) => {
                float len = vector_length(vector(p, np));
                if (len < min_dist) { min_dist = len; }
            });
            return min_dist;
        }


        /// <summary>
        /// The grid has no time span; these bodies are empty.
        /// </summary>
        public void SetDuration(float duration) { }
        public void SetStartMoment(float moment) { }
        public void SetEndMoment(float moment) { }

    }
}
