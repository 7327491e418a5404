using Toolbox.Docking.Api.Control;

namespace Toolbox.Docking.Api.Objects.Metabolism
{
    /// <summary>
    /// Class to create metabolism module.
    /// </summary>
    public interface ITbMetabolismFactory : ITbObjectFactory
    {
        /// <summary>
        /// Metabolism declaration flag.
        /// </summary>
        MetabolismFlags MetabolismType { get; }

        /// <summary>
        /// Type of chemical whom the factory produce.
        /// </summary>
        string ProductName { get; }

        /// <summary>
        /// Create metabolism module.
        /// </summary>
        /// <param name="task">Package of information about calculation context.</param>
        /// <returns><see cref="ITbMetabolism"/> Implementation.</returns>
        ITbMetabolism GetMetabolism(ITbWorkTask task);
    }
}
