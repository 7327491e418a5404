/*
 * Tests for the QSAR serialization types. One test reads a training set from Data/TrainingSet.xml
 * and expands chemicals into API records. Other tests check unit and scalar validity, merge and
 * path-fixing of about info, and conversion to docking types. The rest round-trip objects through
 * DataContractSerializer using the Xml helper and compare the result with the original. Celsius is
 * shared by several tests as the continuous unit.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using RENDALOR.Toolbox.Interfaces.Extensions;
using RENDALOR.Toolbox.Qsars.Serialization.Common;
using RENDALOR.Toolbox.Qsars.Serialization.Domain;
using RENDALOR.Toolbox.Qsars.Serialization.Regression;
using RENDALOR.UoM.Interfaces;
using Toolbox.General.Data;
using Toolbox.General.EndpointTree;
using Toolbox.General.Helper;
using Toolbox.General.Metadata;
using Toolbox.General.Objects;
using Xunit;

namespace Tests
{
    public class QsarTests
    {
        /// <summary>
        /// A continuous unit, so scalar data using it is only valid when it carries a value (see
        /// the validity test).
        /// </summary>
        private static readonly SerializableUnitInfo Celsius = new SerializableUnitInfo("Temperature", "°C", UnitValueType.Continuous);

        [Fact]
        public void TrainingSetGivesARecordForEachCombinationOfValues()
        {
            // The path is relative to the working directory, so the Data folder must sit beside
            // the test binaries.
            var set = Xml.Read<QsarTrainingSetSerializable>(File.ReadAllText(Path.Combine("Data", "TrainingSet.xml")));

            // Each combination of Y and X values becomes one record. Trace: two Y values (100,
            // 99.5) times three X values (18, 19, 20) gives 6 records. The expected order shows Y
            // as the outer loop, with each Y repeated for 18, 19 and 20.
            var water = set.ChemicalSet[0].ToApiChemicalWithData().ToList();

            Assert.Equal(6, water.Count);
            // Every record repeats the chemical's identity. The CAS number is held as a long, and
            // the chemical is expected to have at least two names, since index 1 is read.
            Assert.All(water, r => Assert.Equal((7732185L, "O", "Oxidane"), (r.CasNumber, r.Smiles, r.ChemicalNames[1])));
            Assert.Equal(new[] { 100, 100, 100, 99.5, 99.5, 99.5 }, water.Select(r => r.YValue.Data.Value.Value));
            Assert.Equal(new[] { 18d, 19, 20, 18, 19, 20 }, water.Select(r => Assert.Single(r.XValues).Data.Value.Value));
            Assert.Equal(("Temperature", "°C"), (water[0].YValue.Data.Unit.FamilyName, water[0].YValue.Data.Unit.Unit));
            Assert.Equal(("Mass", "g"), (water[0].XValues[0].Data.Unit.FamilyName, water[0].XValues[0].Data.Unit.Unit));
            // The second chemical yields a single record whose CAS number comes back as 0 and
            // which carries no X values.
            var wrongCas = Assert.Single(set.ChemicalSet[1].ToApiChemicalWithData());
            Assert.Equal(0, wrongCas.CasNumber);
            Assert.Empty(wrongCas.XValues);
        }

        [Fact]
        public void ScalarDataNeedsAUnitAndAContinuousValue()
        {
            var ready = new SerializableUnitInfo("Biodegradation", "Ready", UnitValueType.Categorical);

            // Rules checked here: no unit is invalid, a continuous unit without a value is
            // invalid, and a categorical unit without a value is valid.
            Assert.False(new SerializableScalarData(null, 1).IsValid());
            Assert.False(new SerializableScalarData(Celsius, null).IsValid());
            Assert.True(new SerializableScalarData(ready, null).IsValid());
            // Converting categorical data keeps the unit but drops the numeric value, so 3 becomes
            // null.
            var category = new SerializableScalarData(ready, 3).ToTbScalarData();
            Assert.Equal(("Ready", null), (category.Unit.Unit, category.Value));
        }

        [Fact]
        public void ScalarDataWritesItsUnitAsText()
        {
            var xml = Xml.Write(new SerializableScalarData(Celsius, 25));

            // The unit is written as one text element joining family, name and value type with
            // '|'. Reading it back splits that text into the three parts.
            Assert.Contains("<Unit>Temperature|°C|Continuous</Unit>", xml);
            var unit = Xml.Read<SerializableScalarData>(xml).Unit;
            Assert.Equal(("Temperature", "°C", UnitValueType.Continuous), (unit.FamilyName, unit.Name, unit.ValueType));
        }

        /// <summary>
        /// Builds about info from fixed XML with a name, a URL and one Method pair. Only the help
        /// file varies between callers.
        /// </summary>
        private static ToolboxQsarAboutInfo ReadAbout(string helpFile) => Xml.Read<ToolboxQsarAboutInfo>(
            "<AboutInfo><Name>BCF model</Name><URL>https://example.org/bcf</URL><AdditionalTextPairs>" +
            "<TextPair><Label>Method</Label><Value>Regression</Value></TextPair></AdditionalTextPairs>" +
            $"<HelpFile>{helpFile}</HelpFile></AboutInfo>");

        [Fact]
        public void AboutInfoFillsOnlyEmptyFieldsAndMissingPairs()
        {
            var about = ReadAbout("bcf.pdf");
            var other = new XmlAboutInfo
            {
                Name = "Other", Description = "Bioconcentration factor",
                AdditionalInfo = new XmlAdditionalTextPairs
                {
                    new XmlTextPair { Label = "Method", Value = "Other" }, new XmlTextPair { Label = "Species", Value = "Fish" }
                }
            };

            // Trace: Name is already set, so "Other" is ignored. Description is empty, so it is
            // taken. The existing Method pair keeps "Regression", and the missing Species pair is
            // appended after it.
            about.FillEmptyProperties(other);

            Assert.Equal(("BCF model", "Bioconcentration factor"), (about.Name, about.Description));
            Assert.Equal(new[] { "Method=Regression", "Species=Fish" }, about.AdditionalInfo.Select(p => p.Label + "=" + p.Value));
        }

        [Fact]
        public void AboutInfoHelpFileBecomesAbsoluteWhenItExists()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(folder, "bcf.pdf"), "");
            var url = ReadAbout("https://example.org/bcf.pdf");
            var file = ReadAbout("bcf.pdf");

            // A help file given as a URL is left untouched. A bare file name found in the folder
            // becomes the full path in that folder. A name that is not found throws
            // ArgumentException.
            url.FixFilePaths(folder);
            file.FixFilePaths(folder);

            Assert.Equal("https://example.org/bcf.pdf", url.HelpFile);
            Assert.Equal(Path.Combine(folder, "bcf.pdf"), file.HelpFile);
            Assert.Throws<ArgumentException>(() => ReadAbout("missing.pdf").FixFilePaths(folder));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AboutInfoConvertsToTheDockingAbout()
        {
            // FixFilePaths is not called here, so the help file stays as the bare name it was read
            // with.
            var about = ((ITbObjectAbout)ReadAbout("bcf.pdf")).ToTbObjectAbout();

            Assert.Equal(("BCF model", "https://example.org/bcf", "bcf.pdf"), (about.Name, about.Url, about.HelpFile));
            Assert.Equal(("Method", "Regression"), (about.AdditionalInfo[0].Label, about.AdditionalInfo[0].Value));
        }

        [Fact]
        public void DesignationIsReadBackFromXml()
        {
            // The rigid path has two levels. There is one string metadata entry, Organism=Fish,
            // and two value entries: Exposure with Parameter "Time", and Duration with no
            // Parameter set.
            var designation = new Designation(new[] { "Ecotoxicology", "LC50" }, new Description(
                new[] { DesignationHelper.ParseStringMetaData("Organism", "Fish") },
                new IDataMetaData[] { new MeasuredData("Exposure") { Parameter = "Time" }, new MeasuredData("Duration") }));

            var xml = Xml.Write(new ToolboxQsarDesignation(designation.RigidPath, designation.Description));
            var back = Xml.Read<ToolboxQsarDesignation>(xml).CreateDesignationFromXml();

            Assert.Equal(new[] { "Ecotoxicology", "LC50" }, back.RigidPath);
            Assert.Equal("Fish", back.Description.StringDescription["Organism"].Value);
            Assert.Equal("Time", ((MeasuredData)back.Description.ValueDescription["Exposure"]).Parameter);
            // Duration had no Parameter, yet it reads back with Parameter equal to its name.
            Assert.Equal("Duration", ((MeasuredData)back.Description.ValueDescription["Duration"]).Parameter);
            // Value metadata of a type with no XML mapping makes GetAsObjects throw
            // SerializationException instead of skipping the entry.
            Assert.Throws<SerializationException>(() => new XmlValueDescription(new[] { new ForeignMetaData() }).GetAsObjects());
        }

        private static void AssertReadBackEqual<T>(T value)
        {
            // strict: true fails on any member present on only one side, so every serialized
            // member must survive the round trip.
            Assert.Equivalent(value, Xml.Read<T>(Xml.Write(value)), strict: true);
        }

        [Fact]
        public void ModelDescriptionsAreReadBackEqual()
        {
            AssertReadBackEqual(new ToolboxQsarEndpoint { Name = "BCF", Units = "L/kg", Species = "Fish", DependentVariable = "log BCF" });
            AssertReadBackEqual(new ToolboxQsarGeneralInfo { Name = "BCF model", ModelVersion = "1.2", OtherQmrFs = "none" });
            AssertReadBackEqual(new ToolboxQsarInternal { IsToolboxQsar = true, ToolboxType = "Regression", Guid = Guid.NewGuid() });
            AssertReadBackEqual(new ToolboxQsarMiscellaneous { Comments = "c", QmrfDateOfDrafting = new DateTime(2020, 5, 1) });
            AssertReadBackEqual(new ToolboxQsarDomain { FileName = "domain.xml", ApplicabilityLimits = "log Kow 1-6" });
            AssertReadBackEqual(new ToolboxDomainPredictedValue(Celsius, 12.5));
            // Sdev is not written to XML at all, so it reads back as null. The original is set to
            // null before comparing, and the other statistics must still match.
            var statistics = new ToolboxRegressionStatistics { TrainingSetCount = 40, R2 = 0.8, S = 0.3, Sdev = 0.5 };
            var xml = Xml.Write(statistics);
            Assert.DoesNotContain("Sdev", xml);
            statistics.Sdev = null;
            Assert.Equivalent(statistics, Xml.Read<ToolboxRegressionStatistics>(xml), strict: true);
        }
    }
}
