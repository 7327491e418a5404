/*
 * Endpoint block of a QSAR model as a data contract implementing IToolboxQsarEndpoint. It holds
 * eight optional strings in fixed order, and each one is left out of the XML when null.
 */
using System.Runtime.Serialization;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects.Qsars;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [DataContract(Name=RootNode, Namespace="")]
  public class ToolboxQsarEndpoint : IToolboxQsarEndpoint
  {
    #region Const
    public const string RootNode = "Endpoint";
    #endregion

    /// <summary>
    /// The Name property is written and read under the element name Endpoint, so renaming the
    /// property in code does not change the XML.
    /// </summary>
    [DataMember(Order = 0,Name="Endpoint",EmitDefaultValue = false)]
    public string Name { get; set; }

    [DataMember(Order = 1, Name="Units", EmitDefaultValue = false)]
    public string Units { get; set; }

    [DataMember(Order = 2, Name="Scale", EmitDefaultValue = false)]
    public string Scale { get; set; }

    [DataMember(Order = 3, Name = "Species", EmitDefaultValue = false)]
    public string Species { get; set; }

    [DataMember(Order = 4, Name = "ExperimentalProtocol", EmitDefaultValue = false)]
    public string ExperimentalProtocol { get; set; }

    [DataMember(Order = 5, Name = "Comments", EmitDefaultValue = false)]
    public string Comments { get; set; }

    [DataMember(Order = 6, Name = "DataQuality", EmitDefaultValue = false)]
    public string DataQuality { get; set; }

    [DataMember(Order = 7, Name = "DependentVariable", EmitDefaultValue = false)]
    public string DependentVariable { get; set; }
  }
}
