namespace VectorSpace {
	/// <summary>
	/// Coordinate system
	/// </summary>
	public enum CoordinateSystem {
		/// <summary>
		/// Identifies which coordinate space a position is expressed in.
		/// </summary>
		World,
		Screen
	}
}
