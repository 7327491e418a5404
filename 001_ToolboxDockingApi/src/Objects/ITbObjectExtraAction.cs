using Toolbox.Docking.Api.Control;
using Toolbox.Docking.Api.ExtraActions;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Entry point to extra feature.
    /// </summary>
    public interface ITbObjectExtraAction: ITbObject
    {
        /// <summary>
        /// Execute extra action.
        /// </summary>
        /// <param name="action">Action Id</param>
        /// <param name="command">Command code.</param>
        /// <param name="payload">Payload data.</param>
        /// <param name="target">Target chemical.</param>
        /// <returns>Instructions for client application.</returns>
        TbExtraActionResult ExecuteExtraAction(System.Guid action, int command, string payload, ITbBasket target);
    }
}
