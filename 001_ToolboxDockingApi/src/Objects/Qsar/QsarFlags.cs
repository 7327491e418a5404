using System;

namespace Toolbox.Docking.Api.Objects.Qsar
{
    /// <summary>
    /// Qsar behaviour specification.
    /// </summary>
    [Serializable]
    [Flags]
    public enum QsarFlags
    {
        /// <summary>
        /// Zero means no flags set; test SlowCalculation with a bitwise check.
        /// </summary>
        None = 0,
        /// <summary>
        /// Template method signal that calculation can run for long time, slow calculator.
        /// </summary>
        SlowCalculation = 0x1,
    }
}
