/*
 * Same about-info contract as XmlAboutInfo, written under the root name AboutInfo with no XML
 * namespace.
 */
using System.Runtime.Serialization;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [DataContract(Name=RootNode, Namespace="")]
  public class ToolboxQsarAboutInfo : XmlAboutInfo
  {
    #region Const

    public const string RootNode = "AboutInfo";

    #endregion
  }
}
