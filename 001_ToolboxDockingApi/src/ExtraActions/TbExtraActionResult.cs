using System;

namespace Toolbox.Docking.Api.ExtraActions
{
  /// <summary>
  /// Class describing result of an extra action that has beed processed.
  /// You can "create" this class statically using method EmptyResult.
  /// </summary>
  [Serializable]
  public sealed class TbExtraActionResult
  {
    public TbExtraActionResult(int result, string payload, string explainer)
    {
      Result = result;
      Payload = payload;
      Explainer = explainer;
    }

    public string Explainer { get; }

    public int Result { get; }

    public string Payload { get; }

    /// <summary>
    /// Returns a new instance each call, with result code 0 and empty strings.
    /// </summary>
    public static TbExtraActionResult EmptyResult()
    {
      return new TbExtraActionResult(0, string.Empty, string.Empty);
    }
  }
}
