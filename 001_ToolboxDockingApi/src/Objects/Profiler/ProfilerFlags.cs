using System;

namespace Toolbox.Docking.Api.Objects.Profiler
{
    /// <summary>
    /// Profiler behaviour specification.
    /// </summary>
    [Serializable]
    [Flags]
    public enum ProfilerFlags
    {
        /// <summary>
        /// No flags.
        /// </summary>
        None = 0,
        /// <summary>
        /// Categories are independent.
        /// </summary>
        IndependentCategories = 0x1,
        /// <summary>
        /// Categories are organized to hierarchy model.
        /// </summary>
        HierarchicalCategories = 0x2,
        /// <summary>
        /// Categories are decision tree leaves.
        /// </summary>
        DecisionTree = 0x4,
        /// <summary>
        /// Order of categories is significant.
        /// </summary>
        OrderedCategories = 0x8,
        /// <summary>
        /// True when the profiler is domain checker too.
        /// </summary>
        CanAddDomain = 0x10,
    }
}
