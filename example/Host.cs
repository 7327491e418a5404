/*
 * Lets the example and the tests drive a toolbox calculator without the docking host by giving the
 * two host objects it expects. InitTask is handed to factory initialisation, and WorkBasket
 * carries the single chemical to Calculate. Apart from InitTask.Dispose and the basket's two
 * chemical properties, every member throws NotSupportedException, so a calculator whose
 * initialisation or calculation uses any other part of these objects fails here.
 */
using System;
using RENDALOR.Toolbox.Interfaces.Control;
using Toolbox.Docking.Api.Chemical;
using Toolbox.Docking.Api.Control;

namespace Example
{
    /// <summary>
    /// The host's init task, as far as the example needs one; the rest is not supported.
    /// </summary>
    public sealed class InitTask : IInitTask
    {
        public int MaxProgress => throw new NotSupportedException();
        public int ProgressLevel => throw new NotSupportedException();
        public bool MeaningfulProgress => throw new NotSupportedException();
        public DateTime StartedAt => throw new NotSupportedException();
        public string Caption => throw new NotSupportedException();
        public string Status { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public ITbCancellationToken TbToken => throw new NotSupportedException();
        public ITbObjectCatalog ObjectCatalog => throw new NotSupportedException();
        public void WorkItemDone() => throw new NotSupportedException();
        public void LogException(Exception exception) => throw new NotSupportedException();
        public ITbInitTask CreateSubTask(string subTaskCaption, int subTaskMaxProgress, bool meaningfulProgress) => throw new NotSupportedException();

        /// <summary>
        /// Dispose is the one InitTask member that does not throw, so the task can still be
        /// disposed after use, for example at the end of a using block.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The host's basket holding one chemical; the rest is not supported.
    /// </summary>
    public sealed class WorkBasket : IWorkBasket
    {
        public WorkBasket(Chemical chemical)
        {
            Chemical = chemical;
        }

        public Chemical Chemical { get; }
        /// <summary>
        /// The basket holds one chemical, so the target chemical is the working chemical itself.
        /// </summary>
        public Chemical TargetChemical => Chemical;
        public ITbWorkTask WorkTask => throw new NotSupportedException();
        /// <summary>
        /// Sub-baskets throw, so a calculator that goes on to work on a derived chemical cannot run
        /// against this basket.
        /// </summary>
        public ITbBasket SubBasket(Chemical newWorkChem) => throw new NotSupportedException();
        public ITbBasket SubBasket(Chemical newWorkChem, Chemical explicitTargetChem) => throw new NotSupportedException();
    }
}
