/*
 * About-info data contract for a QSAR model: name, version, authors, free texts, a help file and
 * label/value pairs. After loading, FixFilePaths resolves a relative help-file path against the
 * models folder, and FillEmptyProperties fills gaps from another instance. The explicit
 * ITbObjectAbout member exposes the XML pairs as AboutTextPair objects.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Toolbox.General.Objects;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{

  [DataContract(Name=NODENAME, Namespace="")]
  public class XmlAboutInfo : ITbObjectAbout
  {
    #region Const

    public const string NODENAME = "AboutInfo";

    #endregion

    [DataMember(Order = 0, EmitDefaultValue = false, Name="Name")]
    public string Name { get; set; }

    [DataMember(Order = 1, EmitDefaultValue = false, Name="Version")]
    public string Version { get; set; }

    /// <summary>
    /// Authors of the QSAR model
    /// </summary>
    [DataMember(Order = 2, EmitDefaultValue = false, Name="Authors")]
    public string Authors { get; set; }

    [DataMember(Order = 3, EmitDefaultValue = false, Name="Donator")]
    public string Donator { get; set; }

    /// <summary>
    /// (Legal) Disclaimer for the QSAR model
    /// </summary>
    [DataMember(Order = 4, EmitDefaultValue = false, Name="Disclaimer")]
    public string Disclaimer { get; set; }

    /// <summary>
    /// Link to (more) information
    /// </summary>
    [DataMember(Order = 5, EmitDefaultValue = false, Name="URL")]
    public string Url { get; set; }

    [DataMember(Order = 6, EmitDefaultValue = false, Name = "Description")]
    public string Description { get; set; }

    [DataMember(Order = 7, EmitDefaultValue = false, Name = "AdditionalTextPairs")]
    public XmlAdditionalTextPairs AdditionalInfo { get; set; }

    [DataMember(Order = 8, EmitDefaultValue = false, Name = "HelpFile")]
    public string HelpFile { get; set; }

    /// <summary>
    /// A relative help-file name is resolved against qsarsFolder, so help.pdf becomes that folder's
    /// help.pdf. If the resulting file does not exist, the method throws after HelpFile has already
    /// been changed. A rooted HelpFile comes back unchanged from Path.Combine.
    /// </summary>
    public void FixFilePaths(string qsarsFolder)
    {
      if (string.IsNullOrWhiteSpace(HelpFile)) return;
      // Absolute URIs such as web links are left as they are and are never checked for existence.
      if (System.Uri.IsWellFormedUriString(HelpFile, System.UriKind.Absolute)) return; // it's a url

      HelpFile = Path.Combine(qsarsFolder, HelpFile);
      
      if (!File.Exists(HelpFile)) throw new System.ArgumentException("Invalid file name: " + HelpFile);
    }

    IReadOnlyList<AboutTextPair> ITbObjectAbout.AdditionalInfo
    {
      get
      {
        // A new list is built on every read, so callers cannot change AdditionalInfo through it.
        // When there are no pairs, the result is an empty list, never null.
        var info = new List<AboutTextPair>();
        if (AdditionalInfo == null) return info;
        info.AddRange(AdditionalInfo.Select(tp => new AboutTextPair(tp.Label, tp.Value)));
        return info;
      }
    }

    /// <summary>
    /// Only null or empty strings take the other object's value, so whitespace counts as set. Pairs
    /// are merged by exact label match: existing labels win, and the added pairs are the same
    /// objects as in other, not copies.
    /// </summary>
    public void FillEmptyProperties(XmlAboutInfo other)
    {
      if (other == null) return;
      if (string.IsNullOrEmpty(this.Name)) Name = other.Name;
      if (string.IsNullOrEmpty(this.Version)) Version = other.Version;
      if (string.IsNullOrEmpty(this.Authors)) Authors = other.Authors;
      if (string.IsNullOrEmpty(this.Donator)) Donator = other.Donator;
      if (string.IsNullOrEmpty(this.Disclaimer)) Disclaimer = other.Disclaimer;
      if (string.IsNullOrEmpty(this.Url)) Url = other.Url;
      if (string.IsNullOrEmpty(this.Description)) Description = other.Description;
      if (string.IsNullOrEmpty(this.HelpFile)) HelpFile = other.HelpFile;

      if (other.AdditionalInfo != null && other.AdditionalInfo.Count > 0)
      {
        if (AdditionalInfo == null) AdditionalInfo=new XmlAdditionalTextPairs();
        foreach (var textPair in other.AdditionalInfo)
        {
          if (!AdditionalInfo.Any(tp => tp.Label.Equals(textPair.Label)))
          {
            AdditionalInfo.Add(textPair);
          }
        }
      }
    }
  }
}
