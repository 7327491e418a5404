// Stand-in for the maker's toolbox interfaces assembly (RENDALOR.Toolbox.Interfaces.*):
// only the members that the two libraries call or implement explicitly.
using System;
using System.Collections.Generic;
using RENDALOR.Toolbox.Interfaces.Control;
using RENDALOR.UoM.Interfaces;
using Toolbox.Docking.Api.Control;
using Toolbox.General.Data;
using Toolbox.General.ExtraAction;
using Toolbox.General.Objects;

namespace RENDALOR.Toolbox.Interfaces.ToolboxObjects
{
    /// <summary>
    /// A toolbox object as the host sees it.
    /// </summary>
    public interface IToolboxObject
    {
        string Caption { get; }
        Guid Guid { get; }
        Version Version { get; }
        string ResultsExplainer { get; }
        IToolboxObjectCapabilities Capabilities { get; }
        ITbObjectAbout AboutInfo { get; }
        int? ObjectHash { get; }
        bool InitObject(IList<string> errorLog, IInitTask initTask);
    }

    public interface IToolboxObjectCapabilities
    {
        bool WorkWithMixtures { get; }
        bool WorkWithTautomericSets { get; }
        bool IsThreadSafe { get; }
    }

    /// <summary>
    /// A toolbox object with options.
    /// </summary>
    public interface ITunableObject
    {
        string ClientOptionsModule { get; }
        string GetOptions(IToolboxTask task);
        IReadOnlyList<string> FormatOptions(string options);
    }

    /// <summary>
    /// An object that presents another toolbox object.
    /// </summary>
    public interface IObjectWrapper
    {
        IToolboxObject Origin { get; }
    }
}

namespace RENDALOR.Toolbox.Interfaces.ToolboxObjects.Calculators
{
    public interface IToolboxCalculator : IToolboxObject
    {
        IScalarData Calculate(IWorkBasket basket);
        IUnitInfo Unit { get; }
        bool IsExperimental { get; }
        bool Is3D { get; }
    }

    /// <summary>
    /// Marks a calculator whose results may be cached.
    /// </summary>
    public interface IToolboxCachebleCalculator : IToolboxCalculator
    {
    }

    public interface IToolboxCachedCalculatorInfo
    {
    }
}

namespace RENDALOR.Toolbox.Interfaces.ToolboxObjects.Qsars
{
    public interface IToolboxQmrfData
    {
    }

    public interface IToolboxQsarEndpoint
    {
    }
}

namespace RENDALOR.Toolbox.Interfaces.Control
{
    /// <summary>
    /// The host's basket as toolbox objects see it.
    /// </summary>
    public interface IWorkBasket : ITbBasket
    {
    }

    /// <summary>
    /// The host's init task as toolbox objects see it.
    /// </summary>
    public interface IInitTask : ITbInitTask
    {
    }

    /// <summary>
    /// The host's work task as toolbox objects see it.
    /// </summary>
    public interface IToolboxTask : ITbWorkTask
    {
    }
}

namespace RENDALOR.Toolbox.Interfaces.ExtraActions
{
    public interface IExtraActionProvider
    {
        IEnumerable<ExtraActionInfo> GetExtraActions();
        ExtraActionResult ExecuteExtraAction(IExtraActionParameters parameters);
    }

    public interface IExtraActionParameters
    {
        /// <summary>
        /// The action asked for.
        /// </summary>
        Guid ActivateAction { get; }
    }
}

namespace RENDALOR.Toolbox.Interfaces.Startup
{
    public interface IFileConfigurableFactoriesFactory
    {
    }

    public interface IFileConfigurableToolboxObjectFactory
    {
    }
}

namespace RENDALOR.Toolbox.Interfaces.Predictions
{
    public interface IToolboxPredictionImage
    {
    }
}

namespace RENDALOR.Toolbox.Interfaces.Predictions.Specific
{
    public interface IReportExplainItem
    {
    }

    public interface IReportHtml : IReportExplainItem
    {
    }

    public interface IReportExplainImageItem : IReportExplainItem
    {
    }

    public interface IReportExplainTextItem : IReportExplainItem
    {
    }

    public interface IReportExplainMultiTextItem : IReportExplainItem
    {
    }

    public interface IReportTable : IReportExplainItem
    {
        int ColumnCount { get; }
    }
}
