using System;

namespace Toolbox.Docking.Api.Objects.Metabolism
{
    /// <summary>
    /// Flag of metabolism declaration.
    /// </summary>
    [Serializable]
    public enum MetabolismFlags
    {
        /// <summary>
        /// Observed metabolites. Products choisen from data.
        /// </summary>
        Observed,
        /// <summary>
        /// Simulated metabolites. Products are calculated.
        /// </summary>
        Simulated
    }
}
