using System;

namespace Toolbox.Docking.Api.Units
{
  /// <summary>
  /// Type specifying unit of data.
  /// </summary>
  [Serializable]
  public sealed class TbUnit
  {
    /// <summary>
    /// Pairs a unit string with its family; nothing here checks that the unit belongs to that
    /// family.
    /// </summary>
    public TbUnit(string familyName, string unit)
    {
      FamilyName = familyName;
      Unit = unit;
    }

    /// <summary>
    /// Group to which this unit belongs.
    /// </summary>
    public string FamilyName { get; }

    /// <summary>
    /// Unit name
    /// </summary>
    public string Unit { get; }
  }
}
