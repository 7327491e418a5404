using System;

namespace Toolbox.Docking.Api.Data
{
    /// <summary>
    /// Qualifier of numeric value.
    /// </summary>
    [Serializable]
    public enum TbDataQualifier
    {
        /// <summary>
        /// It is not known how the numerical value of the related data 
        /// relates to the underlying property of the substance.
        /// </summary>
        None = 0,
        /// <summary>
        /// The numerical value is believed to be equal to the underlying property of the substance.
        /// </summary>
        Equal = 1,
        /// <summary>
        /// The numerical value is believed to be less than or equal to the underlying property of the substance.
        /// </summary>
        LessOrEqual = 3,
        /// <summary>
        /// The numerical value is believed to be less than the underlying property of the substance.
        /// </summary>
        Lower = 4,
        /// <summary>
        /// The numerical value is believed to be greater than the underlying property of the substance.
        /// </summary>
        Greater = 5,
        /// <summary>
        /// The numerical value is believed to be greater than or equal to the underlying property of the substance.
        /// </summary>
        GreaterOrEqual = 6,
        /// <summary>
        /// The numerical value is believed to be not equal to the underlying property of the substance.
        /// </summary>
        NotEqual = 7,
        /// <summary>
        /// The numerical value is believed to be approximately equal to the underlying property of the substance.
        /// The term circa (approximately), considered as a qualifier, allows the scientist to denote that a
        /// numerical property must be studied with an emphasis of approximation.
        /// </summary>
        Circa = 8,
        /// <summary>
        /// Interval given by two limits. It require 2 values to the interval.
        /// </summary>
        ClosedRange = 10,
    }
}
