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
    /// The relevancy, metadata location and metadata are stored as given.
    /// </summary>
    public TbDesignationRelevancy(TbRelevancy relevancy, IReadOnlyList<string> metadataLocation, TbMetadata metadata)
    {
      Relevancy = relevancy;
      MetadataLocation = metadataLocation;
      Metadata = metadata;
    }

    /// <summary>
    /// Relevancy of the designation's data.
    /// </summary>
    public TbRelevancy Relevancy { get; }

    /// <summary>
    /// Selected designation; presented as a list with each entry corresponding to a level to access data,
    /// e.g. to access effectiveness concentration data for specific organism and environmental exposure group this list can look like
    /// EC20 > Spirodela (duckweed) > Micro-crustacea.
    /// Each item in this list should be part of list returned by DesignationValuesList (ToxBox.Docking.Addin.Api.QsarObject).
    /// </summary>
    public IReadOnlyList<string> MetadataLocation { get; }

    /// <summary>
    /// Selected metadata object. Selected as MetadataLocation represents.
    /// </summary>
    public TbMetadata Metadata { get; }
  }
}
