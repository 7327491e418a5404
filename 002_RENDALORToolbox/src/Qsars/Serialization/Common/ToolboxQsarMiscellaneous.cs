/*
 * Miscellaneous QMRF texts of a model as the Miscellaneous data contract. Members are written in
 * Order 1 through 15, and null entries are left out.
 */
using System;
using System.Runtime.Serialization;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [DataContract(Name = RootNode, Namespace = "")]
  public class ToolboxQsarMiscellaneous
  {
    #region Const

    public const string RootNode = "Miscellaneous";

    #endregion

    [DataMember(Order = 1, EmitDefaultValue = false)]
    public string MechanisticBasis { get; set; }

    [DataMember(Order = 2, EmitDefaultValue = false)]
    public string PrioriPosteriori { get; set; }

    [DataMember(Order = 3, EmitDefaultValue = false)]
    public string OtherInterpretationInfo { get; set; }

    [DataMember(Order = 4, EmitDefaultValue = false)]
    public string SupportingInfo { get; set; }

    [DataMember(Order = 5, EmitDefaultValue = false)]
    public string Comments { get; set; }

    [DataMember(Order = 6, EmitDefaultValue = false)]
    public string References { get; set; }

    [DataMember(Order = 7, EmitDefaultValue = false)]
    public string Bibliography { get; set; }

    /// <summary>
    /// EmitDefaultValue false leaves out DateTime.MinValue, the default, so an unset drafting date
    /// is absent from the XML and reads back as that same value.
    /// </summary>
    [DataMember(Order = 8, EmitDefaultValue = false)]
    public DateTime QmrfDateOfDrafting { get; set; }

    [DataMember(Order = 9, EmitDefaultValue = false)]
    public string QmrfUpdates { get; set; }

    /// <summary>
    /// Unlike the drafting date, update dates are free text and are not parsed.
    /// </summary>
    [DataMember(Order = 10, EmitDefaultValue = false)]
    public string DateOfQmrfUpdates { get; set; }

    [DataMember(Order = 11, EmitDefaultValue = false)]
    public string ModelDevelopersNamesContacts { get; set; }

    [DataMember(Order = 12, EmitDefaultValue = false)]
    public string QmrfAuthorsNamesContacts { get; set; }

    /// <summary>
    /// Both link fields are plain strings, and nothing here checks that they are well-formed URLs.
    /// </summary>
    [DataMember(Order = 13, EmitDefaultValue = false)]
    public string UrlLinkToQmrfFile { get; set; }

    [DataMember(Order = 14, EmitDefaultValue = false)]
    public string ModelInformationAvailability { get; set; }

    [DataMember(Order = 15, EmitDefaultValue = false)]
    public string UrlLinkInfo { get; set; }
  }
}
