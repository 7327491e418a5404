/*
 * Settable capability flags for a toolbox object. The parameterless constructor leaves every flag
 * false.
 */
using RENDALOR.Toolbox.Interfaces.ToolboxObjects;

namespace RENDALOR.Toolbox
{
    public class ToolboxObjectCapabilities : IToolboxObjectCapabilities
    {
        public ToolboxObjectCapabilities()
        {
        }

        /// <summary>
        /// CanBeDeleted is optional and false unless passed, so callers that give only three flags
        /// get objects that cannot be deleted.
        /// </summary>
        public ToolboxObjectCapabilities(bool workWithMixtures, bool workWithTautomericSets, bool isThreadSafe, bool canBeDeleted = false)
        {
            WorkWithMixtures = workWithMixtures;
            WorkWithTautomericSets = workWithTautomericSets;
            IsThreadSafe = isThreadSafe;
            CanBeDeleted = canBeDeleted;
        }

        public bool WorkWithMixtures { get; set; }
        public bool WorkWithTautomericSets { get; set; }
        public bool IsThreadSafe { get; set; }
        public bool CanBeDeleted { get; set; }
    }
}
