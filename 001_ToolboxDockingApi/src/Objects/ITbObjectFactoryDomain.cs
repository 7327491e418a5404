namespace Toolbox.Docking.Api.Objects
{
    /// <summary>
    /// Has coded business rules to tell whether chemical in domain or not.
    /// </summary>
    public interface ITbObjectFactoryDomain : ITbObjectFactory
    {
        /// <summary>
        /// Description of domain codded business logic. Can be used in define component service contract.
        /// </summary>
        string ClientDomainExplainer { get; }
    }
}
