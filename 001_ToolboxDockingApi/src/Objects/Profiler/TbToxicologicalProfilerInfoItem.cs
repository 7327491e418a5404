using System;
using System.Collections.Generic;

namespace Toolbox.Docking.Api.Objects.Profiler
{
  /// <summary>
  /// Class helping to parametrize and visually inform toxicological profilers about
  /// their defintion (CSN schemas or some different).
  /// This should be used for knowing how to produce XML that will "propagate" this information through client application to different profilers.
  /// The main functionality is defined here.
  /// </summary>
  [Serializable]
  public sealed class TbToxicologicalProfilerInfoItem
  {
    public string Label { get; }

    public string? Value { get; }

    /// <summary>
    /// A null children sequence becomes an empty list, so leaf items and childless nodes look the
    /// same.
    /// </summary>
    public TbToxicologicalProfilerInfoItem(string label, string? value, IEnumerable<TbToxicologicalProfilerInfoItem>? childs)
    {
      Label = label;
      Value = value;
      Children = childs == null ? new List<TbToxicologicalProfilerInfoItem>() : new List<TbToxicologicalProfilerInfoItem>(childs);
    }

    public IReadOnlyList<TbToxicologicalProfilerInfoItem> Children { get; }
  }
}
