/*
 * Calculator description: TbObjectInfo keeps the object flags, and this class adds a TbUnit and
 * CalculatorFlags as readonly fields set once.
 */
using System;
using Toolbox.Docking.Api.Units;

namespace Toolbox.Docking.Api.Objects.Calculator
{
  /// <summary>
  /// Class describing calculator (info class)
  /// </summary>
  [Serializable]
  public sealed class TbCalculatorInfo : TbObjectInfo
  {
    public readonly TbUnit Unit;
    public readonly CalculatorFlags Flags;
    public TbCalculatorInfo(TbObjectInfoFlags objFlags, TbUnit unit, CalculatorFlags flags) : base(objFlags)
    {
      Unit = unit;
      Flags = flags;
    }
  }
}
