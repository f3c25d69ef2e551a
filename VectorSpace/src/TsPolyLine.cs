/*
 * Ordered list of time-stamped points; Points returns the list itself, so callers edit it in
 * place.
 */
using System.Collections.Generic;

namespace VectorSpace {
	public class TsPolyLine {
		
		public List<TsPoint> Points  {
			get { return _point_list; }
		}
		private List<TsPoint> _point_list = new List<TsPoint>();
	}
}
