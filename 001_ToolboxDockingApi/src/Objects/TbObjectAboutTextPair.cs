/*
 * Immutable label/value string pair for TbObjectAbout.AdditionalInfo; readonly private fields back
 * the two getters.
 */
using System;

namespace Toolbox.Docking.Api.Objects
{
  [Serializable]
  public sealed class TbObjectAboutTextPair
  {
    private readonly string _label;

    private readonly string _value;

    public TbObjectAboutTextPair(string label, string value)
    {
      _label = label;
      _value = value;
    }

    public string Label => _label;

    public string Value => _value;
  }
}
