using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Toolbox.Docking.Api.Objects;

namespace Toolbox.Docking.Api.Objects.Profiler
{
  [Serializable]
  // ReSharper disable once ClassTooSmall
  public sealed class TbProfilingCategories
  {
    private readonly List<TbProfilingCategoryNode> _childList;

    /// <summary>
    /// Creates new instance
    /// </summary>
    /// <param name="categories">Categories hierarchy as an list of root nodes</param>
    /// <param name="counterCategory">
    /// The name of the category under which the user wants to add his custom
    /// counters
    /// </param>
    public TbProfilingCategories(IEnumerable<TbProfilingCategoryNode>? categories, string counterCategory)
    {
      _childList = new List<TbProfilingCategoryNode>();
      if (categories != null)
        _childList.AddRange(categories);
      CounterCategory = counterCategory;
    }

    /// <summary>
    /// Creates new instance
    /// </summary>
    /// <param name="categories">Categories hierarchy as an list of root nodes</param>
    /// <param name="version"></param>
    /// <param name="counterCategory">
    /// The name of the category under which the user wants to add his custom
    /// counters
    /// </param>
    public TbProfilingCategories(IEnumerable<string> categories, int version, string counterCategory)
      : this(null, counterCategory)
    {
      // Single-node categories - otherwise value is echoed as parent
      _childList.AddRange(categories.Select(cat =>
        new TbProfilingCategoryNode(cat, version, Color.Black, "", null)));
    }

    /// <summary>
    /// Dynamic list of categories (informal feature)
    /// </summary>
    public string CounterCategory { get; }

    // ReSharper disable once UnusedMember.Global
    public IReadOnlyList<TbProfilingCategoryNode> ChildList => _childList;
  }
}
