/*
 * Exposes the IToolboxQmrf object that an implementing QSAR factory supplies.
 */
using Toolbox.General.Objects.Qsars;

namespace RENDALOR.Toolbox.Qsars
{
    public interface ITbQmrfQsarFactory
    {
        IToolboxQmrf Qmrf { get; }
    }
}
