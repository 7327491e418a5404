namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Page provides antigenna for anything. Can show predicted property etc.
    /// </summary>
    public interface ITbObjectFactoryView: ITbObjectFactory
    {
        /// <summary>
        /// Path of view component with module specific output.
        /// </summary>
        string ClientViewModule { get; }
    }
}
