namespace VectorSpace {
	/// <summary>
	/// HitType
	/// </summary>
	public enum HitType {
		/// <summary>
		/// Result of a hit test: nothing hit, a handle, or the bounding box.
		/// </summary>
		None,
		Handle,
		Box,
	};
}
