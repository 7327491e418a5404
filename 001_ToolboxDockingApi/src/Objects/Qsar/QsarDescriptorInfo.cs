/*
 * Immutable pairing of a descriptor's TbObjectId with the TbScale its values are read in; both
 * references are stored as given.
 */
using System;
using Toolbox.Docking.Api.Units;

namespace Toolbox.Docking.Api.Objects.Qsar
{
  /// <summary>
  /// Experimental; don't use
  /// </summary>
  [Serializable]
  public sealed class QsarDescriptorInfo
  {
    public QsarDescriptorInfo(TbObjectId descriptor, TbScale descriptorUnit)
    {
      Descriptor = descriptor;
      DescriptorUnit = descriptorUnit;
    }

    public TbObjectId Descriptor { get; }
    public TbScale DescriptorUnit { get; }
  }
}
