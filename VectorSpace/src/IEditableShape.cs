using System.Windows.Forms;
using Drawing = System.Drawing;

namespace VectorSpace {
	/// <summary>
	/// IEditable Shape - an interface for dynamics editing
	/// </summary>
	public interface IEditableShape {
		/// <summary>
		/// SelectPoint
		/// </summary>
		bool SelectPoint( Drawing.PointF p );

		/// <summary>
		/// MoveSelectedPointBy
		/// </summary>
		void MoveSelectedPointBy( Drawing.PointF p );

		/// <summary>
		/// MoveSelectedPointTo
		/// </summary>
		void MoveSelectedPointTo( Drawing.PointF p );

		/// <summary>
		/// ClosestDistanceToPoint
		/// </summary>
		float ClosestDistanceToPoint( Drawing.PointF p );

		/// <summary>
		/// ContinuousInput
		/// </summary>
		bool ContinuousInput { get; }

		/// <summary>
		/// CreateNextPoint
		/// </summary>
		bool CreateNextPoint( Drawing.PointF p, MouseEventArgs e );

		/// <summary>
		/// HasSelectedPoint
		/// </summary>
		bool HasSelectedPoint();

		/// <summary>
		/// Default duration
		/// </summary>
		void SetDuration( float duration );

		/// <summary>
		/// Set the start moment (times 0 to 1.0) corresponding to 12AM to 11:59PM.
		/// </summary>
		void SetStartMoment( float moment );

		/// <summary>
		/// Set the end moment (times 0 to 1.0) corresponding to 12AM to 11:59PM.
		/// </summary>
		void SetEndMoment( float moment );
	}
}
