/*
 * Kinds of substance for Chemical.ChemicalType; explicit values pin each member's number, and
 * Unknown is the zero default.
 */
using System;

namespace Toolbox.Docking.Api.Chemical
{
  [Serializable]
  public enum ChemicalType
  {
    /// <summary>
    /// Please use "Other"
    /// </summary>
    Unknown = 0x00,
    MonoConstituent = 0x01,
    MultiConstituent = 0x02,
    Polymer = 0x03,
    Uvcb = 0x04,
    Microorganism = 0x05,
    MetaboliteSet = 0x64,
    TautomericSet = 0x65,
    Other = 0xFF
  }
}
