/*
 * Declares one shared static map from string keys to integer counts.
 */
using System.Collections.Generic;

internal class TallyRegistry
{
	/// <summary>
	/// Starts null, since it has no initializer.
	/// </summary>
	internal static Dictionary<string, int> Counts;
}
