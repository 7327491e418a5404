// Stand-in for the maker's units of measure assembly (RENDALOR.UoM.Interfaces).
namespace RENDALOR.UoM.Interfaces
{
    public enum UnitValueType
    {
        Continuous,
        Categorical
    }

    public interface IUnitInfo
    {
        string FamilyName { get; }

        /// <summary>
        /// The unit, or the label of a categorical unit.
        /// </summary>
        string Name { get; }

        UnitValueType ValueType { get; }
    }
}
