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
  public class TbScalarData
  {
    public TbUnit Unit { get; }
    /// <summary>
    /// Null means a missing value, and NaN means a value a calculator gave that is not valid.
    /// </summary>
    public double? Value { get; }
    public TbDataQualifier Qualifier { get; }

    /// <summary>
    /// Copies the values from another instance; the unit object itself is shared, not duplicated.
    /// </summary>
    public TbScalarData(TbScalarData data)
    {
      Unit = data.Unit;
      Value = data.Value;
      Qualifier = data.Qualifier;
    }
    public TbScalarData(TbUnit unit, double? value)
    {
      Unit = unit;
      Value = value;
      // Without an explicit qualifier the value is taken as plain, with None.
      Qualifier = TbDataQualifier.None;
    }

    public TbScalarData(TbUnit unit, double? value, TbDataQualifier qualifier)
    {
      Unit = unit;
      Value = value;
      Qualifier = qualifier;
    }
  }
}
