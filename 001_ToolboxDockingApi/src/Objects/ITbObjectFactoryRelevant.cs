using System.Collections.Generic;

using Toolbox.Docking.Api.Relevancy;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Object can check relevancy.
    /// </summary>
    public interface ITbObjectFactoryRelevant: ITbObjectFactory
    {
        /// <summary>
        /// Predefined relevancy checking.
        /// </summary>
        IEnumerable<TbDesignationRelevancy> Relevancies { get; }

    }
}
