using System;

namespace Toolbox.Docking.Api.Data
{
    /// <summary>
    /// Relevancy of calculation to chemical.
    /// </summary>
    [Serializable]
    public enum TbRelevancy
    {
        /// <summary>
        /// Unspecified information when result can be used.
        /// </summary>
        None,
        /// <summary>
        /// Result can be used when no better alternative is available.
        /// </summary>
        Plausible,
        /// <summary>
        /// Result can be used for comparison of proposed molecule with related molecules in series.
        /// Warning!: Result can't be used as the only prediction in the series.
        /// </summary>
        PlausibleAlways,
        /// <summary>
        /// Result should be used. 
        /// </summary>
        Suitable,
        /// <summary>
        /// Result should not be used. Warning!: Wrong use of prediction. Calculation can't work with proposed structure, 
        /// result is negligible, wrongly interpreted etc. Method should not be used. 
        /// </summary>
        Disabled
    }
}
