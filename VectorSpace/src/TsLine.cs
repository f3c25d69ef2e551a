/*
 * Holds points P1 and P2 together with the TSeg T that stamps them in time.
 */
using System.Drawing;

namespace VectorSpace {
	public class TsLine {
		public PointF P1 { get; set; }
		public PointF P2 { get; set; }
		public TSeg T { get; set; }
	}
}
