/*
 * Profiler description: TbObjectInfo keeps the object flags; this class adds profiler flags,
 * category type, category names and a counter category.
 */
using System;
using System.Collections.Generic;

namespace Toolbox.Docking.Api.Objects.Profiler
{
  [Serializable]
  public sealed class TbProfilerInfo : TbObjectInfo
  {
    public TbProfilerInfo(
      TbObjectInfoFlags objFlags,
      ProfilerFlags profilerFlags,
      TbCategoryType profilerType,
      IEnumerable<string> allCategories,
      string counterCategory)
      : base(objFlags)
    {
      ProfilerFlags = profilerFlags;
      ProfilerType = profilerType;

      // Copies the names into a new list, enumerating the sequence once; a null sequence throws
      // ArgumentNullException.
      AllCategories = new List<string>(allCategories);
      CounterCategory = counterCategory;
    }

    public TbCategoryType ProfilerType { get; }

    public IReadOnlyList<string> AllCategories { get; }

    public string CounterCategory { get; }

    public ProfilerFlags ProfilerFlags { get; }
  }
}
