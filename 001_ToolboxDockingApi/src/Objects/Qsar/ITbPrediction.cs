using System.Collections.Generic;

using Toolbox.Docking.Api.Chemical;
using Toolbox.Docking.Api.Data;

namespace Toolbox.Docking.Api.Objects.Qsar
{
    /// <summary>
    /// Predictions and all results related to this predictions.
    /// </summary>
    public interface ITbPrediction
    {
        /// <summary>
        /// Predicted value.
        /// </summary>
        TbData Value { get; }

        /// <summary>
        /// Describes the predicted value.
        /// </summary>
        TbMetadata Metadata { get; }

        /// <summary>
        /// The values of the specified required descriptors. Input for calculation of prediction value.
        /// </summary>
        IReadOnlyDictionary<TbObjectId, TbData> XDescriptorsValues { get; }

        /// <summary>
        /// The structures and information about similarity reason.
        /// </summary>
        IReadOnlyList<ISuportingChemicals> SuportingChemicals { get; }
    }
}
