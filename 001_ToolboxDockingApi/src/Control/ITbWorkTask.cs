using System.Collections.Generic;

using Toolbox.Docking.Api.Chemical;
using Toolbox.Docking.Api.ExtraActions;

namespace Toolbox.Docking.Api.Control
{
    /// <summary>
    /// Task started when calculation is launched.
    /// </summary>
    public interface ITbWorkTask: ITbInitTask
    {
        /// <summary>
        /// True when current operation mode is for modules support 3D calculation mode.
        /// </summary>
        bool StereoMode { get; }

        /// <summary>
        /// True when context say to use calculator external cache. 
        /// </summary>
        bool UseCalculatorExternalCache { get; }

        /// <summary>
        /// True when context say to use profiling cache. 
        /// </summary>
        bool UseProfilingCache { get; }

        /// <summary>
        /// True when context say to use external profiling cache. 
        /// </summary>
        bool UseProfilingExternalCache { get; }

        /// <summary>
        /// Service for access to objects.
        /// </summary>
        ITbCalcService CalcService { get; }

        /// <summary>
        /// Rapid building of chemical with data.
        /// </summary>
        /// <param name="nonCanonicSmiles">Valid smiles.</param>
        /// <param name="problem">Compilation errors and warnings.</param>
        /// <returns>Built output.</returns>
        Chemical.Chemical CreateChemical(string nonCanonicSmiles, out string problem);

        /// <summary>
        /// Rapid building of chemical with data.
        /// </summary>
        /// <param name="cas">CAS Registry Number of chemical or -1.</param>
        /// <param name="nonCanonicSmiles">Valid smiles.</param>
        /// <param name="names">Optional names</param>
        /// <param name="problem">Compilation errors and warnings.</param>
        /// <returns>Built output.</returns>
        Chemical.Chemical CreateChemical(int cas, string nonCanonicSmiles, IEnumerable<string> names, out string problem);

        /// <summary>
        /// Current chemical information.
        /// </summary>
        Chemical.Chemical TargetChemical { get; }

        /// <summary>
        /// True when optimisation should stop searching.
        /// </summary>
        bool IsTimeOut { get; }

        /// <summary>
        /// Create sub task.
        /// </summary>
        /// <param name="subTaskCaption">Caption of new subtask. SubTask keep current Status.</param>
        /// <param name="subTaskMaxProgress">Maximal progress.</param>
        /// <param name="meaningfulProgress">True if task should be shown in progress dialog.</param>
        /// <returns>Sub task</returns>
        ITbWorkTask CreateSubWorkTask(string subTaskCaption, int subTaskMaxProgress, bool meaningfulProgress);
    }
}
