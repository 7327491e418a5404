/*
 * Base for toolbox objects, holding their identity (caption, GUID, version), fixed capabilities
 * and initialization state. Subclasses implement Initialize, and callers run InitObject.
 * InitObject calls Initialize, records the hash, logs warnings gathered during construction and
 * copies any construction errors into the error log. ObjectHash can only be read after InitObject
 * has run.
 */
using System;
using System.Collections.Generic;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects;
using RENDALOR.Toolbox.Interfaces.Control;
using RENDALOR.Toolbox.Server.ETW;
using Toolbox.Declarations;
using Toolbox.General.Objects;
using Toolbox.General.Tools;

namespace RENDALOR.Toolbox
{
    public abstract class ToolboxObject : IToolboxObject
    {
        private Guid _guid;
        protected readonly ToolboxObjectCapabilities _capabilities;
        private List<string> _createErrors = null;
        private List<string> _createWarnings = null;
        private bool _hashIsSet;
        private bool _objInitDone;
        private int? _objectHash;


        /// <summary>
        /// InitObject calls this and stores the returned hash, which may be null.
        /// </summary>
        public abstract bool Initialize(IList<string> errorLog, out int? hash, IInitTask initTask);

        public int? ObjectHash
        {
            get
            {
                // Both checks throw until InitObject has run, because the private setter and
                // _objInitDone are set only there. A null hash still counts as set.
                if(!_hashIsSet)
                    throw new InvalidOperationException("Hash is not set for object: " + Caption + "\nSet hash after Initialize");

                if(!_objInitDone)
                    throw new InvalidOperationException("Object init is not called: " + Caption + "\n Call InitObject in Initialize");
                return _objectHash;
            }
            private set
            {
                _hashIsSet = true;
                _objectHash = value;
            }
        }

        public string Caption { get; protected set; }
        public virtual Guid Guid
        {
            get => _guid;
            protected set => _guid = value;
        }

        public Version  Version { get; protected set; }

        public string ResultsExplainer { get; protected set; }

        public IToolboxObjectCapabilities Capabilities => _capabilities;


        public bool InitObject(IList<string> errorLog, IInitTask initTask)
        {
            var res = Initialize(errorLog, out var hash, initTask);
            ObjectHash = hash;
            _objInitDone = true;

            if (_createWarnings != null)
            {
                // Warnings go to the ETW event log, not to errorLog, and do not change the result.
                foreach (var warning in _createWarnings)
                {
                    ((ToolboxEventLogger)ToolboxServerEventSource.Log).Warning(warning);
                }
            }

            // _createErrors is created only when an error is added, so a non-null list means at
            // least one construction error. In that case the result is false even if Initialize
            // succeeded.
            if (_createErrors == null)
                return res;

            // The lists are never cleared, so each further InitObject call logs and copies the
            // same messages again.
            foreach (var err in _createErrors)
                errorLog.Add( err);

            return false;
        }

        protected void AddCreateErrors(string err)
        {
            if(_createErrors == null)
                _createErrors = new List<string>();
            _createErrors.Add(err);
        }

        protected void AddCreateWarning(string warning)
        {
            if (_createWarnings == null)
                _createWarnings = new List<string>();
            _createWarnings.Add(warning);
        }

        protected bool HasCreateErrors => _createErrors != null && _createErrors.Count > 0;


        protected ToolboxObject(string caption, Guid guid, Version version, bool workWithMixtures, bool workWithTautomericSets, bool isThreadSafe)
        {
            _guid = guid;
            Caption = caption;
            Version = version;
            // Capabilities are fixed here, and CanBeDeleted keeps its default of false.
            _capabilities  = new ToolboxObjectCapabilities(workWithMixtures, workWithTautomericSets, isThreadSafe);
        }

        public virtual ITbObjectAbout AboutInfo => ToolboxObjectAbout.NotImplemented(this);
    }
}
