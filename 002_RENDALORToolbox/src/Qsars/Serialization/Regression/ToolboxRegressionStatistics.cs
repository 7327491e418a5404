/*
 * Data contract for regression QSAR model statistics, written as a Statistic element with no
 * namespace. Each serialized property is a nullable double mapped to a short XML element name, and
 * null values are left out of the output.
 */
using System.Runtime.Serialization;
using JetBrains.Annotations;
using RENDALOR.Toolbox.Qsars.Serialization.Common;
using Toolbox.General.Statistics;

namespace RENDALOR.Toolbox.Qsars.Serialization.Regression
{
    /// <summary>
    /// DataContractSerializer writes any data members inherited from ToolboxQsarStatistics before
    /// the ones declared here.
    /// </summary>
    [DataContract(Name = "Statistic", Namespace = "")]
    [UsedImplicitly]
    public class ToolboxRegressionStatistics : ToolboxQsarStatistics, IToolboxRatioModelStatistics
    {
        [DataMember(Order = 0, EmitDefaultValue = false, Name = "R2")]
        public double? R2 { get; set; }

        [DataMember(Order = 1, EmitDefaultValue = false, Name = "R2adj")]
        public double? R2adj { get; set; }

        [DataMember(Order = 2, EmitDefaultValue = false, Name = "LOF")]
        public double? Lof { get; set; }

        [DataMember(Order = 3, EmitDefaultValue = false, Name = "AIC")]
        public double? Aic { get; set; }

        [DataMember(Order = 4, EmitDefaultValue = false, Name = "FIT")]
        public double? Fit { get; set; }

        [DataMember(Order = 5, EmitDefaultValue = false, Name = "Fisher")]
        public double? Fisher { get; set; }

        [DataMember(Order = 6, EmitDefaultValue = false, Name = "Q2")]
        public double? Q2 { get; set; }

        [DataMember(Order = 7, EmitDefaultValue = false, Name = "ConfLevel")]
        public double? ConfLevel { get; set; }

        /// <summary>
        /// Stored under the element name Fisher_tab rather than the property name.
        /// </summary>
        [DataMember(Order = 8, EmitDefaultValue = false, Name = "Fisher_tab")]
        public double? FisherThreshold { get; set; }

        [DataMember(Order = 9, EmitDefaultValue = false, Name = "SSR")]
        public double? SSR { get; set; }

        [DataMember(Order = 10, EmitDefaultValue = false, Name = "s")]
        public double? S { get; set; }

        /// <summary>
        /// Sdev has no DataMember attribute, so under this DataContract it is never written or read
        /// by the serializer.
        /// </summary>
        public double? Sdev { get; set; }
    }
}
