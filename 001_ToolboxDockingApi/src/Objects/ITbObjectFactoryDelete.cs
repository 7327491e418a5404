namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Object support delete command from settings dialog.
    /// </summary>
    public interface ITbObjectFactoryDelete: ITbObjectFactory
    {
        /// <summary>
        /// Delete all local data.
        /// </summary>
        /// <returns>True when module can be forgotten.</returns>
        bool Delete();
    }
}
