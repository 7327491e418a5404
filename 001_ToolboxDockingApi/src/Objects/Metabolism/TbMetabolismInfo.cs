using System;

namespace Toolbox.Docking.Api.Objects.Metabolism
{
  [Serializable]
  public sealed class TbMetabolismInfo : TbObjectInfo
  {
    /// <summary>
    /// Type of metabolism model
    /// </summary>
    public readonly MetabolismFlags MetabolismType;

    /// <summary>
    /// Product name in case of metabolism product profiler
    /// </summary>
    public readonly string? ProductName;

    /// <summary>
    /// Product name may be null for models that are not product profilers.
    /// </summary>
    public TbMetabolismInfo(TbObjectInfoFlags objFlags, MetabolismFlags metabolismType, string productName)
      : base(objFlags)
    {
      MetabolismType = metabolismType;
      ProductName = productName;
    }
  }
}
