using System;
using System.Collections.Generic;

namespace Toolbox.Docking.Api.Units
{
  /// <summary>
  /// Base class for unit intended for qualitative data.
  /// </summary>
  [Serializable]
  public abstract class TbQualitativeScale : TbScale
  {
    /// <summary>
    /// Holds a copy made in the constructor, so later changes to the caller's list do not show
    /// here.
    /// </summary>
    public IReadOnlyList<string> Labels { get; }

    /// <summary>
    /// A null labels list throws from the List constructor before the object is built.
    /// </summary>
    protected TbQualitativeScale(string name, string familyGroup, Guid identity, IReadOnlyList<string> labels) : base(name, familyGroup, identity)
    {
      // Copying decouples the scale from the caller's list; the result is only exposed as
      // read-only.
      Labels = new List<string>(labels);
    }

  }
}
