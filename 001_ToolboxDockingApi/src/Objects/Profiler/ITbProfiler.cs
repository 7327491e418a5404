using System.Collections.Generic;

using Toolbox.Docking.Api.Control;

namespace Toolbox.Docking.Api.Objects.Profiler
{
    /// <summary>
    /// Module that mapping chemical to categories. Categories are observations, actions found in chemical structure.
    /// </summary>
    public interface ITbProfiler : ITbObject
    {
        /// <summary>
        /// Collect all assigned categories.
        /// </summary>
        /// <param name="target">Chemical structure.</param>
        /// <returns>Assigned category keys.</returns>
        IEnumerable<string> GetCategoriesOf(ITbBasket target);
    }
}
