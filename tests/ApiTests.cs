/*
 * Unit tests for the docking API's value types. They cover MetabolResult pairing and its error
 * form, profiling categories built from plain names, ratio scales and the uniqueness of the
 * predefined scales, TbObjectId text, TbMetadata copying its input, TbData built from scalar data,
 * and the resource texts. Each test builds one value and asserts on its properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using RENDALOR.Toolbox.Properties;
using Toolbox.Docking.Api.Data;
using Toolbox.Docking.Api.Objects;
using Toolbox.Docking.Api.Objects.Metabolism;
using Toolbox.Docking.Api.Objects.Profiler;
using Toolbox.Docking.Api.Units;
using Xunit;

namespace Tests
{
    public class ApiTests
    {
        [Fact]
        public void MetabolResultKeepsProductsWithTheirQuantities()
        {
            // The first argument is the parent quantity (40). Products and quantities pair by
            // index: CCO with 35 and CC=O with 25.
            var result = new MetabolResult(40f, new[] { "CCO", "CC=O" }, new float?[] { 35f, 25f });

            Assert.Equal(new[] { "CCO", "CC=O" }, result.Products);
            Assert.Equal(new float?[] { 35f, 25f }, result.ProductsQuantities);
            Assert.Equal(40f, result.ParentQuantity);
            // When no remark is given, the remark is the empty string rather than null.
            Assert.Equal(string.Empty, result.Remark);
        }

        [Fact]
        public void MetabolResultRefusesProductsAndQuantitiesThatDoNotPair()
        {
            // A product list without quantities throws ArgumentException. So do quantities without
            // products, and two products against one quantity.
            Assert.Throws<ArgumentException>(() => new MetabolResult(null, new[] { "CCO" }, null));
            Assert.Throws<ArgumentException>(() => new MetabolResult(null, null, new float?[] { 1f }));
            Assert.Throws<ArgumentException>(() => new MetabolResult(null, new[] { "CCO", "O" }, new float?[] { 1f }));
        }

        [Fact]
        public void MetabolResultFromAnErrorHasEmptyListsAndTheRemark()
        {
            // The single-string constructor is the error form: both lists are empty, not null, and
            // the text becomes the remark.
            var result = new MetabolResult("no enzyme");

            Assert.Empty(result.Products);
            Assert.Empty(result.ProductsQuantities);
            Assert.Equal("no enzyme", result.Remark);
        }

        [Fact]
        public void ProfilingCategoriesFromNamesAreBlackSingleNodes()
        {
            // Every name becomes a top-level node that carries version 3. Counters is the counter
            // category.
            var categories = new TbProfilingCategories(new[] { "Alcohols", "Aldehydes" }, 3, "Counters");

            Assert.Equal("Counters", categories.CounterCategory);
            Assert.Collection(categories.ChildList,
                node => Assert.Equal("Alcohols", node.NodeCaption),
                node => Assert.Equal("Aldehydes", node.NodeCaption));
            Assert.All(categories.ChildList, node =>
            {
                Assert.Equal(3, node.Version);
                Assert.Equal(Color.Black, node.Color);
                Assert.Equal("", node.ParentCategory);
                Assert.Empty(node.ChildList);
            });
        }

        [Fact]
        public void RatioScaleRefusesANullBaseUnitAndCopiesWithANewOne()
        {
            // A null base unit is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => new TbRatioScale("Mass", "Mass", Guid.NewGuid(), null));

            // The copy keeps the Mass scale's name, family and identity and replaces only the base
            // unit, here with kg.
            var copy = new TbRatioScale(TbScale.Mass, "kg");

            Assert.Equal(("Mass", "Mass", TbScale.Mass.Identity, "kg"), (copy.Name, copy.FamilyGroup, copy.Identity, copy.BaseUnit));
        }

        [Fact]
        public void PredefinedScalesHaveDistinctIdentities()
        {
            // Reads every public static field of TbScale. The cast throws if any such field is not
            // a TbScale, so the test also requires all of them to be scales.
            var identities = typeof(TbScale).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => ((TbScale)f.GetValue(null)).Identity).ToList();

            // The distinct count equals the full count only if no identity repeats.
            Assert.Equal(identities.Count, identities.Distinct().Count());
        }

        [Fact]
        public void ObjectIdPrintsCaptionVersionAndGuid()
        {
            var guid = Guid.NewGuid();

            // The text is the caption, then "(version major.minor)", then the Guid in brackets.
            // Version(1, 2) prints as 1.2.
            Assert.Equal($"LogKow (version 1.2) [{guid}]", new TbObjectId("LogKow", guid, new Version(1, 2)).ToString());
        }

        [Fact]
        public void MetadataCopiesItsDictionariesAndKeepsNull()
        {
            var strings = new Dictionary<string, string> { ["Species"] = "Fish" };
            var metadata = new TbMetadata(strings, null);
            // The source dictionary changes after construction, and the metadata must still read
            // Fish, so TbMetadata keeps its own copy.
            strings["Species"] = "Algae";

            Assert.Equal("Fish", metadata.StringMetadata["Species"]);
            // A null value dictionary stays null rather than becoming empty.
            Assert.Null(metadata.ValueMetadata);
        }

        [Fact]
        public void DataFromScalarDataKeepsUnitValueAndQualifierWithoutRange()
        {
            var unit = new TbUnit("Temperature", "°C");

            // A scalar has no range, so MinValue and MaxValue stay null. The unit instance itself
            // is kept, as Assert.Same checks.
            var data = new TbData(new TbScalarData(unit, 25.5, TbDataQualifier.Circa));

            Assert.Same(unit, data.Unit);
            Assert.Equal(25.5, data.Value);
            Assert.Equal(TbDataQualifier.Circa, data.Qualifier);
            Assert.Null(data.MinValue);
            Assert.Null(data.MaxValue);
        }

        [Fact]
        public void ResourcesGiveTheirTexts()
        {
            // The exact resource texts are checked, so editing the resources breaks this test.
            Assert.Equal("A chemical is needed - the TbChemStructure is null", Resources.Exception_NullChemical);
            Assert.Equal("DataToSet is null", Resources.Exception_NullData);
            Assert.Equal("DatadescriptorToSet is null", Resources.Exception_NullDataDescriptor);
        }
    }
}
