/*
 * Immutable set of descriptive strings for an object, plus an optional list of
 * TbObjectAboutTextPair label/value entries; every value is set once by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Toolbox.Docking.Api.Objects
{
  [Serializable]
  public sealed class TbObjectAbout
  {
    public TbObjectAbout(
      string description,
      string donator,
      string disclaimer,
      string authors,
      string url,
      string name,
      string helpFile,
      IEnumerable<TbObjectAboutTextPair>? additionalInfo)
    {
      Description = description;
      Donator = donator;
      Disclaimer = disclaimer;
      Authors = authors;
      Url = url;
      Name = name;
      HelpFile = helpFile;
      // ToList snapshots the extra pairs, so later changes to the source do not show here; a null
      // argument leaves AdditionalInfo null rather than empty.
      AdditionalInfo = additionalInfo?.ToList();
    }

    // ReSharper disable MemberCanBePrivate.Global

    public string Name { get; }
    public string Description { get; }
    public string Donator { get; }
    public string Disclaimer { get; }
    public string Authors { get; }
    public string Url { get; }

    public IReadOnlyList<TbObjectAboutTextPair>? AdditionalInfo { get; }

    public string HelpFile { get; }
  }
}
