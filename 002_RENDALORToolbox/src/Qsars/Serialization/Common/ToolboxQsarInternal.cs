/*
 * Internal flags for a model: whether it is a toolbox QSAR, its type text and a Guid. With
 * EmitDefaultValue false, false and an empty Guid are not written, and they read back as those
 * same defaults.
 */
using System;
using System.Runtime.Serialization;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [DataContract(Name = RootNode, Namespace = "")]
  public class ToolboxQsarInternal
  {
    #region Constants

    public const string RootNode = "Internal";

    #endregion

    [DataMember(Order = 0, EmitDefaultValue = false)]
    public bool IsToolboxQsar { get; set; }

    [DataMember(Name="Type", Order = 1, EmitDefaultValue = false)]
    public string ToolboxType { get; set; }

    [DataMember(Order = 2, EmitDefaultValue = false)]
    public Guid Guid { get; set; }
  }
}
