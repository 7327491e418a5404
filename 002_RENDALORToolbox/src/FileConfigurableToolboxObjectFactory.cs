/*
 * Adds to the file check of BaseFileConfigurable an abstract GetObjects, which builds toolbox
 * objects from a given file using the supplied StructureMap container.
 */
using System.Collections.Generic;
using RENDALOR.Toolbox.Interfaces.Startup;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects;
using StructureMap;
using Toolbox.General.Objects;

namespace RENDALOR.Toolbox
{
    public abstract class FileConfigurableToolboxObjectFactory : BaseFileConfigurable, IFileConfigurableToolboxObjectFactory
    {

        public abstract IEnumerable<IToolboxObject> GetObjects(string filename, IContainer container);
    }
}
