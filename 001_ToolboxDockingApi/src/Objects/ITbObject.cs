using System;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Module created by a factory; the host disposes it when the work is done.
    /// </summary>
    public interface ITbObject : IDisposable
    {
    }
}
