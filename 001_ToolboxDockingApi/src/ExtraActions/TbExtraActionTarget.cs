using System;

namespace Toolbox.Docking.Api.ExtraActions
{
    /// <summary>
    /// Additional commands to objects.
    /// </summary>
    [Serializable]
    [Flags]
    public enum TbExtraActionTarget
    {
        /// <summary>
        /// Actions need not to target.
        /// </summary>
        NonSpecific = 0,
        /// <summary>
        /// Actions target chemicals
        /// </summary>
        Chemical = 0x1,
        /// <summary>
        /// Actions target toolbox objects.
        /// </summary>
        ToolboxObject = 0x2,
    }
}
