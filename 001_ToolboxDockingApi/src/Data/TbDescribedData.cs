using System;

namespace Toolbox.Docking.Api.Data
{
  /// <summary>
  /// Type combining together data and metadata.
  /// </summary>
  [Serializable]
  public sealed class TbDescribedData
  {
    /// <summary>
    /// Pairs a value with its metadata; both are stored as given.
    /// </summary>
    public TbDescribedData(TbData data, TbMetadata metadata)
    {
      Data = data;
      Metadata = metadata;
    }

    public TbData Data { get; }

    public TbMetadata Metadata { get; }
  }
}
