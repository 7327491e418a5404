/*
 * Named text and numeric metadata for TbDescribedData, held as two optional read-only
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Toolbox.Docking.Api.Data
{
  /// <summary>
  /// Type of data describing other data and information about them.
  /// </summary>
  [Serializable]
  public sealed class TbMetadata
  {
    public TbMetadata(
      IReadOnlyDictionary<string, string>? stringMetadata,
      IReadOnlyDictionary<string, TbData>? valueMetadata)
    {
      // ToDictionary copies each map, so later edits to the caller's dictionary do not show here;
      // a null argument leaves the property null, not empty.
      ValueMetadata = valueMetadata?.ToDictionary(kv => kv.Key, kv => kv.Value);
      StringMetadata = stringMetadata?.ToDictionary(kv => kv.Key, kv => kv.Value);
    }

    public IReadOnlyDictionary<string, string>? StringMetadata { get; }

    public IReadOnlyDictionary<string, TbData>? ValueMetadata { get; }
  }
}
