// Stand-in for the maker's general data assembly (Toolbox.General.Data, Toolbox.General.Tools).
using System;
using RENDALOR.UoM.Interfaces;

namespace Toolbox.General.Data
{
    public interface IScalarData
    {
        double? Value { get; }
        IUnitInfo Unit { get; }
    }

    public class ScalarData : IScalarData
    {
        public ScalarData(double? value, IUnitInfo unit)
        {
            Value = value;
            Unit = unit;
        }

        public double? Value { get; }
        public IUnitInfo Unit { get; }
    }

    /// <summary>
    /// A unit as it is written in a QSAR file: family|name|valuetype.
    /// </summary>
    public class SerializableUnitInfo : IUnitInfo
    {
        public SerializableUnitInfo(string familyName, string name, UnitValueType valueType)
        {
            FamilyName = familyName;
            Name = name;
            ValueType = valueType;
        }

        public string FamilyName { get; }
        public string Name { get; }
        public UnitValueType ValueType { get; }

        public static string SerializeUnit(IUnitInfo unit)
        {
            return unit.FamilyName + "|" + unit.Name + "|" + unit.ValueType;
        }

        public static SerializableUnitInfo Deserialize(string text)
        {
            var parts = text.Split('|');
            return new SerializableUnitInfo(parts[0], parts[1], Enum.Parse<UnitValueType>(parts[2]));
        }
    }
}

namespace Toolbox.General.Tools
{
    public static class ToolboxGeneralDataTools
    {
        public static bool IsContinuousData(UnitValueType type)
        {
            return type == UnitValueType.Continuous;
        }

        public static bool IsCategoricalData(IUnitInfo unit)
        {
            return unit.ValueType == UnitValueType.Categorical;
        }
    }
}
