using System;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Extra information and behavior that are tested by user interface.
    /// </summary>
    [Serializable]
    [Flags]
    public enum TbObjectInfoFlags
    {
        /// <summary> No available predefined output is available.</summary>
        Empty = 0,
        /// <summary> Object has a dialog to tune calculation.</summary>
        HasOptions = 0x1,
        /// <summary> Tell whether target belongs to applability area.</summary>
        HasDomain = 0x2,
    }
}
