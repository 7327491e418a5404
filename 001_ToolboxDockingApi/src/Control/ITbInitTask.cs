using System;

namespace Toolbox.Docking.Api.Control
{
    /// <summary>
    /// Task started when Toolbox.Docking is launched.
    /// </summary>
    public interface ITbInitTask : IDisposable
    {
        /// <summary>
        /// Number of units for task completion. Progress bar should be shown only when MaxProgress is greater than 0.
        /// </summary>
        int MaxProgress { get; }

        /// <summary>
        /// Level of nested task. Negative value means that task did get parent. The task can update progress only when it is a valid top task - ProgressLevel is zero.
        /// </summary>
        int ProgressLevel { get; }

        /// <summary>
        /// True when progress should be shown.
        /// </summary>
        bool MeaningfulProgress { get; }

        /// <summary>
        /// Increase progress
        /// </summary>
        void WorkItemDone();

        /// <summary>
        /// Time of task creation.
        /// </summary>
        DateTime StartedAt { get; }

        /// <summary>
        /// Short task description.
        /// </summary>
        string Caption { get; }

        /// <summary>
        /// Current task status.
        /// </summary>
        string Status { get; set; }

        /// <summary>
        /// Token signals to begin stop.
        /// </summary>
        ITbCancellationToken TbToken { get; }

        
        /// <summary>
        /// Unhandled exception is logged and showed to user.
        /// </summary>
        /// <param name="exception"></param>
        void LogException(Exception exception);

        /// <summary>
        /// Access to object catalog and partial object access.
        /// </summary>
        ITbObjectCatalog ObjectCatalog { get; }

        /// <summary>
        ///Create and start subtask.
        /// </summary>
        /// <param name="subTaskCaption">Caption of new subtask. SubTask keep current Status.</param>
        /// <param name="subTaskMaxProgress">Maximal progress.</param>
        /// <param name="meaningfulProgress">True if task should be shown in progress dialog.</param>
        /// <returns>Subtask</returns>
        ITbInitTask CreateSubTask(string subTaskCaption, int subTaskMaxProgress, bool meaningfulProgress);
    }
}
