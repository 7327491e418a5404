using RENDALOR.Toolbox.Interfaces.ToolboxObjects.Qsars;
using Toolbox.Docking.Api.Control;
using Toolbox.Docking.Api.Objects;
using Toolbox.Docking.Api.Objects.Qsar;
using Toolbox.General.Objects.Qsars;
using Toolbox.General.Statistics;

namespace RENDALOR.Toolbox.Qsars
{
    /// <summary>
    /// Regression models whose predictions and equations depend on a confidence level.
    /// </summary>
    public interface ITbRegressionQsarFactory : ITbEquationQsarFactory
    {
        /// <summary>
        ///     Gets the prediction ratio model statistics.
        /// </summary>
        /// <value>The results ratio model statistics.</value>
        IToolboxRatioModelStatistics RatioModelStatistics { get; }
        /// <summary>
        /// Some models include intercept
        /// </summary>
        bool UsesModelIntercept { get; }

        /// <summary>
        /// Make prediction for the target
        /// </summary>
        /// <param name="target">Basket with chemicals for prediction</param>
        /// <param name="confidenceLevel">Confidence level value</param>
        ITbPrediction Predict(ITbBasket target, double confidenceLevel);

        /// <summary>
        ///     Gets the properties equation.
        /// </summary>
        /// <param name="confidenceLevel">Confidence level value</param>
        /// <returns>Equation to calculate property value.</returns>
        string GetEquation(double confidenceLevel);

        /// <summary>
        /// Statistics for a single descriptor of the model at the given confidence level. The same
        /// level should be used as in Predict and GetEquation so the results stay consistent.
        /// </summary>
        ParameterStatistics GetParameterStatistics(TbObjectId qsarDescriptor, double confidenceLevel);
    }
}
