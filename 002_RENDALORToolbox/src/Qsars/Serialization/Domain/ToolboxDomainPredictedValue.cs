/*
 * Data contract for a predicted value, written as a PredictedValue element with no namespace. It
 * adds nothing to SerializableScalarData except this XML name, and passes its unit and value to
 * the base.
 */
using System.Runtime.Serialization;
using JetBrains.Annotations;
using RENDALOR.Toolbox.Qsars.Serialization.Common;
using RENDALOR.Toolbox.Qsars.Serialization.Regression;
using RENDALOR.UoM.Interfaces;

namespace RENDALOR.Toolbox.Qsars.Serialization.Domain
{
    [DataContract(Name = "PredictedValue", Namespace = "")]
    [UsedImplicitly]
    public class ToolboxDomainPredictedValue : SerializableScalarData
    {
        public ToolboxDomainPredictedValue()
        {
        }

        public ToolboxDomainPredictedValue(IUnitInfo unit, double? value) : base(unit, value)
        {
            
        }
    }
}
