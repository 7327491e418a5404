/*
 * Adds to the file check of BaseFileConfigurable an abstract GetFactories, which turns a given
 * file into object factories.
 */
using System.Collections.Generic;
using RENDALOR.Toolbox.Interfaces.Startup;
using Toolbox.Docking.Api.Objects;

namespace RENDALOR.Toolbox
{
    public abstract class FileConfigurableFactoriesFactory : BaseFileConfigurable, IFileConfigurableFactoriesFactory
    {

        public abstract IEnumerable<ITbObjectFactory> GetFactories(string filename);
    }
}
