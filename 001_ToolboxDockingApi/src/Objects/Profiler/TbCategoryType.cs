using System;

namespace Toolbox.Docking.Api.Objects.Profiler
{
    /// <summary>
    /// Category of profiler.
    /// </summary>
    [Serializable]
    public enum TbCategoryType
    {
        /// <summary>
        /// From implementation internals. 
        /// </summary>
        Predefined,
        /// <summary>
        /// Mechanistic approach.
        /// </summary>
        Mechanistic,
        /// <summary>
        /// Empiric approach.
        /// </summary>
        Empiric,
        /// <summary>
        /// From resources or options context.
        /// </summary>
        Custom,
        /// <summary>
        /// From FDA CAESAR project.
        /// </summary>
        Toxicological,
        /// <summary>
        /// Regulatory value. EPA RfD, CA Prop65 NSRL,...  
        /// </summary>
        CtEndpointSpecific,
        /// <summary>
        /// Data from internal database.
        /// </summary>
        ExperimentalData,
#pragma warning disable CS1591 
        /// <summary>
        /// Sits apart from the sequential members at 100 so values added later after
        /// ExperimentalData can keep counting up without colliding with it. Serialized values
        /// depend on these numbers, so inserting members above shifts every later value.
        /// </summary>
        Unknown = 100
#pragma warning restore CS1591 
    }
}
