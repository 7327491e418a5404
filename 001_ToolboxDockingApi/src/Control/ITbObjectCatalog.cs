using System.Collections.Generic;

using Toolbox.Declarations;
using Toolbox.Docking.Api.Data;
using Toolbox.Docking.Api.ExtraActions;
using Toolbox.Docking.Api.Objects;
using Toolbox.Docking.Api.Objects.Calculator;
using Toolbox.Docking.Api.Objects.Metabolism;
using Toolbox.Docking.Api.Objects.Profiler;
using Toolbox.Docking.Api.Objects.Qsar;
using Toolbox.Docking.Api.Units;

namespace Toolbox.Docking.Api.Control
{
    /// <summary>
    /// List of disposable thread safe factories and related services.
    /// </summary>
    public interface ITbObjectCatalog
    {
        /// <summary>
        /// List of scalar calculator declarations.
        /// </summary>
        IReadOnlyList<TbObjectId> Calculators { get; }

        /// <summary>
        /// List of metabolism declarations.
        /// </summary>
        IReadOnlyList<TbObjectId> Metabolisms { get; }

        /// <summary>
        /// List of property calculator declarations.
        /// </summary>
        IReadOnlyList<TbObjectId> Qsars { get; }

        /// <summary>
        /// List of categorization model declarations.
        /// </summary>
        IReadOnlyList<TbObjectId> Profilers { get; }

        /// <summary>
        /// List of procedural calculation declarations.
        /// </summary>
        IReadOnlyList<TbObjectId> Workflows { get; }

        /// <summary>
        /// Get additional information about any type of module.
        /// </summary>
        /// <param name="id">Declaration id.</param>
        /// <returns>Additional information</returns>
        TbObjectAbout GetAbout(TbObjectId id);

        /// <summary>
        /// Get additional information about scalar calculation factory and options.
        /// </summary>
        /// <param name="id">Scalar factory declaration.</param>
        /// <param name="initTask">Operation context</param>
        /// <returns>Factory and options</returns>
        TbCalculatorInfo GetCalculatorInfo(TbObjectId id, ITbInitTask initTask);

        /// <summary>
        /// Get additional information about metabolism factory and options.
        /// </summary>
        /// <param name="id">Metabolism factory declaration.</param>
        /// <returns>Factory and options</returns>
        TbMetabolismInfo GetMetabolismInfo(TbObjectId id);

        /// <summary>
        /// Get additional information about categorizer factory and options.
        /// </summary>
        /// <param name="id">Categorizer factory declaration.</param>
        /// <returns>Factory and options</returns>
        TbProfilerInfo GetProfilerInfo(TbObjectId id);

        /// <summary>
        /// Get additional information about qsar factory and options.
        /// </summary>
        /// <param name="id">Qsar factory declaration.</param>
        /// <returns>Factory and options</returns>
        TbQsarInfo GetQsarInfo(TbObjectId id);

        /// <summary>
        /// Current configuration.
        /// </summary>
        TbServerMode ServerMode { get; }

        /// <summary>
        /// Get provided <see cref="TbExtraActionDefinition"/>.
        /// </summary>
        /// <param name="objectId">Own declaration</param>
        /// <returns>enumerable of <see cref="TbExtraActionDefinition"/></returns>
        IEnumerable<TbExtraActionDefinition> GetExtraActions(TbObjectId objectId);

        /// <summary>
        /// Get a name of web view page or empty string.
        /// </summary>>
        /// <param name="objectId">Own declaration</param>
        /// <returns>Module path when provided</returns>
        string GetClientOptionsModule(TbObjectId objectId);

        /// <summary>
        /// Get options for specific client context.
        /// </summary>
        /// <param name="objectId">Own declaration</param>
        /// <param name="task">Options context</param>
        /// <returns>Options</returns>
        string DefaultOptions(TbObjectId objectId, ITbWorkTask task);

        /// <summary>
        /// Convert any smiles to canonical smiles.
        /// </summary>
        /// <param name="nonCanonicalSmiles">Any smiles.</param>
        /// <returns>Canonical smiles</returns>
        string UnifySmiles(string nonCanonicalSmiles);

        /// <summary>
        /// Convert to unified kekule smiles
        /// </summary>
        /// <param name="nonCanonicalSmiles">Any smiles.</param>
        /// <returns>Canonical kekule smiles</returns>
        string UnifyToKekuleSmiles(string nonCanonicalSmiles);

        /// <summary>
        /// Convert TbScalarData value to unit.
        /// </summary>
        /// <param name="data">Value to convert. Note that units of scales, where it is declared, must be also defined.</param>
        /// <param name="toUnit">Required unit. Function throws unhandled exception when there is no conversion between involved scales.</param>
        /// <param name="chemical">For convertion involving molecule dependent units may be by this param chemical needed.</param>
        /// <returns>Converted value.</returns>
        TbScalarData ConvertData(TbScalarData data, TbUnit toUnit, Chemical.Chemical chemical);

        /// <summary>
        /// Get all <see cref="TbScale"/>.
        /// </summary>
        /// <returns>Enumerable of <see cref="TbScale"/>.</returns>
        IEnumerable<TbScale> GetAllScales();
    }
}
