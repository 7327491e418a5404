using System;
using System.Collections.Generic;
using Toolbox.Docking.Api.Data;

namespace Toolbox.Docking.Api.Relevancy
{
  /// <summary>
  /// Presents designation and its value.
  /// </summary>
  [Serializable]
  public class TbDesignationRelevancy
  {
    /// <summary>
    /// These properties have no setter and no constructor assigns them, so instances built here
    /// keep null despite the non-null type.
    /// </summary>
    public TbRelevancy Relevancy { get; } = null!;

    /// <summary>
    /// Selected designation; presented as a list with each entry corresponding to a level to access data,
    /// e.g. to access effectiveness concentration data for specific organism and environmental exposure group this list can look like
    /// EC20 > Spirodela (duckweed) > Micro-crustacea.
    /// Each item in this list should be part of list returned by DesignationValuesList (ToxBox.Docking.Addin.Api.QsarObject).
    /// </summary>
    public IReadOnlyList<string> MetadataLocation { get; } = null!;

    /// <summary>
    /// Selected metadata object. Selected as MetadataLocation represents.
    /// </summary>
    public TbMetadata Metadata { get; } = null!;
  }
}
