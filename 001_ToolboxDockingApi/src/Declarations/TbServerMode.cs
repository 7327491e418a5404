using System;

namespace Toolbox.Declarations
{
    /// <summary>
    /// Configuration in which the host runs.
    /// </summary>
    [Serializable]
    public enum TbServerMode
    {
    }
}
