/*
 * Names each tool kind; Sine and HeartMonitor come in four suffixed variants each, and PolyLine
 * and PolyCurve also have arrow variants.
 */
namespace VectorSpace {
	/// <summary>
	/// ToolTypes
	/// </summary>
	public enum ToolType {
		None,
		Select,
		Edit,
		Line,
		LineEndArrow,
		LineStartArrow,
		Circle,
		Measure,
		QuickMeasure,
		Rect,
		CrossHair,
		Freehand,
		PolyLine,
		PolyCurve,
		Text,
		SineLR,
		SineRL,
		SineTB,
		SineBT,
		HeartMonitorLR,
		HeartMonitorRL,
		HeartMonitorTB,
		HeartMonitorBT,
		Spotlight,
		Portal,
		Grid,
        PolyLineArrow,
        PolyCurveArrow
    };
}
