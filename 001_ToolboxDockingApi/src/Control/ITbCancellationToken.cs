namespace Toolbox.Docking.Api.Control
{
    /// <summary>
    /// Signals to target module that asynchronous execution must be canceled.
    /// </summary>
    public interface ITbCancellationToken
    {
        /// <summary>
        /// True when asynchronous execution must be stopped.
        /// </summary>
        bool IsCancellationRequested { get; }

        /// <summary>
        /// Check whether cancellation occur. Throw ToolboxRuntimeException with expectantOperationCancelRequested if it's true.
        /// </summary>
        void ThrowIfCancellationRequested();
    }
}
