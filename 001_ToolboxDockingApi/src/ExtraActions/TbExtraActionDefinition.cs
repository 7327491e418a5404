using System;

namespace Toolbox.Docking.Api.ExtraActions
{
  /// <summary>
  /// Class informing about custom action, that can be issued from client.
  /// The target informs client if actino should be issued as an "read" event (produces something, 
  /// changes no state, gets no suject as an input) - action then consideres subject of catalogue as an output
  /// or an "use" event - (transforms something to something else, thus subject of catalogue becomes an input
  /// and the result is presented by chemical that is processed in the catalogue).
  /// </summary>
  [Serializable]
  public sealed class TbExtraActionDefinition
  {
    /// <summary>
    /// The client module defaults to null when the action is not tied to one module.
    /// </summary>
    public TbExtraActionDefinition(string caption, Guid guid, TbExtraActionTarget target, string? clientModule = null)
    {
      Caption = caption;
      Guid = guid;
      ClientModule = clientModule;
      // Target tells the client whether the catalogue subject is the action's output or its input.
      Target = target;
    }

    /// <summary>
    /// Action caption
    /// </summary>
    public string Caption { get; }

    /// <summary>
    /// Action id
    /// </summary>
    public Guid Guid { get; }

    /// <summary>
    /// Client module identifier
    /// </summary>
    public string? ClientModule { get; }

    /// <summary>
    /// Action target
    /// </summary>
    public TbExtraActionTarget Target { get; }
  }
}
