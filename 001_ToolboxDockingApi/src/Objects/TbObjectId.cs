/*
 * Immutable identity of an object: caption, Guid and System.Version, stored as given.
 */
using System;

namespace Toolbox.Docking.Api.Objects
{
  /// <summary>
  /// Identification class binding together information about an object.
  /// </summary>
  [Serializable]
  public sealed class TbObjectId
  {
    public TbObjectId(string caption, Guid guid, Version version)
    {
      Caption = caption;
      Guid = guid;
      Version = version;
    }

    public string Caption { get; }

    public Guid Guid { get; }

    public Version Version { get; }

    public override string ToString()
    {
      // For Caption "Calc" and Version 1.2 this returns "Calc (version 1.2) [...]" with the Guid
      // in hyphenated form inside the brackets.
      return string.Format("{0} (version {1}) [{2}]", Caption, Version, Guid);
    }
  }
}
