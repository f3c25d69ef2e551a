namespace VectorSpace {
	/// <summary>
	/// Representation of the shape of a 'handle' object
	/// </summary>
	public enum HandleShape {
		/// <summary>
		/// Selects the outline drawn for a grab handle.
		/// </summary>
		Square,
		Circle,
		Parallelogram
	}
}
