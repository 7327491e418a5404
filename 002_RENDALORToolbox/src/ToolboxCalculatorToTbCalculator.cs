/*
 * Adapts an IToolboxCalculator to ITbCalculator. Calculate passes the basket on, runs the wrapped
 * calculator and converts its result to TbScalarData, while Origin exposes the wrapped calculator.
 */
using RENDALOR.Toolbox.Interfaces.Control;
using RENDALOR.Toolbox.Interfaces.Extensions;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects.Calculators;
using Toolbox.Docking.Api.Control;
using Toolbox.Docking.Api.Data;
using Toolbox.Docking.Api.Objects.Calculator;

namespace RENDALOR.Toolbox
{
    public class ToolboxCalculatorToTbCalculator : ITbCalculator
    {
        IToolboxCalculator _calculator;
        public ToolboxCalculatorToTbCalculator(IToolboxCalculator calculator)
        {
            _calculator = calculator;
        }
        public TbScalarData Calculate(ITbBasket target)
        {
            // The 'as' cast gives null for a basket that is not an IWorkBasket, and that null is
            // passed on.
            return _calculator.Calculate(target as IWorkBasket).ToScalarData();
        }

        public IToolboxCalculator Origin => _calculator;
        public void Dispose()
        {
        }
    }
}
