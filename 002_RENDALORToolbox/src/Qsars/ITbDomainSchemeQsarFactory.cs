/*
 * Lets a factory produce an explanation payload string for a given work basket.
 */
using RENDALOR.Toolbox.Interfaces.Control;

namespace RENDALOR.Toolbox.Qsars
{
    public interface ITbDomainSchemeQsarFactory
    {
        string GetExplanationPayload(IWorkBasket target);
    }
}
