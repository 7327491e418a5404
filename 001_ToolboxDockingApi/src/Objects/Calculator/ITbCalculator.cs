using Toolbox.Docking.Api.Control;
using Toolbox.Docking.Api.Data;

namespace Toolbox.Docking.Api.Objects.Calculator
{
    /// <summary>
    /// Module tunning some value calculated from chemical structure.
    /// </summary>
    public interface ITbCalculator: ITbObject
    {
        /// <summary>
        /// Calculate parameter from chemical.
        /// </summary>
        /// <param name="target">Chemical</param>
        TbScalarData Calculate(ITbBasket target);
    }
}
