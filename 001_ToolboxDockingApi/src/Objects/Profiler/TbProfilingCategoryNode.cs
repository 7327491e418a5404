using System;
using System.Collections.Generic;
using System.Drawing;

namespace Toolbox.Docking.Api.Objects.Profiler
{
  /// <summary>
  /// Describes single profiling category (that is a profiler counter key name).
  /// Toolbox categories have also assigned a color, ids and child nodes (that makes possible using tree hierarchies)
  /// </summary>
  [Serializable]
  // ReSharper disable once ClassTooSmall
  public sealed class TbProfilingCategoryNode
  {
    /// <summary>
    /// Null child and definition sequences become empty lists, so readers never meet null
    /// collections here.
    /// </summary>
    public TbProfilingCategoryNode(string nodeCaption, int version, Color color, string? parentNodeCaption, IEnumerable<TbProfilingCategoryNode>? childList, IEnumerable<TbToxicologicalProfilerInfoItem>? toxProfilerDefinition = null)
    {
      NodeCaption = nodeCaption;
      // The parent is kept by caption, not by reference; the tree is walked through ChildList.
      ParentCategory = parentNodeCaption;
      ChildList = childList != null ? new List<TbProfilingCategoryNode>(childList) : new();
      Version = version;
      Color = color;
      ToxProfilerDefinition = toxProfilerDefinition != null ? new List<TbToxicologicalProfilerInfoItem>(toxProfilerDefinition) : new List<TbToxicologicalProfilerInfoItem>();
    }

    /// <summary>
    /// Parent node
    /// </summary>
    public string? ParentCategory { get; }

    /// <summary>
    /// Node caption
    /// </summary>
    public string NodeCaption { get; }

    /// <summary>
    /// Node version
    /// </summary>
    public int Version { get; }

    /// <summary>
    /// Node color
    /// </summary>
    public Color Color { get; }

    /// <summary>
    /// List of hierarchy children
    /// </summary>
    public IReadOnlyList<TbProfilingCategoryNode> ChildList { get; }

    /// <summary>
    /// Always non-null; empty when no definition was supplied.
    /// </summary>
    public IReadOnlyList<TbToxicologicalProfilerInfoItem> ToxProfilerDefinition { get; }
  }
}
