using Toolbox.Docking.Api.Control;
using Toolbox.Docking.Api.Objects.Calculator;

namespace Toolbox.Docking.Api.Objects.Qsar
{
    /// <summary>
    /// Relationship mostly between chemical structure and some biochemical property.
    /// </summary>
    public interface ITbQsar : ITbCalculator
    {
        /// <summary>
        /// Prediction and all information about this prediction.
        /// </summary>
        /// <param name="target">structure</param>
        ITbPrediction Predict(ITbBasket target);

        /// <summary>
        /// Explanation why this chemical is in domain or not.
        /// </summary>
        /// <param name="chemical">Target structure</param>
        /// <param name="reason">Reason why not in domain.</param>
        /// <returns>True when chemical in domain.</returns>
        bool IsRelevantToChemical(ITbBasket chemical, out string reason);
    }
}
