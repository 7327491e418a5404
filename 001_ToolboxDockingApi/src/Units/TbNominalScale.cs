using System;
using System.Collections.Generic;

namespace Toolbox.Docking.Api.Units
{
  /// <summary>
  /// Type representing a nominal type, stored as a string
  /// </summary>
  [Serializable]
  public sealed class TbNominalScale : TbQualitativeScale
  {
    /// <summary>
    /// Nominal labels carry no order; the list keeps the order the caller gave, but position has no
    /// meaning here.
    /// </summary>
    public TbNominalScale(string name, string familyGroup, Guid identity, IReadOnlyList<string> labels) : base(name, familyGroup, identity, labels)
    {}
  }
}
