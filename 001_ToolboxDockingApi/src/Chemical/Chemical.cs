/*
 * Immutable, serializable chemical record: a Guid identity, a ChemicalType and SMILES text, all
 * fixed by the constructor.
 */
using System;

namespace Toolbox.Docking.Api.Chemical
{
  [Serializable]
  public sealed class Chemical
  {
    public Chemical(Guid uniqueId, ChemicalType substanceType, string smiles)
    {
      UniqueId = uniqueId;
      ChemicalType = substanceType;
      Smiles = smiles;
    }

    public Guid UniqueId { get; }

    public ChemicalType ChemicalType { get; }

    public string Smiles { get; }
  }
}
