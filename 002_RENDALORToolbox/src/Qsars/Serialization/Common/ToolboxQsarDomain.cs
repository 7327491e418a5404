/*
 * Data contract for a model's applicability-domain texts, written as the Domain element with no
 * namespace. Members are written in their listed Order, and any null string is left out of the XML
 * because EmitDefaultValue is false.
 */
using System.Runtime.Serialization;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [DataContract(Name = RootNode, Namespace = "")]
  public class ToolboxQsarDomain
  {
    #region Const

    public const string RootNode = "Domain";

    #endregion

    [DataMember(Name = "FileName", Order = 0, EmitDefaultValue = false)]
    public string FileName { get; set; }

    [DataMember(Order = 1, EmitDefaultValue = false)]
    public string ApplicabilityDomainDescription { get; set; }

    [DataMember(Order = 2, EmitDefaultValue = false)]
    public string ApplicabilityDomainAssessmentMethod { get; set; }

    [DataMember(Order = 3, EmitDefaultValue = false)]
    public string ApplicabilityDomainAssessmentSoftwareNameVersion { get; set; }

    [DataMember(Order = 4, EmitDefaultValue = false)]
    public string ApplicabilityLimits { get; set; }

    [DataMember(Name = "ExplicitDomainExplainer", Order = 5, EmitDefaultValue = false)]
    public string ExplicitDomainExplainer { get; set; }
  }
}
