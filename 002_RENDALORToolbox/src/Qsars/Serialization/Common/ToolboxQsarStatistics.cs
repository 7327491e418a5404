/*
 * Training and test set counts for IToolboxModelStatistics as a Statistic data contract. Each
 * count is nullable: null is left out of the XML and reads back as null, while zero is written
 * because it differs from the default.
 */
using Toolbox.General.Objects.Qsars;
using System.Runtime.Serialization;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [DataContract(Name="Statistic", Namespace="")]
  public class ToolboxQsarStatistics : IToolboxModelStatistics
  {
    [DataMember(Order = 0, EmitDefaultValue = false, Name = "TrainingSetCount")]
    public int? TrainingSetCount { get; set; }

    [DataMember(Order = 1, EmitDefaultValue = false, Name = "TrainingSetDataCount")]
    public int? TrainingSetDataCount { get; set; }

    [DataMember(Order = 2, EmitDefaultValue = false, Name = "TestSetCount")]
    public int? TestSetCount { get; set; }

    [DataMember(Order = 3, EmitDefaultValue = false, Name = "TestSetDataCount")]
    public int? TestSetDataCount { get; set; }
  }
}
