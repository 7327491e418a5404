/*
 * Abstract base for measurement scales plus a catalogue of predefined scales in static readonly
 * fields. A scale carries a Guid identity, a display name and a family group; TbRatioScale adds a
 * base unit string and TbOrdinalScale an ordered label list. Each catalogue entry is created once
 * during type initialization, in the order written, and the same instance is shared by every
 * caller. Unit text is only stored, never converted.
 */
using System;

namespace Toolbox.Docking.Api.Units
{
  /// <summary>
  /// Base class presenting unit type; unit is not specification of data, it's only how data should be interpreted as (g/m3, mol/g for example).
  /// </summary>
  [Serializable]
  public abstract class TbScale
  {
    /// <summary>
    /// Protected, so only derived scales call it; the three values are stored without null or
    /// format checks.
    /// </summary>
    protected TbScale(string name, string familyGroup, Guid identity)
    {
      Name = name;
      FamilyGroup = familyGroup;
      Identity = identity;
    }

    /// <summary>
    /// TbScale does not override Equals, so == compares references; match scales by Identity,
    /// keeping in mind that TbRatioScale's copy constructor reuses Identity with a different base
    /// unit.
    /// </summary>
    public Guid Identity { get; }
    /// <summary>
    /// Each ratio scale here except EmptyRatioScale and BiodegradabilityPercent repeats its name as
    /// its family group; ordinal scales use broader shared families.
    /// </summary>
    public string Name { get; }

    /// <summary>
    /// Desired unit family to which this unit belongs. E.g. 'Mass' or 'Concentration'
    /// </summary>
    public string FamilyGroup { get; }

    #region Hardcoded Units

    /// <summary>
    /// Guid.Parse runs during type initialization, so one malformed identity string here would make
    /// every TbScale static fail with TypeInitializationException. This base unit is empty but not
    /// null, so TbRatioScale's check passes.
    /// </summary>
    public static readonly TbRatioScale EmptyRatioScale = new(
      name: "Continuous",
      familyGroup: "",
      identity: Guid.Parse("6449140B-D57D-41D0-8E92-2122579E68A5"),
      baseUnit: "");

    public static readonly TbRatioScale Area = new(
      name: "Area",
      familyGroup: "Area",
      identity: Guid.Parse("4facd168-fd63-4660-90ec-ce215b95a89b"),
      baseUnit: "m²");

    public static readonly TbRatioScale Distance = new(
      name: "Distance",
      familyGroup: "Distance",
      identity: Guid.Parse("83e5a7ee-866e-4b59-96ff-693f2841a5e5"),
      baseUnit: "m");

    /// <summary>
    /// Mass-based scales below keep grams as the mass base, e.g. MassFraction g/g,
    /// MassConcentration g/m³ and DoseRate_mass g/s.
    /// </summary>
    public static readonly TbRatioScale Mass = new(
      name: "Mass",
      familyGroup: "Mass",
      identity: Guid.Parse("54f8eb81-bc2e-46c9-ba61-c14766d111c4"),
      baseUnit: "g");

    public static readonly TbRatioScale AmountOfSubstance = new(
      name: "Amount of substance",
      familyGroup: "Amount of substance",
      identity: Guid.Parse("01e43261-cb28-4b4c-b0b5-90a9c7305ce2"),
      baseUnit: "mol");

    public static readonly TbRatioScale Speed = new(
      name: "Speed",
      familyGroup: "Speed",
      identity: Guid.Parse("433e6a99-8df0-442c-b4e3-37afadbc3243"),
      baseUnit: "m/s"
      );

    /// <summary>
    /// Base unit strings contain non-ASCII characters such as ° and ³, so text comparisons must use
    /// exactly these characters.
    /// </summary>
    public static readonly TbRatioScale Temperature = new(
      name: "Temperature",
      familyGroup: "Temperature",
      identity: Guid.Parse("08372387-092d-464b-8703-3e1154989b66"),
      baseUnit: "°C"
      );

    public static readonly TbRatioScale Pressure = new(
      name: "Pressure",
      familyGroup: "Pressure",
      identity: Guid.Parse("71b04cfc-a2fe-4ec1-9295-e1c1c0be9f56"),
      baseUnit: "Pa"
      );

    /// <summary>
    /// Writes the cube as ASCII m3 and the amount as mole, unlike Volume's m³ and the mol used
    /// elsewhere, so match this exact string.
    /// </summary>
    public static readonly TbRatioScale PressurePerMole = new(
      name: "Pressure per mole",
      familyGroup: "Pressure per mole",
      identity: Guid.Parse("223b3461-a3ab-4b85-b3f3-e6172e7d8631"),
      baseUnit: "Pa-m3/mole");

    public static readonly TbRatioScale Time = new(
      name: "Time",
      familyGroup: "Time",
      identity: Guid.Parse("11d1a93f-8996-43f4-a60c-b36c8d428cff"),
      baseUnit: "s"
      );

    public static readonly TbRatioScale Volume = new(
      name: "Volume",
      familyGroup: "Volume",
      identity: Guid.Parse("d5d25d2c-2aab-4e7c-b0c2-46deed2ef6e1"),
      baseUnit: "m³");

    /// <summary>
    /// Litres per mole, while Volume uses m³; converting between them takes a factor of 1000, e.g.
    /// 0.022 m³ equals 22 L.
    /// </summary>
    public static readonly TbRatioScale VolumePerMole = new(
      name: "Volume per mole",
      familyGroup: "Volume per mole",
      identity: Guid.Parse("73EEE948-961A-41DE-A566-E68B5647F03D"),
      baseUnit: "L/mol");

    public static readonly TbRatioScale VolumeConcentration = new(
      name: "Volume concentration",
      familyGroup: "Volume concentration",
      identity: Guid.Parse("afc01d4a-7fb9-4ae0-9f82-981da1af0cd0"),
      baseUnit: "m³/m³");

    /// <summary>
    /// MassFraction and ConcentrationInBody_mass share base unit g/g but differ in Guid, name and
    /// family, so base unit text alone does not identify a scale.
    /// </summary>
    public static readonly TbRatioScale MassFraction = new(
      name: "Mass fraction",
      familyGroup: "Mass fraction",
      identity: Guid.Parse("C7051176-E616-46FE-8E7B-97D4D5B44786"),
      baseUnit: "g/g");

    public static readonly TbRatioScale ConcentrationInBody_mass = new(
      name: "Concentration in body (mass)",
      familyGroup: "Concentration in body (mass)",
      identity: Guid.Parse("94cb0c78-6cc8-4516-bea4-19b60ea2c6b1"),
      baseUnit: "g/g");

    public static readonly TbRatioScale AdministeredDose_mass = new(
      name: "Administered dose(mass)",
      familyGroup: "Administered dose(mass)",
      identity: Guid.Parse("c03e7564-3525-4bda-9613-7b382dc434a3"),
      baseUnit: "g/g/s");

    public static readonly TbRatioScale MassConcentration = new(
      name: "Mass concentration",
      familyGroup: "Mass concentration",
      identity: Guid.Parse("7bd4b765-a255-4b25-95af-539665883563"),
      baseUnit: "g/m³");

    public static readonly TbRatioScale Molality = new(
      name: "Molality",
      familyGroup: "Molality",
      identity: Guid.Parse("91efad4f-0e51-4460-984d-22e24020e5ca"),
      baseUnit: "mol/g");

    /// <summary>
    /// Divides by volume (mol/m³), whereas Molality divides by mass (mol/g).
    /// </summary>
    public static readonly TbRatioScale MolarConcentration = new(
      name: "Molar concentration",
      familyGroup: "Molar concentration",
      identity: Guid.Parse("3eb96ffe-8343-4002-842a-cac08239409d"),
      baseUnit: "mol/m³");

    /// <summary>
    /// Shares its base unit with Molality.
    /// </summary>
    public static readonly TbRatioScale ConcentrationInBody_mole = new(
      name: "Concentration in body (mole)",
      familyGroup: "Concentration in body (mole)",
      identity: Guid.Parse("81598954-f8b6-42d5-b61f-d623634db342"),
      baseUnit: "mol/g");

    /// <summary>
    /// Same base unit m³/g as SpecificVolume further down; only Identity, name and family
    /// distinguish them.
    /// </summary>
    public static readonly TbRatioScale Bioaccumulation = new(
      name: "Bioaccumulation",
      familyGroup: "Bioaccumulation",
      identity: Guid.Parse("c30955d9-5315-4d4a-9437-82a0fd9cf97e"),
      baseUnit: "m³/g");

    public static readonly TbRatioScale DoseRate_mass = new(
      name: "Dose rate (mass)",
      familyGroup: "Dose rate (mass)",
      identity: Guid.Parse("1eaca088-eefc-4f71-9523-a48c0873b412"),
      baseUnit: "g/s");

    public static readonly TbRatioScale DoseRate_amountOfSubstance = new(
      name: "Dose rate (amount of substance)",
      familyGroup: "Dose rate (amount of substance)",
      identity: Guid.Parse("18718a12-0044-4aec-9d56-f53202c3c26d"),
      baseUnit: "mol/s");

    public static readonly TbRatioScale AdministeredDose_AmountOfSubstance = new(
      name: "Administered dose(amount of substance)",
      familyGroup: "Administered dose(amount of substance)",
      identity: Guid.Parse("4a159605-0a75-42e2-85d7-c0caa9771df5"),
      baseUnit: "mol/g/s");

    public static readonly TbRatioScale MoleFraction = new(
         name: "Mole fraction",
         familyGroup: "Mole fraction",
         identity: Guid.Parse("0b117cba-ae1f-4d46-9730-cd9a59f95deb"),
         baseUnit: "mol/mol");
    /// <summary>
    /// Labels are copied into Labels in the order written, so here Positive is index 0, Equivocal 1
    /// and Negative 2. Guid.Parse accepts these 32-digit hex strings without hyphens too.
    /// </summary>
    public static readonly TbOrdinalScale SevereSkinIrritation_DanishEpa = new(
        name: "Severe skin irritation (Danish EPA)",
        familyGroup: "Skin Irritation/Corroson",
        identity: Guid.Parse("890A8C087CBC4959A3061247EBB06DD0"),
        labels: new[]
        {
          "Positive", "Equivocal", "Negative"
        });

    /// <summary>
    /// The only four-label scale here, indices 0 to 3; it shares the Skin family with the next
    /// scale.
    /// </summary>
    public static readonly TbOrdinalScale SkinSensitisationIII_LJMU = new(
      name: "Skin sensitisation III (LJMU)",
      familyGroup: "Skin",
      identity: Guid.Parse("20DBAE4674384D4EA8903A2B00CCCFAC"),
      labels: new[]
      {
        "Strongly sensitising", "Moderately sensitising", "Ambiguous", "Not sensitising"
      });

    /// <summary>
    /// Two labels: Positive is index 0 and Negative index 1, the same layout as the next scale.
    /// </summary>
    public static readonly TbOrdinalScale SkinSensitisationII_Ecetoc = new(
      name: "Skin sensitisation II (ECETOC)",
      familyGroup: "Skin",
      identity: Guid.Parse("f4296409-2e47-4074-8d95-0f1deedbcd1d"),
      labels: new[]
      {
        "Positive", "Negative"
      });

    public static readonly TbOrdinalScale RespiratorySensitizationI_Ecetoc = new(
      name: "Respiratory sensitization I (ECETOC)",
      familyGroup: "Respiratory",
      identity: Guid.Parse("A48FC27FBEF449148A5138CDAA2247C0"),
      labels: new[]
      {
        "Positive", "Negative"
      });

    /// <summary>
    /// Same three labels as the first ordinal scale but its own Guid and family, so labels alone
    /// cannot identify it.
    /// </summary>
    public static readonly TbOrdinalScale EstrogenReceptorBinding_DanishEpa = new(
      name: "Estrogen Receptor Binding (Danish EPA)",
      familyGroup: "Estrogen",
      identity: Guid.Parse("5739971ECE484A128672B686FE689046"),
      labels: new[]
      {
        "Positive", "Equivocal", "Negative"
      });

    /// <summary>
    /// The middle label is Undefined rather than Equivocal, so three-label scales do not all share
    /// one label set.
    /// </summary>
    public static readonly TbOrdinalScale DartToxicityOrdinal = new(
      name: "DART toxicity (ordinal)",
      familyGroup: "Developmental",
      identity: Guid.Parse("43E6C42670914316955CB344EE5DCF90"),
      labels: new[]
      {
        "Positive", "Undefined", "Negative"
      });

    /// <summary>
    /// This scale and the next share the Mutagenicity family yet have three and two labels.
    /// </summary>
    public static readonly TbOrdinalScale GeneMutationI = new(
      name: "Gene mutation I",
      familyGroup: "Mutagenicity",
      identity: Guid.Parse("C77E243D788A443A8AE1D2C0499A2CAB"),
      labels: new[]
      {
        "Positive", "Equivocal", "Negative"
      });

    public static readonly TbOrdinalScale ChromosomeAberrationI = new(
      name: "Chromosome aberration I (Oasis)",
      familyGroup: "Mutagenicity",
      identity: Guid.Parse("5508921EB29D44888B750B1ABB5D8D73"),
      labels: new[]
      {
        "Positive", "Negative"
      });

    public static readonly TbOrdinalScale CarcinogenicityI_ISSCAN = new(
      name: "Carcinogenicity I (ISSCAN)",
      familyGroup: "Carcinogenicity",
      identity: Guid.Parse("88BDB5A760D74C04BB32ECBCE11D3B8D"),
      labels: new[]
      {
        "Positive", "Equivocal", "Negative"
      });

    /// <summary>
    /// This ordinal scale and the ratio scale after it share the Biodegradation family, so one
    /// family can hold categorical and continuous scales.
    /// </summary>
    public static readonly TbOrdinalScale BiodegradabilityCategories = new(
      name: "Biodegradability (categories)",
      familyGroup: "Biodegradation",
      identity: Guid.Parse("FE8A6D0D70E84EF184D5E76DAF00515E"),
      labels: new[]
      {
        "Ready", "Not ready"
      });
    /// <summary>
    /// Its name differs from its family group, and its % base unit is also used by Ratio.
    /// </summary>
    public static readonly TbRatioScale BiodegradabilityPercent = new
      (
        name: "Biodegradability (%)",
        familyGroup: "Biodegradation",
        identity: Guid.Parse("6bad4afe-fe4c-47cf-8ba9-893e6e376469"),
        baseUnit: "%"
      );
    public static readonly TbRatioScale SpecificVolume = new(
      name: "Specific volume",
      familyGroup: "Specific volume",
      identity: Guid.Parse("52ecbc85-4fe0-462c-8a98-d2554559af7e"),
      baseUnit: "m³/g");
    /// <summary>
    /// Built with new Guid(string) rather than Guid.Parse; both read the hyphenated form and both
    /// throw on bad input.
    /// </summary>
    public static readonly TbRatioScale Ratio = new(name: "Ratio",
      familyGroup: "Ratio",
      identity: new Guid("18560cfc-9ee8-4b32-8103-70318dd09369"),
      baseUnit: "%");
    /// <summary>
    /// kJ/mol is the only base unit here carrying a kilo prefix.
    /// </summary>
    public static readonly TbRatioScale EnergyPerAmount = new(name: "Energy per amout of substance",
      familyGroup: "Energy per amout of substance",
      identity: new Guid("a9728bdb-8ed8-45cc-8628-b9761129b4c0"),
      baseUnit: "kJ/mol");
    #endregion
  }
}
