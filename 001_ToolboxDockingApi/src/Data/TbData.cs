using System;
using Toolbox.Docking.Api.Units;

#nullable enable

namespace Toolbox.Docking.Api.Data
{
  /// <summary>
  /// Class defining raw numerical value and quantity; min and max ranges.
  /// The value is presented as <b>Nullable&lt;double></b> - this is due to well known state here, when some data
  /// is missing or system doesn't have inforamation whatsoever <i>something</i> should be stated there.
  /// The most satisfying value for <i>invalid state value</i> is <b>NaN</b>, but due to implementation in model NaN is
  /// often sent and propagated through Toolbox, its meaning couldn't be changed to "missing value". As a result of that
  /// NaN means <b>Invalid value</b>, that is sent when calculator yield a value, that is not considered as valid value.
  /// Value updates to contain <b>Nullable&lt;double></b> will be postponed due to errors that raises from the new model of
  /// .Net 6.0.*; those errors has to be treated with great care (And it seems that they are not, so finish will take
  /// significant time).
  /// </summary>
  [Serializable]
  public sealed class TbData : TbScalarData
  {
    /// <summary>
    /// Copies the scalar part only, so min and max stay null and their qualifiers keep the enum
    /// default.
    /// </summary>
    public TbData(TbScalarData scalarData) : base(scalarData)
    {
    }

    public TbData(TbUnit unit, double? value) : base(unit, value)
    {
    }

    public TbData(TbUnit unit, double? value, TbDataQualifier qualifier) : base(unit, value, qualifier)
    {
    }

    /// <summary>
    /// Range bounds each carry their own qualifier, separate from the qualifier of the central
    /// value.
    /// </summary>
    public TbData(
      TbUnit unit,
      double? value,
      TbDataQualifier qualifier,
      double? minValue,
      TbDataQualifier minQualifier,
      double? maxValue,
      TbDataQualifier maxQualifier)
      : base(unit, value, qualifier)
    {
      MinValue = minValue;
      MinQualifier = minQualifier;
      MaxValue = maxValue;
      MaxQualifier = maxQualifier;
    }

    /// <summary>
    /// Null means no bound was given; NaN, by the class rule, means an invalid value.
    /// </summary>
    public double? MinValue { get; }
    public TbDataQualifier MinQualifier { get; }
    public double? MaxValue { get; }
    public TbDataQualifier MaxQualifier { get; }
  }
}
