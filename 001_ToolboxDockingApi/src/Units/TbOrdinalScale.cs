using System;
using System.Collections.Generic;

namespace Toolbox.Docking.Api.Units
{
  /// <summary>
  /// Type representing unit with ordinal data.
  /// Ordinal data is similar to nominal data with respect to them being used to distinguish between different classes of data, but are distinct in that they have a natural ordering.
  /// Values must be supplied as an ordered list.
  /// </summary>
  [Serializable]
  public sealed class TbOrdinalScale : TbQualitativeScale
  {
    /// <summary>
    /// Labels are expected in their natural order, so a label's position in the list is its rank.
    /// </summary>
    public TbOrdinalScale(string name, string familyGroup, Guid identity, IReadOnlyList<string> labels) : base(name, familyGroup, identity, labels)
    {}
  }
}
