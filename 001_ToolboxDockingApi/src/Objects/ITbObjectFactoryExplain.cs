namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Has own detail explanation of computation results.
    /// The user can view the explanation in modal dialog. Explanation has not own options.
    /// </summary>
    public interface ITbObjectFactoryExplain : ITbObjectFactory
    {
        /// <summary>
        /// Path of blazor razor component with detail explanation. Explanation has not own options.
        /// </summary>
        string ClientExplainModule { get; }

    }
}
