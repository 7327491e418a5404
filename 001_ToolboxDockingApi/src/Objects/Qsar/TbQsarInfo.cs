using System;
using Toolbox.Docking.Api.Units;

namespace Toolbox.Docking.Api.Objects.Qsar
{
  /// <summary>
  /// Class that describes ISqar.<br />
  /// It binds results on chemical """management""" together from group (understand answering is one of them .. e.g. mathematical model).
  /// Error information should be sent as exceptions; this class just holds status and a few other possibly needed information.
  /// </summary>
  [Serializable]
  public sealed class TbQsarInfo : TbObjectInfo
  {
    /// <summary>
    /// Public readonly field rather than a property; the unit is fixed when the object is built.
    /// </summary>
    public readonly TbUnit Unit;
    public TbQsarInfo(TbObjectInfoFlags objFlags, TbUnit unit) : base(objFlags)
    {
      Unit = unit;
    }
  }
}
