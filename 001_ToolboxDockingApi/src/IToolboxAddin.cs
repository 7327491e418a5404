using System.Collections.Generic;
using Toolbox.Docking.Api.Objects;


namespace Toolbox.Docking.Api
{
  /// <summary>
  /// Base interface for addin modules in Toolbox 4
  /// </summary>
  public interface IToolboxAddin
  {
    /// <summary>
    /// The host asks for factories once per add-in; each factory creates the module's objects.
    /// </summary>
    IEnumerable<ITbObjectFactory> GetToolboxObjectFactories();
  }
}
