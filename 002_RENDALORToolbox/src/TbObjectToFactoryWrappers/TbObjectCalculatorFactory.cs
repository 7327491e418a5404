/*
 * Offers an IToolboxCalculator as an ITbCalculatorFactory. The calculator is wrapped once in a
 * ToolboxCalculatorToTbCalculator, its unit becomes the declared scale, and its properties are
 * mapped to calculator flags on demand.
 */
using RENDALOR.Toolbox.Interfaces.Extensions;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects.Calculators;
using Toolbox.Docking.Api.Control;
using Toolbox.Docking.Api.Objects.Calculator;
using Toolbox.Docking.Api.Units;

namespace RENDALOR.Toolbox.TbObjectToFactoryWrappers
{
    public class TbObjectCalculatorFactory : TbObjectToFactoryAbstract, ITbCalculatorFactory
    {
        private readonly ToolboxCalculatorToTbCalculator _calculatorWrapper;
        public TbObjectCalculatorFactory(IToolboxCalculator calculator) : base(calculator)
        {
            _calculatorWrapper = new ToolboxCalculatorToTbCalculator(calculator);
            // ScaleDeclaration is computed once here from the calculator's unit, and the property
            // has no setter.
            ScaleDeclaration = _calculatorWrapper.Origin.Unit.ToScale();
        }

        public TbScale ScaleDeclaration { get; }

        public CalculatorFlags CalculatorFlags
        {
            get
            {
                // Flags are recomputed on each read. For example, an experimental calculator that
                // implements IToolboxCachebleCalculator but is not 3D gives ExperimentalData |
                // Cacheble.
                var flags = default(CalculatorFlags);
                if (_calculatorWrapper.Origin.IsExperimental)
                {
                    flags |= CalculatorFlags.ExperimentalData;
                }

                if (_calculatorWrapper.Origin.Is3D)
                {
                    flags |= CalculatorFlags.Is3D;
                }

                if (_calculatorWrapper.Origin is IToolboxCachebleCalculator)
                    flags |= CalculatorFlags.Cacheble;

                return flags;
            }
        }

        /// <summary>
        /// The task is ignored, and the same wrapper instance is returned on every call.
        /// </summary>
        public ITbCalculator GetCalculator(ITbWorkTask task)
        {
            return _calculatorWrapper;
        }
    }
}
