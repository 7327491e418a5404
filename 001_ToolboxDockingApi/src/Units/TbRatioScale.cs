using System;

namespace Toolbox.Docking.Api.Units
{
  /// <summary>
  /// Type representing unit of continuous data.
  /// </summary>
  [Serializable]
  public sealed class TbRatioScale : TbScale
  {
    /// <summary>
    /// Initialises new unit
    /// </summary>
    /// <param name="baseUnit">Base unit (SI).</param>
    /// <param name="name"></param>
    /// <param name="familyGroup"></param>
    /// <param name="identity"></param>
    public TbRatioScale(string name, string familyGroup, Guid identity, string baseUnit) : base(name, familyGroup, identity)
    {
      // Null is rejected, but an empty string is accepted and used by EmptyRatioScale.
      BaseUnit = baseUnit
        ?? throw new ArgumentException("TbRatioScale base unit cannot be null!");
    }
    /// <summary>
    /// Initialises new unit from existing one (copying famility, identity and names) 
    /// with different base unit.
    /// </summary>
    public TbRatioScale(TbRatioScale fromScale, string baseUnit)
      : this(fromScale.Name, fromScale.FamilyGroup, fromScale.Identity, baseUnit)
    {
    }

    /// <summary>
    /// The base unit of this group.
    /// </summary>
    public string BaseUnit { get; }
  }
}
