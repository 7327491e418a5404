/*
 * Data contract for a descriptor's list of scalar values, each holding a unit and an optional
 * number. The unit object is not serialized itself. Before writing, the OnSerializing hook turns
 * it into the string UnitAsString, and after reading, the OnDeserialized hook rebuilds Unit from
 * that string. Callers then check IsValid, or convert an entry with ToNewScalarData or
 * ToTbScalarData.
 */
using System.Collections.Generic;
using RENDALOR.UoM.Interfaces;
using System.Runtime.Serialization;
using Toolbox.General.Data;
using Toolbox.General.Tools;

namespace RENDALOR.Toolbox.Qsars.Serialization.Common
{
  [DataContract(Name = "Descriptor", Namespace = "")]
  public class QsarDescriptorSerializable
  {
    [DataMember(Name = "DataValueList")]
    public QsarDescriptorDataValueListSerializable DataList { get; set; }
  }

  #region Base classes

  [CollectionDataContract(Namespace = "")]
  public class QsarDescriptorDataValueListSerializable : List<SerializableScalarData>
  {

  }
  #endregion

  #region Internal classes

  [DataContract(Name = "DataValue", Namespace = "")]
  public class SerializableScalarData
  {
    #region Constructor

    public SerializableScalarData()
    {
      
    }

    public SerializableScalarData(IUnitInfo unit, double? value)
    {
      Unit = unit;
      Value = value;
    }

    #endregion

    #region Properties

    /// <summary>
    /// EmitDefaultValue false leaves the Unit and Value elements out of the XML whenever they are
    /// null.
    /// </summary>
    [DataMember(Order = 0, EmitDefaultValue = false, Name = "Unit")]
    public string UnitAsString { get; set; }

    [DataMember(Order = 1, EmitDefaultValue = false, Name = "Value")]
    public double? Value { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// A missing unit, or a continuous unit without a value, gives an invalid result
    /// </summary>
    /// <returns></returns>
    public bool IsValid()
    {
      if (Unit==null)
      {
        return false;
      }

      if (ToolboxGeneralDataTools.IsContinuousData(Unit.ValueType))
      {
        return Value.HasValue; // value must be set
      }

      // Units that are not continuous pass without a value, although ToNewScalarData still returns
      // null for units that are also not categorical.
      return true;

    }


    public IScalarData ToNewScalarData()
    {
      if (Unit == null)
      {
        return null;
      }

      if (ToolboxGeneralDataTools.IsContinuousData(Unit.ValueType))
      {
        return new ScalarData(Value, Unit);
      }

      if (ToolboxGeneralDataTools.IsCategoricalData(Unit))
      {
        // Categorical data drops any stored number and keeps only the unit.
        return new ScalarData(null, Unit);
      }

      return null;
    }

    public global::Toolbox.Docking.Api.Data.TbScalarData ToTbScalarData()
    {
      var data = ToNewScalarData();
      // A null from ToNewScalarData passes through as null instead of reaching the converter.
      return data == null ? null : RENDALOR.Toolbox.Interfaces.Extensions.DataTools.ToScalarData(data);
    }

    #endregion

    #region Internal serialisation stuff

    [OnDeserialized]
    private void InitializeUnit(StreamingContext sc)
    {
      // An absent or empty unit string leaves Unit as it was, which is null after a fresh
      // deserialization.
      if (string.IsNullOrEmpty(UnitAsString) == false)
      {
        Unit = SerializableUnitInfo.Deserialize(UnitAsString);
      }
    }

    [OnSerializing]
    private void InitializeUnitAsString(StreamingContext sc)
    {
      // This runs just before the serializer reads the properties, so UnitAsString mirrors any
      // non-null Unit at write time.
      if (Unit != null)
      {
        UnitAsString = SerializableUnitInfo.SerializeUnit(Unit);
      }
    }

    #endregion

    #region IUnit


    /// <summary>
    /// Not a data member: it crosses serialization only through UnitAsString.
    /// </summary>
    public IUnitInfo Unit { get; set; }


    #endregion
  }
  #endregion
}
