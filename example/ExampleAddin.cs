using System;
using System.Collections.Generic;
using System.IO;
using RENDALOR.Toolbox.TbObjectToFactoryWrappers;
using Toolbox.Docking.Api;
using Toolbox.Docking.Api.Objects;

namespace Example
{
    /// <summary>
    /// Add-in that offers the carbon counter to the docking host.
    /// </summary>
    public class ExampleAddin : IToolboxAddin
    {
        public IEnumerable<ITbObjectFactory> GetToolboxObjectFactories()
        {
            yield return new TbObjectCalculatorFactory(
                new CarbonCounter(Path.Combine(AppContext.BaseDirectory, "CarbonCounter.about")));
        }
    }
}
