using System.Collections.Generic;

using Toolbox.Docking.Api.Chemical;
using Toolbox.Docking.Api.Control;
using Toolbox.Docking.Api.Data;
using Toolbox.Docking.Api.Units;

namespace Toolbox.Docking.Api.Objects.Qsar
{
    /// <summary>
    /// Factory to create ITbQsar.
    /// </summary>
    public interface ITbQsarFactory : ITbObjectFactory
    {
        /// <summary>
        /// Determine value to predict.
        /// </summary>
        TbScale ScaleDeclaration { get; }

        /// <summary>
        /// Information about each required descriptor.
        /// </summary>
        IReadOnlyList<QsarDescriptorInfo> XDescriptors { get; }

        /// <summary>
        /// Hierarchy of categories predicted value belongs to.
        /// </summary>
        /// <returns>Hierarchy from top to child.</returns>
        IReadOnlyList<string> EndpointLocation { get; }

        /// <summary>
        /// Statistical information about predictive capabilities.
        /// </summary>
        TbQsarStatistics Statistics { get; }

        /// <summary>
        /// Describes the predicted value and methodological details.
        /// </summary>
        TbMetadata Metadata { get; }

        /// <summary>
        /// Report information about results reproducibility.
        /// </summary>
        string AgreementInfo { get; }

        /// <summary>
        /// Header of relevancy analysis.
        /// </summary>
        string ReportDisclaimer { get; }

        /// <summary>
        /// Structures with predicted property used to make calculation.
        /// </summary>
        /// <returns>Chemical with data.</returns>
        IReadOnlyList<ChemicalWithData> TrainingSet(ITbWorkTask task);

        /// <summary>
        /// Structures with predicted property not used to make calculation.
        /// </summary>
        /// <returns>Chemical with data.</returns>
        IReadOnlyList<ChemicalWithData> GetTestSet(ITbWorkTask task);

        /// <summary>
        /// Structures that are important for prediction or validation. Each list can have its own meaning, because predicted value is not for all lists same.
        /// </summary>
        /// <returns>Additional lists.</returns>
        IReadOnlyList<ISuportingChemicals> AdditionalLists(ITbWorkTask task);

        /// <summary>
        /// Hierarchy of categories where model belongs to.
        /// </summary>
        /// <returns>Hierarchy from top to child.</returns>
        string QmrfLocation { get; }

        /// <summary>
        /// Create qsar module.
        /// </summary>
        /// <param name="task">Package of information about calculation context.</param>
        /// <returns><see cref="ITbQsar"/></returns>
        ITbQsar GetQsar(ITbWorkTask task);

        /// <summary>
        /// Flag of qsar.
        /// </summary>
        QsarFlags QsarFlags { get; }
    }
}
