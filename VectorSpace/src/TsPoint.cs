/*
 * Pairs one point P with a TSeg T; T.Contains decides when the point is visible.
 */
using System.Drawing;

namespace VectorSpace  {
	public class TsPoint {
		public PointF P { get; set; }
		public TSeg T { get; set; }
	}
}
