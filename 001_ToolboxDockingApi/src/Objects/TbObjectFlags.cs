using System;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Describe additional capabilities and behavior.
    /// </summary>
    [Serializable]
    [Flags]
    public enum TbObjectFlags
    {
        /// <summary>No special requirements.</summary>
        None = 0,
        /// <summary>Chemical with Work.ChemicalParts None can be passed to calculator.</summary>
        WorkWithMixtures = 0x1,
        /// <summary>Chemical with Work.TautQuery set can be passed to calculator.</summary>
        WorkWithTautomericSets = 0x2,
        /// <summary>Toolbox can call methods concurrently.</summary>
        IsThreadSafe = 0x4,
    }
}
