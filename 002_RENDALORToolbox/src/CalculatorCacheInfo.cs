/*
 * Settable record of a cached calculator's parameter, provider, version and unit, read through
 * IToolboxCachedCalculatorInfo.
 */
using System;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects.Calculators;
using RENDALOR.UoM.Interfaces;

namespace RENDALOR.Toolbox
{
    public class CalculatorCacheInfo : IToolboxCachedCalculatorInfo
    {
        public string Parameter { get; set; }

        public string Provider { get; set; }

        public Version Version { get; set; }

        public IUnitInfo Unit { get; set; }
    }
}
