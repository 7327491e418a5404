using System;

namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Determine how chemical belongs to applability area.
    /// </summary>
    [Serializable]
    public enum TbDomainStatus
    {
        /// <summary>
        /// Unspecified. This result says nothing about chemical.
        /// </summary>
        Undefined,
        /// <summary>
        /// The domain object does not support this chemical.
        /// </summary>
        NotApplicable,
        /// <summary>
        /// Chemical is out of calculator domain.
        /// </summary>
        OutOfDomain,
        /// <summary>
        /// The chemical is within the application domain of the model.
        /// </summary>
        InDomain
    }
}
