/*
 * Toolbox object base that also acts as an extra action provider. By default it offers no actions
 * and rejects any action it is asked to run; subclasses override both members to add their own.
 */
using System;
using System.Collections.Generic;
using RENDALOR.Toolbox.Interfaces.ExtraActions;
using RENDALOR.Toolbox.Interfaces.Startup;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects;
using Toolbox.General.ExtraAction;

namespace RENDALOR.Toolbox
{
    public abstract class ExtraActionToolboxObject : ToolboxObject, IExtraActionProvider
    {
        public virtual ExtraActionResult ExecuteExtraAction(IExtraActionParameters parameters)
        {
            // This is reached for any action a subclass leaves unhandled. The message names the
            // object's caption and the requested action.
            throw new InvalidOperationException(Caption 
                                                + " executes an unknown extra action: " + parameters.ActivateAction);
        }

        public virtual IEnumerable<ExtraActionInfo> GetExtraActions()
        {
            yield break;
        }

        public ExtraActionToolboxObject(string caption, Guid guid, Version version, bool workWithMixtures, bool workWithTautomericSets, bool isThreadSafe) : base(caption, guid, version, workWithMixtures, workWithTautomericSets, isThreadSafe)
        {
        }
    }
}
