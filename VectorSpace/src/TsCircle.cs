/*
 * Holds two points, C and E, together with the TSeg T that stamps them in time.
 */
using System.Drawing;

namespace VectorSpace {
	public class TsCircle {
		public PointF C { get; set; }
		public PointF E { get; set; }
		public TSeg T { get; set; }
	}
}
