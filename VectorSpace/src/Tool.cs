/*
 * Defines the drawable shapes of a vector drawing surface and the geometry they share. Tool is the
 * base class: it holds the Manager, which supplies settings, the current moment and the view size,
 * and it offers XML save and load hooks, position and move hooks, hit-test maths and handle
 * drawing. CircleTool keeps a centre and an edge point inside a TsCircle with one time segment.
 * FreehandTool keeps a polyline of TsPoints, each with its own time segment, plus a cached
 * bounding box. Both implement IEditableShape: SelectPoint picks a point near the pointer, the
 * Move… methods drag that point, and the Set… methods edit the time span.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace VectorSpace {
  /// <summary>
  /// Base for every shape. Subclasses override Save, Load, Move, GetPosition and Render; the static
  /// helpers do the maths for hit tests, and the protected draw helpers read their look from
  /// mgr.Settings.
  /// </summary>
  public class Tool : IComparable {


    protected Manager mgr;
    /// <summary>
    /// Highlight image loaded by the constructor; it stays null if no path is given or loading
    /// fails, and drawHighlightGraphic then draws nothing.
    /// </summary>
    protected Image img;
    protected string pathToHighlightGraphic = "";

    private Pen _pen;
    private Pen _textPen;

    public Pen Pen
    {
        get { return _pen; }
        // The setter stores a clone, so the tool owns its own pen: later changes by the caller
        // don't reach it, and changes here (such as FreehandTool setting LineJoin) don't reach the
        // caller's pen.
        set { _pen =  (Pen)value.Clone(); }
    }

    public Pen TextPen
    {
        get { return _textPen; }
        set { _textPen = (Pen)value.Clone(); }
    }


    public ToolType toolType;

    public Tool ( Manager _mgr )
    {
      mgr = _mgr;
      pathToHighlightGraphic = mgr.PathToHighlightGraphic;
      
      // The image is loaded only when the path is non-empty and the file exists; any error while
      // reading is swallowed and img stays null.
      if ( pathToHighlightGraphic != null && pathToHighlightGraphic.Length > 0 && File.Exists ( pathToHighlightGraphic ) )
      {
        try
        {
          FileStream fs = new FileStream ( pathToHighlightGraphic, FileMode.Open, FileAccess.Read );
          // The image is copied into a new Bitmap because an image from Image.FromStream needs its
          // stream kept open; the copy lets the stream close on the next line.
          img = new Bitmap ( Image.FromStream ( fs ) );
          fs.Close ();
        }
        catch
        {
        }
      }
    }

	// xml io

    virtual public bool Save ( XmlWriter writer )
    {
      return false;
    }

    virtual public bool Load ( XmlReader reader )
    {
      return false;
    }

    // temporal

    virtual public TSeg LoadTseg ( XmlReader reader )
    {
      // Default segment used when the element has no time attributes.
      TSeg T = new TSeg ( float.MinValue, float.MaxValue );

      // Only T.I is checked; when it is present T.D must be too, or float.Parse throws on the
      // missing value.
      if ( null != reader.GetAttribute ( "T.I" ) )
      {
        // this is a temporal thing
        T.I = float.Parse ( reader["T.I"] );
        T.D = float.Parse ( reader["T.D"] );
      }

      return T;
    }

    virtual public void SaveTseg ( TSeg T, XmlWriter writer )
    {
      try
      {
        // Numbers are written with the current culture's ToString, matching the float.Parse used
        // by LoadTseg; errors from the writer are swallowed.
        writer.WriteAttributeString ( "T.I", T.I.ToString () );
        writer.WriteAttributeString ( "T.D", T.D.ToString () );
      }
      catch
      {

      }
    }

    /// <summary>
    /// Orders FreehandTools before every other tool and treats all other pairs as equal; for
    /// example sorting [circle, freehand] gives [freehand, circle]. A non-Tool argument throws
    /// ArgumentException.
    /// </summary>
    public int CompareTo ( object o )
    {
      Tool t = o as Tool;
      if ( t == null )
      {
        throw new ArgumentException ( "Object is not a Tool." );
      }
      FreehandTool l1 = this as FreehandTool;
      FreehandTool l2 = o as FreehandTool;
      if ( l1 == null && l2 != null )
      {
        return 1;
      }
      if ( l1 != null&& l2 == null )
      {
        return -1;
      }

      return 0;
    }

	// interface: implemented by subclasses

    virtual public void Move ( PointF to )
    {
    }

    /// <summary>
    /// Turns a relative move into an absolute one via the overridable GetPosition and Move; on a
    /// bare Tool these are a no-op and the origin, so nothing moves.
    /// </summary>
    public void MoveBy ( PointF delta )
    {
      PointF position = GetPosition ();
      Move ( new PointF ( position.X + delta.X, position.Y + delta.Y ) );
    }

    virtual public PointF GetPosition ()
    {
      return new PointF ( 0, 0 );
    }

    /// <summary>
    /// actually do the rendering, or don't if not applicable in current context
    /// </summary>
    virtual public void Render ( Graphics g, bool with_handles )
    {

    }

    // utils

    public static bool is_point_in_box ( PointF test, PointF center, SizeF extents )
    {
      // extents are half-sizes and the edges are inclusive: with centre (10,10) and extents (3,3),
      // (13,7) is inside and (13.1,10) is outside.
      if ( test.X < ( center.X - extents.Width ) 
        || test.Y < ( center.Y - extents.Height )
        || test.X > ( center.X + extents.Width )
        || test.Y > ( center.Y + extents.Height ) )
      {
        return false;
      }

      return true;
    }

    public static bool is_point_in_rect ( PointF test, RectangleF r )
    {
      // Edges are inclusive, like is_point_in_box, but the rectangle is given by corner and size.
      if ( test.X < r.X
        || test.Y < r.Y
        || test.X > ( r.X + r.Width )
        || test.Y > ( r.Y + r.Height ) )
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Zero counts as non-negative. With Y growing downwards, 1 is up-left, 2 up-right, 3 down-left
    /// and 4 down-right; for example (-1,2) gives 3 and (0,0) gives 4.
    /// </summary>
    public static int quadrant ( PointF v )
    {
      if ( v.X < 0 )
      {
        if ( v.Y < 0 )
        {
          return 1;
        }
        return 3;
      }

      if ( v.Y < 0 )
      {
        return 2;
      }

      return 4;
    }

    public static float dot_product ( PointF p1, PointF p2 )
    {
      // Returns the squared distance between the two points, the vector from p1 to p2 dotted with
      // itself; for (0,0) and (3,4) that is 25.
      PointF v = vector ( p1, p2 );
      return v.X * v.X + v.Y * v.Y;
    }

    public static float dot_product_of_vector ( PointF v )
    {
      return v.X * v.X + v.Y * v.Y;
    }

    public static float dot_product_of_vectors ( PointF v1, PointF v2 )
    {
      return ( v1.X * v2.X + v1.Y * v2.Y );
    }

    /// <summary>
    /// Returns the angle at p2 between the arms towards p1 and p3, in degrees from 0 to 180; for p1
    /// (1,0), p2 (0,0), p3 (0,1) it is 90. Coincident points give a zero-length vector and a NaN
    /// result.
    /// </summary>
    public static float angle_between_lines ( PointF p1, PointF p2, PointF p3 )
    {
      PointF u = unit_vector ( p1, p2 );
      PointF v = unit_vector ( p3, p2 );

      return ( float ) ( Math.Acos ( dot_product_of_vectors ( u, v ) ) * 180 / Math.PI );
    }

    public static float vector_length ( PointF v )
    {
      return ( float ) ( Math.Sqrt ( dot_product_of_vector ( v ) ) );
    }

    public static PointF unit_vector ( PointF p1, PointF p2 )
    {
      PointF v = vector ( p1, p2 );

      float d = vector_length ( v );

      // A zero-length vector divides 0 by 0, so p1 equal to p2 gives NaN components.
      return new  PointF ( v.X / d, v.Y / d );
    }
    public static PointF vector ( PointF p1, PointF p2 )
    {
      return new PointF ( p2.X - p1.X, p2.Y - p1.Y );
    }

    public static float avoid_zero ( float v )
    {
      // Maps 0 to 1 so the result can serve as a divisor.
      return ( v == 0 ? 1 : v );
    }

    /// <summary>
    /// Returns the squared distance from test to the segment p1–p2, not to the infinite line. d is
    /// the projection of test onto the segment, scaled by its squared length: at or below 0 the
    /// nearest point is p1, at or above that length it is p2, otherwise the foot of the
    /// perpendicular. Example: segment (0,0)–(10,0), test (5,3): d=50, x=100, so d becomes 0.5, px
    /// 0, py 3, result 9; test (-2,0) gives d=-20 and result 4.
    /// </summary>
    public static float distance_from_point_to_line ( PointF test, PointF p1, PointF p2 )
    {
      float px = test.X - p1.X;
      float py = test.Y - p1.Y;
      float vx = p2.X - p1.X;
      float vy = p2.Y - p1.Y;
      float d = px * vx + py * vy;

      if ( d > 0 )
      {
        float x = vx * vx + vy * vy;

        if ( d < x )
        {
          d /= x;
          px -= d * vx;
          py -= d * vy;
        }
        else
        {
          d = 1;
          px -= vx;
          py -= vy;
        }
      }
      else
      {
        d = 0;
      }

      return px * px + py * py;
    }


    protected void draw_node_handle ( Graphics g, PointF center )
    {
      // HandleSize is a half-size: the handle is centred on center and is 2×Width by 2×Height.
      // Fill comes first so the border is drawn on top; shapes other than Square and Circle draw
      // nothing.
      switch ( mgr.Settings.NodeHandleShape )
      {
      case HandleShape.Square:

        g.FillRectangle ( mgr.Settings.NodeHandleFillBrush,
                          center.X - mgr.Settings.HandleSize.Width,
                          center.Y - mgr.Settings.HandleSize.Height,
                          mgr.Settings.HandleSize.Width * 2,
                          mgr.Settings.HandleSize.Height * 2 );

        g.DrawRectangle ( mgr.Settings.NodeHandleBorderPen,
                          center.X - mgr.Settings.HandleSize.Width,
                          center.Y - mgr.Settings.HandleSize.Height,
                          mgr.Settings.HandleSize.Width * 2,
                          mgr.Settings.HandleSize.Height * 2 );
        break;

      case HandleShape.Circle:

        g.FillEllipse ( mgr.Settings.NodeHandleFillBrush,
                        center.X - mgr.Settings.HandleSize.Width,
                          center.Y - mgr.Settings.HandleSize.Height,
                          mgr.Settings.HandleSize.Width * 2,
                          mgr.Settings.HandleSize.Height * 2 );

        g.DrawEllipse ( mgr.Settings.NodeHandleBorderPen,
                        center.X - mgr.Settings.HandleSize.Width,
                          center.Y - mgr.Settings.HandleSize.Height,
                          mgr.Settings.HandleSize.Width * 2,
                          mgr.Settings.HandleSize.Height * 2 );
        break;

      default:
        break;
      }


    }

    protected void draw_grab_handle ( Graphics g, PointF center )
    {
      // Same layout as draw_node_handle, but with the grab-handle shape, brush and pen.
      switch ( mgr.Settings.GrabHandleShape )
      {
      case HandleShape.Square:

        g.FillRectangle ( mgr.Settings.GrabHandleFillBrush,
                          center.X - mgr.Settings.HandleSize.Width,
                          center.Y - mgr.Settings.HandleSize.Height,
                          mgr.Settings.HandleSize.Width * 2,
                          mgr.Settings.HandleSize.Height * 2 );

        g.DrawRectangle ( mgr.Settings.GrabHandleBorderPen,
                          center.X - mgr.Settings.HandleSize.Width,
                          center.Y - mgr.Settings.HandleSize.Height,
                          mgr.Settings.HandleSize.Width * 2,
                          mgr.Settings.HandleSize.Height * 2 );
        break;

      case HandleShape.Circle:

        g.FillEllipse ( mgr.Settings.GrabHandleFillBrush,
                        center.X - mgr.Settings.HandleSize.Width,
                          center.Y - mgr.Settings.HandleSize.Height,
                          mgr.Settings.HandleSize.Width * 2,
                          mgr.Settings.HandleSize.Height * 2 );

        g.DrawEllipse ( mgr.Settings.GrabHandleBorderPen,
                        center.X - mgr.Settings.HandleSize.Width,
                          center.Y - mgr.Settings.HandleSize.Height,
                          mgr.Settings.HandleSize.Width * 2,
                          mgr.Settings.HandleSize.Height * 2 );
        break;

      default:
        break;
      }
    }

    protected void draw_tap_notifier ( Graphics g, PointF center, float completion )
    {
      // Size is halved with integer division and the centre is truncated to int, so the circle may
      // sit a pixel off the exact centre.
      Rectangle r = new Rectangle ( ( int ) center.X - mgr.Settings.TapNotifierSize.Width / 2, 
                                    ( int ) center.Y - mgr.Settings.TapNotifierSize.Height / 2, 
                                    mgr.Settings.TapNotifierSize.Width, 
                                    mgr.Settings.TapNotifierSize.Height );

      using ( Pen grey = new Pen ( mgr.Settings.TapNotifierFillBrush, mgr.Settings.TapNotifierBorderPen.Width ) )
      {
        // The wide dark ellipse is drawn first and the narrower fill-coloured one over it, leaving
        // a one-pixel dark edge on each side of the ring.
        using ( Pen black = new Pen ( mgr.Settings.TapNotifierBorderPen.Brush, mgr.Settings.TapNotifierBorderPen.Width + 2 ) )
        {
          g.DrawEllipse ( black, r );
          g.DrawEllipse ( grey, r );
        }
      }

      // completion is the filled fraction: the pie starts at 0° and sweeps clockwise, so 0.25
      // gives 90° and 1 a full disc.
      g.FillPie ( mgr.Settings.TapNotifierDetailFillBrush, r, 0.0f, 360.0f * completion );
      g.DrawPie ( mgr.Settings.TapNotifierDetailBorderPen, r, 0.0f, 360.0f * completion );
    }

    protected void drawHighlightGraphic ( Graphics g, PointF p )
    {
      try
      {
        if ( img != null )
        {
          // The image is drawn at its own size and centred on p; drawing errors are swallowed.
          g.DrawImage ( img, p.X-img.Width/2, p.Y-img.Height/2,img.Width,img.Height );
        }
      }
      catch
      {
      
      }
    }
  }

  /// <summary>
  /// Circle given by centre C and edge point E in _circle; the radius is the horizontal distance
  /// from C to E, and the editing methods keep E at C's Y.
  /// </summary>
  public class CircleTool : Tool, IEditableShape
  {
    /// <summary>
    /// Which of the two points the pointer has grabbed; set by SelectPoint, the second constructor
    /// and CreateNextPoint.
    /// </summary>
    protected enum SelectedPoint
    {
      None = 0,

      Center = 1,
      Edge = 2,
    }

    public enum Mode
    {
      Circle = 0,
      Spotlight = 1,
      Portal = 2,
    }

    /// <summary>
    /// P1 and P2 mirror _circle.C and _circle.E; Render and the constructors copy them over, and
    /// Save writes them.
    /// </summary>
    public PointF P1
    {
      get;
      set;
    }
    public PointF P2
    {
      get;
      set;
    }
    public Mode DrawMode
    {
      get; set;
    }

    /// <summary>
    /// Writes pen, points and mode as attributes of the current element, then the time segment;
    /// base.Save writes nothing.
    /// </summary>
    override public bool Save ( XmlWriter writer )
    {
      writer.WriteAttributeString ( "Pen.Color", Pen.Color.ToArgb ().ToString () );
      writer.WriteAttributeString ( "Pen.Width", Pen.Width.ToString () );
      writer.WriteAttributeString ( "P1.X", P1.X.ToString () );
      writer.WriteAttributeString ( "P1.Y", P1.Y.ToString () );
      writer.WriteAttributeString ( "P2.X", P2.X.ToString () );
      writer.WriteAttributeString ( "P2.Y", P2.Y.ToString () );
      writer.WriteAttributeString("Mode", DrawMode.ToString());

      base.Save ( writer );
      base.SaveTseg ( _circle.T, writer );

      return true;
    }

    override public bool Load ( XmlReader reader )
    {
      // Relies on Pen having been set by a constructor; only its colour and width are replaced.
      Pen.Color = Color.FromArgb ( Convert.ToInt32 ( reader["Pen.Color"] ) );
      Pen.Width = ( float ) Convert.ToDouble ( reader["Pen.Width"] );

      var p1 = new PointF ();
      p1.X = float.Parse ( reader["P1.X"] );
      p1.Y = float.Parse ( reader["P1.Y"] );
      P1 = p1;
      _circle.C = p1;

      p1.X = float.Parse ( reader["P2.X"] );
      p1.Y = float.Parse ( reader["P2.Y"] );
      P2 = p1;
      _circle.E = p1;

      _circle.T = LoadTseg ( reader );

      // load mode
      var mode = reader["Mode"].ToLower();			
      switch(mode)
      {
      	case "circle" : this.DrawMode = Mode.Circle;
      		break;
      	case "spotlight" : this.DrawMode = Mode.Spotlight;
      		break;
      	case "portal" : this.DrawMode = Mode.Portal;
      		break;
      	default:
      		break;
      }
      
      // let base class read the rest
      base.Load ( reader );
      return true;
    }


    /// <summary>
    /// Holds the live geometry and time segment that Render, hit tests and edits all use.
    /// </summary>
    public TsCircle _circle = new TsCircle();

    public CircleTool ( Manager _mgr, Pen pen, PointF center, float radius )
      : base ( _mgr )
    {
      _circle.C = center;
      // The edge is placed radius units to the right, so a centre (10,10) with radius 20 gives E
      // (30,10).
      _circle.E = new PointF ( center.X + radius, center.Y );
      _circle.T = new TSeg ( mgr.CurrentMoment, mgr.DefaultDuration );
      P1 = _circle.C;
      P2 = _circle.E;
      Pen = pen;
    }

    /// <summary>
    /// Starts a circle whose edge is not placed yet: E keeps its default and the centre is
    /// selected, so the next CreateNextPoint places the edge.
    /// </summary>
    public CircleTool ( Manager _mgr, Pen pen, PointF center )
      : base ( _mgr )
    {
      Pen = pen;
      _circle.C = center;
      _circle.T = new TSeg ( mgr.CurrentMoment, mgr.DefaultDuration );
      P1 = center;
      _selected_point = SelectedPoint.Center;
    }

    override public void Render ( Graphics g, bool with_handles )
    {
      // Outside its time segment the circle is hidden while temporal rendering is on.
      if ( mgr.TemporalRendering && !_circle.T.Contains ( mgr.CurrentMoment ) )
      {
        return;
      }
      P1 = _circle.C;
      P2 = _circle.E;

      // Nothing is drawn while either edge coordinate is zero, which covers an edge not yet placed
      // by CreateNextPoint.
      if ( P2.X != 0 && P2.Y != 0 )
      {
        // Diameter is twice the horizontal radius; values under 1 become 1. Example: C (10,10), E
        // (30,10) gives 40, and the box starts at (-10,-10).
        float x = Math.Abs (P1.X - P2.X)*2;
        float y = Math.Abs (P1.X - P2.X)*2;

        x = (x > 1 || x < -1) ? x : 1.0f ;
        y = (y > 1 || y < -1) ? y : 1.0f ;

        SizeF extent = new SizeF (x,y );

        PointF pos = new PointF ( P1.X - extent.Width / 2, P1.Y - extent.Height / 2 );

        switch(DrawMode)
        {
        	case Mode.Spotlight:
	         Point loc = new Point((int)pos.X,(int)pos.Y);
		     Size  size = new Size((int)extent.Width,(int)extent.Height);
                // Spotlight fills the disc with the pen colour made fully opaque.
                using(var b = new SolidBrush(Color.FromArgb (255,Pen.Color.R,Pen.Color.G,Pen.Color.B)))
        		g.FillPie(b,new Rectangle(loc,size),0,360);
                break;
        	
        	case Mode.Portal:
        		// create our portal ( the entire screen except for our circle spot )
        		GraphicsPath gp = new GraphicsPath ();
                // Portal adds the circle and the whole view rectangle to one path; with the path's
                // default alternate fill the circle, covered twice, stays unfilled, so everything
                // except the circle is painted.
                gp.AddArc ( new RectangleF ( pos, extent ), 0.0f, 360.0f );
                gp.AddRectangle(new Rectangle(0,0,(int)mgr.Size.Width,(int)mgr.Size.Height));
                using(var b = new SolidBrush(Color.FromArgb (255,Pen.Color.R,Pen.Color.G,Pen.Color.B)))
        		     g.FillPath(b,gp);
                break;

	        case Mode.Circle:
        	default:
        		// default: just a circle
                g.DrawArc ( Pen, new RectangleF ( pos, extent ), 0.0f, 360.0f );
                break;
        }

        if ( with_handles )
        {
          // The grab handle marks the centre and the node handle the edge.
          draw_grab_handle ( g, P1 );
          draw_node_handle ( g, P2 );
        }
      }
    }

    public override void Move ( PointF to )
    {
      // The edge keeps its horizontal offset from the centre and takes the new Y, so the radius is
      // preserved. Example: C (10,10), E (30,10), moving to (50,40) gives E (70,40).
      _circle.E = new PointF ( _circle.E.X + ( to.X - _circle.C.X ), to.Y );
      _circle.C = to;
    }

    public override PointF GetPosition ()
    {
      return _circle.C;
    }


    private SelectedPoint _selected_point;

    /// <summary>
    /// Returns the point within TapThreshold (a half-size) of p, or None when the circle is hidden
    /// at the current moment. The centre is tested first, so it wins when both are in range.
    /// </summary>
    protected SelectedPoint find_selected_point ( PointF p )
    {
      if ( mgr.TemporalRendering && !_circle.T.Contains ( mgr.CurrentMoment ) )
      {
        return SelectedPoint.None;
      }
      SizeF size = new SizeF ( ( float ) mgr.Settings.TapThreshold, ( float ) mgr.Settings.TapThreshold );

      // test center
      if ( is_point_in_box ( p, _circle.C, size ) )
      {
        return SelectedPoint.Center;
      }

      // test point 2
      if ( is_point_in_box ( p, _circle.E, size ) )
      {
        return SelectedPoint.Edge;
      }


      return SelectedPoint.None;
    }

    public bool SelectPoint ( PointF p )
    {
      _selected_point = find_selected_point ( p );
      if ( SelectedPoint.None != _selected_point )
      {
        return true;
      }
      return false;
    }

    public bool HasSelectedPoint ()
    {
      return ( SelectedPoint.None != _selected_point );
    }

    public bool ContinuousInput
    {
      // False: a circle takes one extra point, not a stream of points.
      get { return false; }
    }

    /// <summary>
    /// Only works while the centre is selected: it puts the edge 5 units right of the centre and
    /// selects the edge, so later moves drag the edge out to the wanted radius. Returns false in
    /// every other state.
    /// </summary>
    public bool CreateNextPoint ( PointF p, MouseEventArgs e )
    {
      switch ( _selected_point )
      {
      case SelectedPoint.Center:
        _circle.E = new PointF ( _circle.C.X + 5, _circle.C.Y );
        _selected_point = SelectedPoint.Edge;
        return true;

      default:
        break;
      }

      return false;
    }

    public void MoveSelectedPointBy ( PointF p )
    {
      switch ( _selected_point )
      {
      // The edge follows the centre horizontally and is set to its new Y, keeping the radius; C
      // (10,10), E (30,10) moved by (5,5) gives C (15,15), E (35,15).
      case SelectedPoint.Center:
        _circle.C = new PointF ( _circle.C.X + p.X, _circle.C.Y + p.Y );
        _circle.E = new PointF ( _circle.E.X + p.X, _circle.C.Y );
        break;

      case SelectedPoint.Edge:
        // Only X changes, so the radius follows the pointer horizontally and p.Y is ignored.
        _circle.E = new PointF ( _circle.E.X + p.X, _circle.C.Y );
        break;

      default:
        break;
      }
    }

    public void MoveSelectedPointTo ( PointF p )
    {
      switch ( _selected_point )
      {
      case SelectedPoint.Center:
        // Converts the target into an offset so the edge moves with the centre.
        var v = Tool.vector ( _circle.C, p );
        MoveSelectedPointBy ( v );
        break;

      case SelectedPoint.Edge:
        _circle.E = new PointF ( p.X, _circle.C.Y );
        break;

      default:
        break;
      }
    }

    /// <summary>
    /// Returns the smaller of the distances to the centre and to the edge point; the circumference
    /// itself is not measured.
    /// </summary>
    public float ClosestDistanceToPoint ( PointF p )
    {
      return new System.Collections.Generic.List<float> {
        ( Tool.vector_length ( Tool.vector ( p, _circle.C ) ) ),
        ( Tool.vector_length ( Tool.vector ( p, _circle.E ) ) )
      }.Min ();
    }

    // temporal intervals

    public void SetDuration ( float duration )
    {
      _circle.T.D = duration;
    }

    public void SetStartMoment ( float moment )
    {
      _circle.T.I = moment;
    }

    /// <summary>
    /// Keeps the start and sets the duration so the segment ends at moment; with I=2 and moment 5
    /// the duration becomes 3.
    /// </summary>
    public void SetEndMoment ( float moment )
    {
      SetDuration ( moment - _circle.T.I );
    }



  }

  /// <summary>
  /// Freehand polyline made of TsPoints, each with its own time segment. bbox, centroid and center
  /// are a cache of the points that calc_centroid refills; each method that changes points calls it
  /// afterwards.
  /// </summary>
  public class FreehandTool : Tool, IEditableShape
  {
    protected const int SelectedNone = -1;
    protected const int SelectedCenter = -2;

    protected RectangleF bbox;
    protected PointF centroid;
    protected PointF center;

    /// <summary>
    /// Index into _line.Points when 0 or more, otherwise SelectedNone or SelectedCenter.
    /// </summary>
    protected int _selected_point;

    protected List<PointF> points = new List<PointF>();
    protected TsPolyLine _line = new TsPolyLine();

    public FreehandTool ( Manager _mgr, Pen pen, PointF p1 )
      : base ( _mgr )
    {
      var p = new TsPoint ();
      p.P = p1;
      p.T = new TSeg ( mgr.CurrentMoment, mgr.DefaultDuration );
      _line.Points.Add ( p );

      calc_centroid ();
      Pen = pen;
      Pen.LineJoin = LineJoin.Round;
    }

    /// <summary>
    /// Points are written as numbered attributes P0.X, P0.Y, P0.I, P0.D, P1.X and so on, which Load
    /// reads back in the same order.
    /// </summary>
    override public bool Save ( XmlWriter writer )
    {
      writer.WriteAttributeString ( "Pen.Color", Pen.Color.ToArgb ().ToString () );
      writer.WriteAttributeString ( "Pen.Width", Pen.Width.ToString () );

      int pi = 0;
      foreach ( TsPoint p in _line.Points )
      {
        writer.WriteAttributeString ( "P" + pi.ToString () + ".X", p.P.X.ToString () );
        writer.WriteAttributeString ( "P" + pi.ToString () + ".Y", p.P.Y.ToString () );
        writer.WriteAttributeString ( "P" + pi.ToString () + ".I", p.T.I.ToString () );
        writer.WriteAttributeString ( "P" + pi.ToString () + ".D", p.T.D.ToString () );
        base.Save ( writer );
        pi++;
      }

      return true;
    }

    override public bool Load ( XmlReader reader )
    {
      Pen.Color = Color.FromArgb ( Convert.ToInt32 ( reader["Pen.Color"] ) );
      Pen.Width = ( float ) Convert.ToDouble ( reader["Pen.Width"] );

      // The line is replaced wholesale; bbox and center are recalculated once it is read.
      _line = new TsPolyLine ();

      int pi = 0;
      // Reading stops at the first index with no .X attribute, so the numbering must start at 0
      // and have no gaps.
      while ( reader.MoveToAttribute ( "P" + pi.ToString () + ".X" ) )
      {
        var p = new TsPoint ();
        // A point with no .I attribute keeps this default segment.
        p.T = new TSeg ( float.MinValue, float.MaxValue );

        var p1 = new PointF ();
        p1.X = float.Parse ( reader["P" + pi.ToString () + ".X"] );
        p1.Y = float.Parse ( reader["P" + pi.ToString () + ".Y"] );
        p.P = p1;

        if ( null != reader.GetAttribute ( "P" + pi.ToString () + ".I" ) )
        {
          // this is a temporal thing
          p.T.I = float.Parse ( reader["P" + pi.ToString () + ".I"] );
          p.T.D = float.Parse ( reader["P" + pi.ToString () + ".D"] );
        } 
       
        _line.Points.Add ( p );        
        pi++;
      }

      calc_centroid ();
      return true;
    }

    override public void Render ( Graphics g, bool with_handles )
    {
      // At least two points are needed for a line; hidden points are left out while temporal
      // rendering is on, so the line joins the visible points directly.
      if ( _line.Points.Count > 1 )
      {
        List<PointF> gather = new List<PointF> ();
        _line.Points.ForEach ( p =>
                                   {
                                     if ( !mgr.TemporalRendering || p.T.Contains ( mgr.CurrentMoment ) )
                                     {
                                       gather.Add ( p.P );
                                     }
                                   } );

        if ( gather.Count < 2 )
        {
          return;
        }

        var pts = gather.ToArray ();

        g.DrawLines ( Pen, pts );
        if ( with_handles )
        {
          // The handles are a dashed box around every point, hidden ones included, and a grab
          // handle at its centre.
          using ( var p = new Pen ( mgr.Settings.GrabHandleFillBrush, 1 ) )
          {
            p.DashStyle = DashStyle.Dash;
            g.DrawRectangle ( p, bbox.X, bbox.Y, bbox.Width, bbox.Height );
            draw_grab_handle ( g, center );
          }
        }
      }
    }

    /// <summary>
    /// Shifts every point so the bounding-box centre lands on to.
    /// </summary>
    public override void Move ( PointF to )
    {
      float dx = to.X - center.X;
      float dy = to.Y - center.Y;
      foreach ( TsPoint p in _line.Points )
      {
        p.P = new PointF ( p.P.X + dx, p.P.Y + dy );
      }
      calc_centroid ();
    }

    public override PointF GetPosition ()
    {
      return center;
    }

    /// <summary>
    /// centroid is the mean of the points; center is the middle of the bounding box, and it is
    /// center that GetPosition, Move and hit tests use. Example: (0,0), (10,0), (10,4) give
    /// centroid (6.67,1.33), bbox 10×4 at (0,0) and center (5,2).
    /// </summary>
    protected virtual void calc_centroid ()
    {
      float Cx = 0f;
      float Cy = 0f;
      float minx = float.MaxValue;
      float maxx = float.MinValue;
      float miny = float.MaxValue;
      float maxy = float.MinValue;

      PointF p;

      foreach ( TsPoint tsp in _line.Points )
      {
        p = tsp.P;

        Cx += p.X;
        Cy += p.Y;

        // find extremities
        if ( p.X < minx )
        {
          minx = p.X;
        }
        if ( p.Y < miny )
        {
          miny = p.Y;
        }
        if ( p.X > maxx )
        {
          maxx = p.X;
        }
        if ( p.Y > maxy )
        {
          maxy = p.Y;
        }
      }

      centroid = new PointF ( Cx / _line.Points.Count, Cy / _line.Points.Count );
      bbox = new RectangleF ( minx, miny, maxx - minx, maxy - miny );
      center = new PointF ( minx + bbox.Width * 0.5f, miny + bbox.Height * 0.5f );
    }

    /// <summary>
    /// The box centre is tested first and regardless of time. sp counts every point, hidden ones
    /// too, so the result is a valid index into _line.Points; the first point in range wins.
    /// </summary>
    protected int find_selected_point ( PointF p )
    {
      SizeF size = new SizeF ( ( float ) mgr.Settings.TapThreshold, ( float ) mgr.Settings.TapThreshold );
      int sp = 0;

      // test center
      if ( is_point_in_box ( p, center, size ) )
      {
        return SelectedCenter;
      }

      // test points
      foreach ( TsPoint tsp in _line.Points )
      {
        if ( !mgr.TemporalRendering || tsp.T.Contains ( mgr.CurrentMoment ) )
        {
          if ( is_point_in_box ( p, tsp.P, size ) )
          {
            return sp;
          }
        }

        sp++;
      }

      return SelectedNone;
    }

    virtual public bool SelectPoint ( PointF p )
    {
      _selected_point = find_selected_point ( p );
      if ( SelectedNone != _selected_point )
      {
        return true;
      }
      return false;
    }

    public bool HasSelectedPoint ()
    {
      return ( SelectedNone != _selected_point );
    }

    virtual public bool ContinuousInput
    {
      // True: a drag keeps calling CreateNextPoint to add points.
      get { return true; }
    }

    virtual public bool CreateNextPoint ( PointF p, MouseEventArgs e )
    {
      // Only the left button adds a point, stamped with the current moment and default duration;
      // other buttons just refresh the cache and return false.
      if ( e.Button == MouseButtons.Left )
      {
        var tsp = new TsPoint ();
        tsp.P = p;
        tsp.T = new TSeg ( mgr.CurrentMoment, mgr.DefaultDuration );
        _line.Points.Add ( tsp );
        calc_centroid ();
        return true;
      }
      else
      {
        calc_centroid ();
        return false;
      }
    }

    virtual public void MoveSelectedPointBy ( PointF p )
    {
      // An index moves one vertex; SelectedCenter moves all points; SelectedNone does nothing.
      if ( _selected_point >= 0 )
      {
        PointF pt = _line.Points[_selected_point].P;
        _line.Points[_selected_point].P = new PointF ( pt.X + p.X, pt.Y + p.Y );
        calc_centroid ();
      }
      else if ( SelectedCenter == _selected_point )
      {
        _line.Points.ForEach( tsp =>
                                  {
                                    var pt = tsp.P;
                                    tsp.P = new PointF ( pt.X + p.X, pt.Y + p.Y );
                                  });
        calc_centroid ();
      }
    }

    virtual public void MoveSelectedPointTo ( PointF p )
    {
      if ( _selected_point >= 0 )
      {
        _line.Points[_selected_point].P = p;
        calc_centroid ();
      }
      else if ( SelectedCenter == _selected_point )
      {
        // Offset from the box centre, so the whole line moves and its box centre lands on p.
        var v = Tool.vector ( center, p );
        MoveSelectedPointBy ( v );
      }
    }

    /// <summary>
    /// Measures to each vertex, hidden ones included, and to the box centre; the segments between
    /// vertices are not measured.
    /// </summary>
    virtual public float ClosestDistanceToPoint ( PointF p )
    {
      // iterate over all points in line strip - return smallest distance
      float min_dist = float.MaxValue;
      _line.Points.ForEach ( tsp =>
                                 {
                                   float d = Tool.vector_length (Tool.vector (p, tsp.P ));
                                   if ( d < min_dist )
                                   {
                                     min_dist = d;
                                   }
                                 } );

      float dToCenter = Tool.vector_length ( Tool.vector ( p, center ) );
      min_dist = dToCenter < min_dist ? dToCenter : min_dist;

      return min_dist;
    }

    // temporal

    public void SetDuration ( float duration )
    {
      // Every point gets the same duration.
      _line.Points.ForEach ( p =>
                                    {
                                      p.T.D = duration;
                                    } );
    }

    public void SetStartMoment ( float moment )
    {
      if ( _line.Points.Count > 0 )
      {
        // move everything with respect to first point
        float change = moment - _line.Points.First ().T.I;
        // Every start shifts by the same amount, keeping relative timing: starts 4, 5, 6 with
        // moment 10 become 10, 11, 12.
        _line.Points.ForEach ( p =>
                                      {
                                        p.T.I += change;
                                      } );
      }
    }

    public void SetEndMoment ( float moment )
    {
      if ( _line.Points.Count > 0 )
      {
        // Each point gets the span from the first point's start to moment as its duration; with
        // first start 4 and moment 9 every duration becomes 5. An empty line is left unchanged.
        float change = moment - _line.Points.First ().T.I;
        _line.Points.ForEach ( p =>
                                      {
                                        p.T.D = change;
                                      } );
      }
    }
  }
}
