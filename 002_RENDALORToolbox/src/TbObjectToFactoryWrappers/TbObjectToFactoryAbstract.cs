/*
 * Adapts an IToolboxObject to the docking API's object and factory interfaces by forwarding each
 * member to the wrapped object. Optional features are found by type tests: extra actions when the
 * object implements IExtraActionProvider, and options when it implements ITunableObject, with
 * empty results otherwise. Initialization runs the wrapped object's InitObject and then reads its
 * hash.
 */
using System;
using System.Collections.Generic;
using RENDALOR.Toolbox.Interfaces.ExtraActions;
using RENDALOR.Toolbox.Interfaces.Extensions;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects;
using RENDALOR.Toolbox.Interfaces.Control;
using Toolbox.General.ExtraAction;
using Toolbox.Docking.Api.Control;
using Toolbox.Docking.Api.Objects;

namespace RENDALOR.Toolbox.TbObjectToFactoryWrappers
{
    public abstract class TbObjectToFactoryAbstract : ITbObject, IExtraActionProvider, ITbObjectFactoryExplain, ITbObjectFactoryTunable, IObjectWrapper
    {
        private readonly IToolboxObject _wrapObject;

        public IEnumerable<ExtraActionInfo> GetExtraActions()
        {
            if (_wrapObject is IExtraActionProvider extraActionProvider)
            {
                // The sequence is copied into a new list, so a lazily yielded sequence is run once
                // here.
                return new List<ExtraActionInfo>(extraActionProvider.GetExtraActions());
            }
            return new List<ExtraActionInfo>();
        }

        public ExtraActionResult ExecuteExtraAction(IExtraActionParameters parameters)
        {
            if (_wrapObject is IExtraActionProvider extraActionProvider)
            {
                return extraActionProvider.ExecuteExtraAction(parameters);
            }

            // Unlike the option members, a missing capability here raises an error instead of
            // giving an empty result.
            throw new ArgumentException("Object is not an IExtraActionParameters: " + _wrapObject);
        }

        protected TbObjectToFactoryAbstract(IToolboxObject wrapObject)
        {
            _wrapObject = wrapObject;
        }

        public TbObjectFlags Flags => _wrapObject.Capabilities.GetFlags();
        public TbObjectId ObjectId => new TbObjectId(_wrapObject.Caption, _wrapObject.Guid, _wrapObject.Version);

        public TbObjectAbout ObjectAbout => _wrapObject.AboutInfo?.ToTbObjectAbout();
        public string ClientOptionsModule => _wrapObject is ITunableObject tunable ? tunable.ClientOptionsModule : String.Empty;
        /// <summary>
        /// The task is cast to IToolboxTask, which throws when a tunable object receives a task of
        /// another type.
        /// </summary>
        public string GetDefaultOptions(ITbWorkTask task) => _wrapObject is ITunableObject tunable ? tunable.GetOptions((IToolboxTask)task) : String.Empty;
        public IReadOnlyList<string> FormatOptions(string options) => _wrapObject is ITunableObject tunable ? tunable.FormatOptions(options) : new List<string>();
        public string ClientExplainModule => _wrapObject.ResultsExplainer;


        public virtual bool InitFactory(IList<string> errorLog, out int? hash, ITbInitTask initTask)
        {
            // InitObject has to run before ObjectHash is read; for ToolboxObject, the hash getter
            // throws until then.
            var res = _wrapObject.InitObject(errorLog, (IInitTask)initTask);
            hash = _wrapObject.ObjectHash;
            return res;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Unwraps one level: if the wrapped object is itself a wrapper, its origin is returned,
        /// and the wrapped object is used when that origin is null.
        /// </summary>
        public IToolboxObject Origin => (_wrapObject as IObjectWrapper)?.Origin ?? _wrapObject;
    }
}
