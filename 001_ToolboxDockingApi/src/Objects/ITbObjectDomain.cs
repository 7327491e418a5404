using Toolbox.Docking.Api.Control;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Determine whether targets belong to applability area.
    /// </summary>
    public interface ITbObjectDomain
    {
        /// <summary>
        /// Determine whether the WorkChemical belongs to applability area.
        /// </summary>
        TbDomainStatus CheckDomain(ITbBasket basket);
    }
}
