using System;
using System.Collections.Generic;

using Toolbox.Docking.Api.Control;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Provides access to Toolbox calculation module.
    /// Toolbox does not call methods concurrently.
    /// </summary>
    public interface ITbObjectFactory
    {
        /// <summary>
        /// Id is a declaration of accessible module.
        /// </summary>
        TbObjectId ObjectId { get; }

        /// <summary>
        /// Specific characteristics and behavior.
        /// </summary>
        TbObjectFlags Flags { get; }

        /// <summary>
        /// Additional program information.
        /// </summary>
        TbObjectAbout ObjectAbout { get; }

        
        /// <summary>
        /// Handle initialization.
        /// </summary>
        /// <param name="errorLog">addLog</param>
        /// <param name="hash">Checksum</param>
        /// <param name="initTask">Can write progres status and support cancel request.</param>
        bool InitFactory(IList<string> errorLog, out int? hash, ITbInitTask initTask);
    }
}
