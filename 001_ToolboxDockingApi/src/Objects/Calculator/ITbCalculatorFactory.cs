using Toolbox.Docking.Api.Control;
using Toolbox.Docking.Api.Units;

namespace Toolbox.Docking.Api.Objects.Calculator
{
    /// <summary>
    /// Factory allocate calculators.
    /// </summary>
    public interface ITbCalculatorFactory : ITbObjectFactory
    {
        /// <summary>
        /// Required scale of calculated value.
        /// </summary>
        TbScale ScaleDeclaration { get; }

        /// <summary>
        /// Calculator flag.
        /// </summary>
        CalculatorFlags CalculatorFlags { get; }

        /// <summary>
        /// Create calculator module.
        /// </summary>
        /// <param name="task">Package of information about calculation context.</param>
        /// <returns><see cref="ITbCalculator"/></returns>
        ITbCalculator GetCalculator(ITbWorkTask task);
    }
}
