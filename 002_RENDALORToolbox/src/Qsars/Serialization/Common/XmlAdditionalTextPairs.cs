/*
 * XML shape for label/value pairs: the collection is written as AdditionalTextPairs, with one
 * TextPair element per item holding Label and then Value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [CollectionDataContract(Name = "AdditionalTextPairs", Namespace = "", ItemName = "TextPair")]
  public class XmlAdditionalTextPairs : List<XmlTextPair>
  {
  }

  [DataContract(Name = "TextPair", Namespace = "")]
  public class XmlTextPair
  {
    [DataMember(Order = 0, Name = "Label")]
    public string Label { get; set; }

    [DataMember(Order = 1, Name = "Value")]
    public string Value { get; set; }
  }
}
