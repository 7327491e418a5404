using System.Collections.Generic;
using Toolbox.Docking.Api.Objects;

namespace RENDALOR.Toolbox.Qsars
{
    /// <summary>
    /// Factories that can be exported together with the files they depend on.
    /// </summary>
    public interface ITbFactoryExportable : ITbObjectFactory
    {
        /// <summary>
        /// When false, the factory should not be offered for export.
        /// </summary>
        bool AllowExport { get; }

        /// <summary>
        ///     Identifiers of files required to recreate factory.
        /// </summary>
        IEnumerable<string> Files { get; }

    }
}
