using System.Collections.Generic;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects.Qsars;
using Toolbox.Docking.Api.Control;
using Toolbox.General.Objects.Qsars;

namespace RENDALOR.Toolbox.Qsars
{
    /// <summary>
    /// Read-only description of an editable model: its reference data, equation and variables.
    /// </summary>
    public interface ITbEditableQsarFactory
    {
        IToolboxQmrfData QmrfData { get; }

        QsarPredictionMethod PredictionMethod { get; }


        string UrlLink { get; }

        string Equation { get; }

        /// <summary>
        /// The culture used to write the equation, needed to parse its numbers correctly.
        /// </summary>
        string EquationCultureName { get; }


        /// <summary>
        /// Names of the calculator variables that appear in the equation.
        /// </summary>
        IReadOnlyList<string> CalculatorVariableNames { get; }

        /// <summary>
        /// Gets the source for training set file.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <returns>Source for training set file.</returns>
        string GetTrainingSetFileSource(ITbWorkTask task);

        /// <summary>
        /// Gets the source for test set file.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <returns>Source for test set file.</returns>
        string GetTestSetFileSource(ITbWorkTask task);
    }
}
