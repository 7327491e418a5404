/*
 * Checks that TbObjectCalculatorFactory exposes a wrapped toolbox calculator correctly in
 * docking-API terms. The wrapped calculator's identity, version, capabilities, about block, unit
 * scale, calculator flags and options must carry over, and Calculate must reach the wrapped
 * calculator. The first test runs the example add-in's carbon counter end to end.
 */
using System;
using System.Collections.Generic;
using Example;
using RENDALOR.Toolbox.TbObjectToFactoryWrappers;
using RENDALOR.UoM.Interfaces;
using Toolbox.Docking.Api.Chemical;
using Toolbox.Docking.Api.Objects;
using Toolbox.Docking.Api.Objects.Calculator;
using Toolbox.Docking.Api.Units;
using Toolbox.General.Data;
using Xunit;

namespace Tests
{
    public class CalculatorFactoryTests
    {
        /// <summary>
        /// Each basket holds a new mono-constituent chemical with a random Guid.
        /// </summary>
        private static WorkBasket Basket(string smiles) =>
            new WorkBasket(new Chemical(Guid.NewGuid(), ChemicalType.MonoConstituent, smiles));

        [Fact]
        public void ExampleAddinOffersItsCalculatorToTheHost()
        {
            // Assert.Single requires the add-in to offer exactly one factory, and the outer assert
            // requires it to be a calculator factory.
            var factory = Assert.IsAssignableFrom<ITbCalculatorFactory>(
                Assert.Single(new ExampleAddin().GetToolboxObjectFactories()));

            // CarbonCounter.Initialize always succeeds with a null hash, and the factory passes
            // both through.
            Assert.True(factory.InitFactory(new List<string>(), out var hash, new InitTask()));
            Assert.Null(hash);
            Assert.Equal("Carbon atom count", factory.ObjectId.Caption);
            Assert.Equal(TbObjectFlags.IsThreadSafe, factory.Flags);
            // These about asserts need CarbonCounter.about in the test's base directory. Without
            // that file, CarbonCounter records a create error and falls back to the base class's
            // about block.
            Assert.Equal("Carbon atom count", factory.ObjectAbout.Name);
            Assert.Equal("Method", Assert.Single(factory.ObjectAbout.AdditionalInfo).Label);
            // The Count family is expected to have no predefined scale, so the empty ratio scale
            // is used.
            Assert.Same(TbScale.EmptyRatioScale, factory.ScaleDeclaration);
            Assert.Equal(CalculatorFlags.None, factory.CalculatorFlags);

            // Tracing Cc1ccccc1Cl: the leading C counts as 1 and the six c's add 6, giving 7. The
            // final C is skipped because an l follows it.
            var value = factory.GetCalculator(null).Calculate(Basket("Cc1ccccc1Cl"));

            // The value's unit carries the family and name of CarbonCounter's
            // SerializableUnitInfo.
            Assert.Equal((7d, "Count", "atoms"), (value.Value, value.Unit.FamilyName, value.Unit.Unit));
        }

        [Fact]
        public void FactoryPresentsTheWrappedCalculator()
        {
            var factory = new TbObjectCalculatorFactory(new TestCalculator());

            Assert.True(factory.InitFactory(new List<string>(), out var hash, new InitTask()));
            // The hash 42 that the wrapped calculator returns from Initialize reaches
            // InitFactory's out parameter.
            Assert.Equal(42, hash);
            Assert.Equal(new Version(2, 1), factory.ObjectId.Version);
            Assert.Equal(TestCalculator.Id, factory.ObjectId.Guid);
            Assert.Equal(TbObjectFlags.WorkWithMixtures | TbObjectFlags.WorkWithTautomericSets, factory.Flags);
            Assert.Equal("Test calculator", factory.ObjectAbout.Name);
            Assert.Same(TbScale.Mass, factory.ScaleDeclaration);
            var value = factory.GetCalculator(null).Calculate(Basket("CCO"));
            Assert.Equal((3d, "Mass", "g"), (value.Value, value.Unit.FamilyName, value.Unit.Unit));
        }

        /// <summary>
        /// The family and the value kind together choose the scale: continuous data picks a ratio
        /// scale and categorical data a qualitative one. The Temperature row expects the scale
        /// named Continuous for categorical data.
        /// </summary>
        [Theory]
        [InlineData("Biodegradation", UnitValueType.Continuous, "Biodegradability (%)")]
        [InlineData("Biodegradation", UnitValueType.Categorical, "Biodegradability (categories)")]
        [InlineData("Temperature", UnitValueType.Categorical, "Continuous")]
        public void ScaleIsThePredefinedOneOfTheUnitsFamilyAndKind(string family, UnitValueType kind, string scale)
        {
            var factory = new TbObjectCalculatorFactory(new TestCalculator(new SerializableUnitInfo(family, "x", kind)));

            Assert.Equal(scale, factory.ScaleDeclaration.Name);
        }

        [Fact]
        public void CalculatorFlagsFollowTheCalculator()
        {
            var factory = new TbObjectCalculatorFactory(new CachebleCalculator { IsExperimental = true, Is3D = true });

            // Each flag follows one source: ExperimentalData from IsExperimental, Is3D from Is3D,
            // and Cacheble from the calculator being a cacheble one.
            Assert.Equal(CalculatorFlags.ExperimentalData | CalculatorFlags.Is3D | CalculatorFlags.Cacheble, factory.CalculatorFlags);
        }

        [Fact]
        public void OptionsComeFromATunableObjectAndAreEmptyOtherwise()
        {
            var tunable = new TbObjectCalculatorFactory(new TunableCalculator());
            var plain = new TbObjectCalculatorFactory(new TestCalculator());

            // A tunable object's options module, default options and formatted options pass
            // through unchanged.
            Assert.Equal("options/test", tunable.ClientOptionsModule);
            Assert.Equal("precision=2", tunable.GetDefaultOptions(null));
            Assert.Equal(new[] { "Options: p" }, tunable.FormatOptions("p"));
            // A calculator that is not tunable gives empty strings and an empty list, never null.
            Assert.Equal("", plain.ClientOptionsModule);
            Assert.Equal("", plain.GetDefaultOptions(null));
            Assert.Empty(plain.FormatOptions("p"));
        }
    }
}
