/*
 * Abstract base for object info types; derived constructors must pass TbObjectInfoFlags here.
 */
using System;

namespace Toolbox.Docking.Api.Objects
{
  [Serializable]
  public abstract class TbObjectInfo
  {
    protected TbObjectInfo(TbObjectInfoFlags flags)
    {
      ObjectFlags = flags;
    }

    public TbObjectInfoFlags ObjectFlags { get; }
  }
}
