/*
 * Holds one process-wide static map from string names to integer indexes.
 */
using System.Collections.Generic;

internal class KeyIndexRegistry
{
    /// <summary>
    /// Starts as null, so it must be assigned before any lookup.
    /// </summary>
    internal static Dictionary<string, int> IndexByName;
}
