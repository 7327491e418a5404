using System;

namespace Toolbox.Docking.Api.Objects.Calculator
{
    /// <summary>
    /// Additional information about calculator.
    /// </summary>
    [Serializable]
    [Flags]
    public enum CalculatorFlags
    {
        /// <summary>
        /// No special behavior is predefined.
        /// </summary>
        None = 0,
        /// <summary>
        /// When True the calculator has predefined source of experimental values. It means a registered or aggregated biochemical database.
        /// The Calculate function returns data with Classification Experimental when it finds record for this chemical.
        /// </summary>
        ExperimentalData = 0x1,
        /// <summary>
        /// True when Calculation result depends on 3D aware calculator settings. This value is used for documentation purposes only.
        /// </summary>
        Is3D = 0x2,
        /// <summary>
        /// True resets default caching logic.
        /// </summary>
        Cacheble = 0x4,
    }
}
