using Toolbox.Docking.Api.Control;

namespace Toolbox.Docking.Api.Objects.Profiler
{
    /// <summary>
    /// Create predefined category provider.
    /// </summary>
    public interface ITbProfilerFactory : ITbObjectFactory
    {
        /// <summary>
        /// Profiler type declaration.
        /// </summary>
        TbCategoryType ProfilerType { get; }

        /// <summary>
        /// Defined categories. Categories of assigned category can be some of this categories.
        /// </summary>
        TbProfilingCategories AllCategories { get; }

        /// <summary>
        /// Flag of profiler.
        /// </summary>
        ProfilerFlags ProfilerFlags { get; }

        /// <summary>
        /// Explanation why to assign category.
        /// </summary>
        /// <param name="category">Category key.</param>
        /// <returns>Explanation text some default message when missing.</returns>
        string GetLiteratureForCategory(string category);

        /// <summary>
        /// Create profiler module.
        /// </summary>
        /// <param name="task">Package of information about calculation context.</param>
        /// <returns><see cref="ITbProfiler"/></returns>
        ITbProfiler GetProfiler(ITbWorkTask task);
    }
}
