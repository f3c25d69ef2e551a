namespace VectorSpace {
	/// <summary>
	/// ToolModes
	/// </summary>
	enum ToolMode {
		/// <summary>
		/// Current interaction state of the active tool.
		/// </summary>
		Select,
		Edit,
		Create,
		Define
	}
}
