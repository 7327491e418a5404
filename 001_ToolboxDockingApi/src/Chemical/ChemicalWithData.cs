using System;
using System.Collections.Generic;
using Toolbox.Docking.Api.Data;

namespace Toolbox.Docking.Api.Chemical
{
  [Serializable]
  public sealed class ChemicalWithData
  {
    /// <summary>
    /// CAS number.
    /// </summary>
    public long CasNumber { get; }

    /// <summary>
    /// Chemicals names.
    /// </summary>
    public IReadOnlyList<string> ChemicalNames { get; }

    /// <summary>
    /// SMILES code.
    /// </summary>
    public string Smiles { get; }

    /// <summary>
    /// Values on axis x.
    /// </summary>
    public TbDescribedData[] XValues { get; }

    /// <summary>
    /// Values on axis y.
    /// </summary>
    public TbDescribedData YValue { get; }

    /// <summary>
    /// Create instance of this object.
    /// </summary>
    /// <param name="cas">Chemicals CAS number</param>
    /// <param name="names">Chemicals names</param>
    /// <param name="smiles">Chemicals SMILES</param>
    /// <param name="xValues">Values for axis x using described data</param>
    /// <param name="yValue">Values for axis y using described data</param>
    public ChemicalWithData(long cas, IEnumerable<string> names, string smiles,
      TbDescribedData[] xValues, TbDescribedData yValue)
    {
      // CAS number is held as a long with no check digit validation.
      CasNumber = cas;
      ChemicalNames = new List<string>(names);
      Smiles = smiles;
      // The x-values array is kept by reference, not copied, unlike the names list.
      XValues = xValues;
      YValue = yValue;
    }
  }
}
