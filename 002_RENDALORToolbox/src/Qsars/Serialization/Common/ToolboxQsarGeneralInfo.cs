/*
 * General model information as the GeneralInfo data contract: eight optional strings, written in
 * order and dropped when null.
 */
using System.Runtime.Serialization;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [DataContract(Name=RootNode, Namespace="")]
  public class ToolboxQsarGeneralInfo
  {
    #region Const

    public const string RootNode = "GeneralInfo";

    #endregion

    [DataMember(Order = 0, EmitDefaultValue = false, Name = "Name")]
    public string Name { get; set; }

    [DataMember(Order = 1, EmitDefaultValue = false, Name = "Type")]
    public string Type { get; set; }

    [DataMember(Order = 2, EmitDefaultValue = false, Name = "ChemicalClass")]
    public string ChemicalClass { get; set; }
    
    /// <summary>
    /// Stored under the element Version, not ModelVersion.
    /// </summary>
    [DataMember(Order=3, EmitDefaultValue = false, Name="Version")]
    public string ModelVersion { get; set; }
    
    /// <summary>
    /// The development date is plain text and is never parsed as a date, so any format round-trips
    /// unchanged.
    /// </summary>
    [DataMember(Order=4, EmitDefaultValue = false, Name="DevelopmentDate")]
    public string DevelopmentDate { get; set; }

    [DataMember(Order=5, EmitDefaultValue = false, Name="Software")]
    public string Software { get; set; }

    /// <summary>
    /// The element name OtherQMRFs differs in case from the property name.
    /// </summary>
    [DataMember(Order = 6, EmitDefaultValue = false, Name = "OtherQMRFs")]
    public string OtherQmrFs { get; set; }

    [DataMember(Order = 7, EmitDefaultValue = false, Name = "RelatedModels")]
    public string RelatedModels { get; set; }
  }
}
