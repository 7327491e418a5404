using System.Collections.Generic;

using Toolbox.Docking.Api.Chemical;
using Toolbox.Docking.Api.Data;
using Toolbox.Docking.Api.ExtraActions;
using Toolbox.Docking.Api.Objects;

namespace Toolbox.Docking.Api.Control
{
    /// <summary>
    /// Router providing access to Toolbox computation modules via uniform API.
    /// </summary>
    public interface ITbCalcService : ITbObjectCatalog
    {
        /// <summary>
        /// Being true when Toolbox operates in 3D mode - a tunneling calculations and other 3D aware calculations must be activated.
        /// </summary>
        bool StereoMode { get; }

        /// <summary>
        /// Get Current options of object. It means options in first option context or fixed options.
        /// </summary>
        /// <param name="objectId">Target calculation module.</param>
        /// <param name="task">Context</param>
        /// <returns>options</returns>
        string GetCurrentOptions(TbObjectId objectId, ITbWorkTask task);

        /// <summary>
        /// Determine whether target belongs to applability area.
        /// </summary>
        /// <param name="objectId">valid object declaration reference.</param>
        /// <param name="target">Target chemical.</param>
        /// <param name="options">Valid options</param>
        /// <returns>Domain status</returns>
        TbDomainStatus CheckDomain(TbObjectId objectId, ITbBasket target, string options = null);

        /// <summary>
        /// Determine whether multiple targets belong to applability area.
        /// </summary>
        /// <param name="objectId">valid object declaration reference.</param>
        /// <param name="task">WorkTask</param>
        /// <param name="targets">Target chemicals.</param>
        /// <param name="options">options</param>
        /// <returns>A list of results.</returns>
        IReadOnlyList<TbDomainStatus> CheckDomain(TbObjectId objectId, ITbWorkTask task, IReadOnlyList<Chemical.Chemical> targets, string options = null);

        /// <summary>
        /// Physical invocation of extraActions.
        /// </summary>
        /// <param name="objectId">Target object</param>
        /// <param name="action">Action Id.</param>
        /// <param name="command">Command code</param>
        /// <param name="payload">Data for server communication.</param>
        /// <param name="target">Target chemical</param>
        /// <returns>Instructions for client application</returns>
        TbExtraActionResult ExecuteExtraAction(TbObjectId objectId, System.Guid action, int command, string payload, ITbBasket target);



        /// <summary>
        /// Calculate scalar parameter.
        /// </summary>
        /// <param name="calculatorId">Declaration of scalar calculator.</param>
        /// <param name="options">invocation options</param>
        /// <param name="target">target chemical</param>
        /// <returns>scalar with meaning and qualifier</returns>
        TbScalarData CalculateParameter(TbObjectId calculatorId, string options, ITbBasket target);

        /// <summary>
        /// Calculate scalar parameter from multiple structures.
        /// </summary>
        /// <param name="calculatorId">Declaration of scalar calculator.</param>
        /// <param name="options">invocation options</param>
        /// <param name="task">WorkTask</param>
        /// <param name="targets">target chemicals</param>
        /// <returns>An array values corresponding to targets array</returns>
        IReadOnlyList<TbScalarData> CalculateParameter(TbObjectId calculatorId, string options, ITbWorkTask task, IReadOnlyList<Chemical.Chemical> targets);

        /// <summary>
        /// Get assigned categories.
        /// </summary>
        /// <param name="profilerId">Valid profiler declaration reference.</param>
        /// <param name="options">options</param>
        /// <param name="target">Target chemical.</param>
        /// <returns>category keys.</returns>
        IReadOnlyList<string> GetCategoriesOf(TbObjectId profilerId, string options, ITbBasket target);

        /// <summary>
        /// Get assigned categories for multiple chemicals.
        /// </summary>
        /// <param name="profilerId">Valid profiler declaration reference.</param>
        /// <param name="options">options</param>
        /// <param name="task">WorkTask</param>
        /// <param name="targets">Target chemicals.</param>
        /// <returns>category keys.</returns>
        IReadOnlyList<IReadOnlyList<string>> GetCategoriesOf(TbObjectId profilerId, string options, ITbWorkTask task, IReadOnlyList<Chemical.Chemical> targets);

        /// <summary>
        /// Calculate the property prediction.
        /// </summary>
        /// <param name="qsarId">Declaration of the QSAR model.</param>
        /// <param name="options">invocation options</param>
        /// <param name="target">target chemical</param>
        /// <returns>scalar with meaning and qualifier</returns>
        TbScalarData CalculateQsar(TbObjectId qsarId, string options, ITbBasket target);

        /// <summary>
        /// Calculate the property prediction.
        /// </summary>
        /// <param name="qsarId">Declaration of the QSAR model.</param>
        /// <param name="options">invocation options</param>
        /// <param name="task">WorkTask</param>
        /// <param name="targets">target chemicals</param>
        /// <returns>scalar with meaning and qualifier</returns>
        IReadOnlyList<TbScalarData> CalculateQsar(TbObjectId qsarId, string options, ITbWorkTask task, IReadOnlyList<Chemical.Chemical> targets);

        /// <summary>
        /// Create chemical products.
        /// </summary>
        /// <param name="metabolizerId">Declaration of metabolism module.</param>
        /// <param name="options">invocation options</param>
        /// <param name="target">Target chemical.</param>
        /// <returns>products</returns>
        IReadOnlyList<Chemical.Chemical> GetMetabolites(TbObjectId metabolizerId, string options, ITbBasket target);

        /// <summary>
        /// Create chemical products for multiple chemicals.
        /// </summary>
        /// <param name="metabolizerId">Declaration of metabolism module.</param>
        /// <param name="options">invocation options</param>
        /// <param name="task">WorkTask</param>
        /// <param name="targets">Target chemicals.</param>
        /// <returns>products for each chemical</returns>
        IReadOnlyList<IReadOnlyList<Chemical.Chemical>> GetMetabolites(TbObjectId metabolizerId, string options, ITbWorkTask task, IReadOnlyList<Chemical.Chemical> targets);
    }
}
