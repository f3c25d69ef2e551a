/*
 * Routes mouse and key events through a small mode machine: Create starts a shape through the
 * manager, Define feeds it further points, and Edit and Select pick and drag points. When a shape
 * reports that it needs no more points, a temporary edit mode keeps it selected. A timer then
 * returns to Create after SelectTimeout unless the user keeps working on the shape. Handlers raise
 * mgr.NeedsRedraw instead of drawing themselves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace VectorSpace {
	class EventProcessor {
		enum AddSelection {
			Normal,
			Skip
		}
		ToolMode _tool_mode;
		System.Threading.Timer deselect_timer;
		bool temp_edit_mode;
		AddSelection add_mode;
		Manager mgr;

		public ToolMode Mode {
			get { return _tool_mode; }
			// Any mode change clears temp_edit_mode, so a caller that wants the temporary state
			// must set the flag after assigning Mode.
			set {
				temp_edit_mode = false;
				_tool_mode = value;
			}
		}
		public ToolType Tool { get; set; }
		public IEditableShape Selected { get; set; }
		public IEditableShape Hover { get; set; }
		bool Dragging { get; set; }


		public EventProcessor (Manager m) {
			Mode = ToolMode.Edit;
			mgr = m;
		}

		void leave_temporary_edit_mode () {
			Mode = ToolMode.Create;
			temp_edit_mode = false;
			Selected = null;

			mgr.NeedsRedraw = true;
		}

		void set_temporary_edit_mode (PointF p) {
			Mode = ToolMode.Edit;
			temp_edit_mode = true;
			change_selection(p);

			if (deselect_timer != null)
				deselect_timer.Dispose();
			// The one-shot callback runs on a thread-pool thread; while a drag is in progress it
			// does nothing, which leaves bump_timer to restart the countdown on the next mouse-up.
			deselect_timer = new System.Threading.Timer(c => {
				if(!Dragging) {
					if (temp_edit_mode)
						leave_temporary_edit_mode();

					deselect_timer.Change(-1, -1);
				}
			},
			null,
			Convert.ToInt32(mgr.Settings.SelectTimeout.TotalMilliseconds),
			-1);
		}

		void bump_timer () {
			if (temp_edit_mode)
				deselect_timer.Change(Convert.ToInt32(mgr.Settings.SelectTimeout.TotalMilliseconds), -1);
		}

		#region Select Interface
		bool change_selection (PointF p) {
			bool res = false;

			// In temporary edit mode the freshly created shape stays selected, and only the point
			// within it is re-picked.
			if (!temp_edit_mode) {
				var _s = mgr.FindShape(p);

				if (_s != Selected) {
					Selected = _s;
					mgr.NeedsRedraw = true;
				}
			}

			if (Selected != null) {
				// A hit on one of the shape's points is what MouseDown stores as Dragging.
				res = Selected.SelectPoint(p);

				if (res)
					mgr.NeedsRedraw = true;
			}

			return res;
		}

		void spotlight_selection (PointF p) {
			if (temp_edit_mode)
				return;

			var _s = mgr.FindShape(p);

			if (_s != Hover) {
				Hover = _s;
				mgr.NeedsRedraw = true;
			}
		}
		#endregion

		#region Edit Interface
		void move_selection (PointF p) {
			if (Selected != null) {
				Selected.MoveSelectedPointTo(p);
				mgr.NeedsRedraw = true;
			}
		}
		#endregion

		void create_shape(PointF p, MouseEventArgs e) {
			mgr.UseTool(p);

			Mode = ToolMode.Define;
			if(Selected != null) {
				// A non-continuous shape skips the mouse-up of this same click, so that mouse-up
				// does not add a second point where the shape was started.
				if (!Selected.ContinuousInput)
					add_mode = AddSelection.Skip;
				else
					add_mode = AddSelection.Normal;

				if(!Selected.CreateNextPoint(p, e)) {
					set_temporary_edit_mode(p);
				}
			}

			mgr.NeedsRedraw = true;
		}

		void add_to_selection(PointF p, MouseEventArgs e) {
			if(Selected != null) {
				if(!Selected.CreateNextPoint(p, e)) {
					if (Selected is SineTool)
						((SineTool)Selected).RebuildNodeList();
					set_temporary_edit_mode(p);
				}

				mgr.NeedsRedraw = true;
			}
		}
		
		public void MouseDown(MouseEventArgs e) {
			var _p = new PointF(e.X, e.Y);
			switch (Mode) {
				case ToolMode.Select:
					Dragging = change_selection (_p);
					break;
					
				case ToolMode.Edit:
					Dragging = change_selection (_p);

					// A click that misses the temporary shape's points ends that mode and starts a
					// new shape at the click.
					if (temp_edit_mode && !Dragging) {
						leave_temporary_edit_mode ();

						create_shape (_p, e);
					}
					break;

				case ToolMode.Create:
					create_shape (_p, e);
					break;
			}
		}
		public void MouseUp(MouseEventArgs e) {
			var _p = new PointF(e.X, e.Y);
			switch (Mode) {
				case ToolMode.Select:
					change_selection (_p);
					Dragging = false;
					break;
					
				case ToolMode.Edit:
					if(Selected == mgr.Grid)
						mgr.Grid.RebuildNodeList();
					else if (Selected is SineTool)
						((SineTool)Selected).RebuildNodeList();
					change_selection (_p);
					bump_timer ();
					Dragging = false;
					break;

				case ToolMode.Define:
					switch (add_mode) {
						case AddSelection.Normal:
							add_to_selection (_p, e);
							break;
						case AddSelection.Skip:
							add_mode = AddSelection.Normal;
							break;
					} 
					break;
			}
			
		}

		public void MouseMove(MouseEventArgs e) {
			var _p = new PointF(e.X, e.Y);
			switch (Mode) {
				case ToolMode.Edit:
					if (Dragging)
						move_selection (_p);
					else
						spotlight_selection (_p);
					break;

				case ToolMode.Define:
					// A continuous shape gets a point on every move; any other shape drags its
					// selected point, which for PolyLineTool is the point just added.
					if(Selected != null && Selected.ContinuousInput)
						add_to_selection (_p, e);
					else
						move_selection (_p);
					break;
			}
		}

		public void KeyPress(KeyPressEventArgs e) {
			if(Selected != null) {
				if(Selected is TextTool) {
					char k = e.KeyChar;
					// Enter ends text entry by returning to Create; any other key goes to the text
					// shape and also keeps the deselect timer alive.
					if(k == '\r') {
						Mode = ToolMode.Create;
					}
                    else
                    {
                        bump_timer();
                        ((TextTool)Selected).KeyPress(e);
                    }
                    mgr.NeedsRedraw = true;
				}
			}
		}
	}
}
