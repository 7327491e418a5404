using System.Collections.Generic;

namespace Toolbox.Docking.Api.Chemical
{
  /// <summary>
  /// Interface describing supporting chemicals (means any chemicals that are not direct target of calculation).
  /// </summary>
  public interface ISuportingChemicals : IReadOnlyList<ChemicalWithData>
  {
    /// <summary>
    /// A set of chemicals that are not the direct target of the calculation, with a caption and
    /// description.
    /// </summary>
    string Caption { get; }

    string Description { get; }
  }
}
