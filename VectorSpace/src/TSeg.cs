using System;
using System.Linq;
using Drawing = System.Drawing;
using Drawing2D = System.Drawing.Drawing2D;
using System.Xml;
using XmlWriter = System.Xml.XmlWriter;
using XmlReader = System.Xml.XmlReader;

using System.Drawing.Drawing2D;


namespace VectorSpace {
	/// <summary>
	/// TSeg (for Temporal Segment) objects are meant to be atomic segments of time.
	/// e.g., there may be a 24 hour period and the user picks the hour from 12pm to 1pm - TSeg.
	/// This is a fundamental structure - any 'event' or 'thing' created by the user will be stamped with the TSeg.
	/// When it comes to playing these things back, the TSeg describes when to start, end, and for how long the
	/// dynamic behavior lasts.
	/// </summary>
	public class TSeg {
		/// <summary>
		/// I - initial moment
		/// </summary>
		public Single I { get; set; }

		/// <summary>
		/// D - duration of the segment
		/// </summary>
		public Single D { get; set; }

		/// <summary>
		/// Constants for non-defaults
		/// </summary>
		public const Single InfiniteDuration = float.MaxValue;
		/// <summary>
		/// An initial moment equal to AllMoments makes the segment contain every moment, whatever
		/// its duration.
		/// </summary>
		public const Single AllMoments = float.MinValue;

		public bool Contains( Single moment ) {
			// Both ends are inclusive. Example: I 0.5 and D 0.25 contain every moment from 0.5
			// through 0.75.
			return (I == AllMoments) || (moment >= I && moment <= (I + D));
		}

		public TSeg() { }

		public TSeg( Single initial_moment, Single duration ) {
			I = initial_moment;
			D = duration;
		}
	}
}
