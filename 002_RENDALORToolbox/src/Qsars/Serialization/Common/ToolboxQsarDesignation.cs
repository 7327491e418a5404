/*
 * Designation contract under the root name Designation. The parameterless constructor serves
 * deserialization, and the other passes a rigid path and a description to XmlDesignation for
 * conversion.
 */
using System.Runtime.Serialization;
using Toolbox.General.EndpointTree;
using Toolbox.General.Metadata;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [DataContract(Name = RootNode, Namespace = "")]
  public class ToolboxQsarDesignation : XmlDesignation
  {
    #region Const
    public const string RootNode = "Designation";
    #endregion 

    #region Constructor

    public ToolboxQsarDesignation()
    {
      
    }

    public ToolboxQsarDesignation(IRigidPath rigidPath, IDescription description)
      :base(rigidPath,description)
    {
    }

    #endregion
  }
}
