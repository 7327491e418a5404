using Toolbox.Docking.Api.Objects.Qsar;

namespace RENDALOR.Toolbox.Qsars
{
    /// <summary>
    /// Interface to (equation-based/regression) QSAR factory that has quantified equations for property predictions.
    /// </summary>
    public interface ITbEquationQsarFactory : ITbQsarFactory
    {
        /// <summary>
        /// Gets the properties equation.
        /// </summary>
        /// <returns>Equation to calculate property value.</returns>
        string GetEquation();

        /// <summary>
        /// Calculates the specified property for the given parameter values.
        /// </summary>
        /// <param name="parameterValues">Set of parameter values that are used for property calculation.</param>
        double? Calculate(double[] parameterValues);
    }
}
