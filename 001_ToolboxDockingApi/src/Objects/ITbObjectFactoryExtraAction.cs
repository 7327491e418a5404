using System.Collections.Generic;

using Toolbox.Docking.Api.ExtraActions;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Provides actions targeted to specific chemical or object.
    /// </summary>
    public interface ITbObjectFactoryExtraAction : ITbObjectFactory
    {
        /// <summary>
        /// Enumerate provided actions.
        /// </summary>
        /// <returns>Definitions of extra actions.</returns>
        IEnumerable<TbExtraActionDefinition> GetExtraActions();
    }
}
