namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Support local options set by user.
    /// </summary>
    public interface ITbObjectTunable : ITbObject
    {
        /// <summary>
        /// Refresh internal state.
        /// </summary>
        /// <param name="newOptions">changed options.</param>
        void SetOptions(string newOptions);
    }

}
