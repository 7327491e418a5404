/*
 * Test doubles and helpers shared by the test classes. TestCalculator lets a test choose its unit
 * and Initialize result, and lets it record construction errors and warnings that InitObject
 * reports later. The sealed subclasses add a cacheable marker, tunable options, or one fixed extra
 * action. ActionParameters carries the id of the action to run, and ForeignMetaData is a metadata
 * type that XML serialization cannot map. Xml round-trips any object through
 * DataContractSerializer as UTF-8 text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using RENDALOR.Toolbox;
using RENDALOR.Toolbox.Interfaces.Control;
using RENDALOR.Toolbox.Interfaces.ExtraActions;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects.Calculators;
using RENDALOR.UoM.Interfaces;
using Toolbox.General.Data;
using Toolbox.General.ExtraAction;

namespace Tests
{
    /// <summary>
    /// Toolbox calculator whose unit, flags, result and construction messages a test sets.
    /// </summary>
    internal class TestCalculator : ExtraActionToolboxObject, IToolboxCalculator
    {
        /// <summary>
        /// A fixed Id, so every instance identifies as the same object.
        /// </summary>
        public static readonly Guid Id = new Guid("0e6b1f4c-8a2d-4c3b-9f7e-5d1a2b3c4d5e");
        private readonly bool _initResult;

        /// <summary>
        /// When no unit is given, results are reported in grams (Mass, continuous).
        /// </summary>
        public TestCalculator(IUnitInfo unit = null, bool initResult = true)
            : base("Test calculator", Id, new Version(2, 1), true, true, false)
        {
            Unit = unit ?? new SerializableUnitInfo("Mass", "g", UnitValueType.Continuous);
            _initResult = initResult;
        }

        public IUnitInfo Unit { get; }
        public bool IsExperimental { get; set; }
        public bool Is3D { get; set; }

        /// <summary>
        /// These expose the base class's construction messages to tests, which InitObject then
        /// reports as an error or as a warning event.
        /// </summary>
        public void Error(string error) => AddCreateErrors(error);
        public void Warn(string warning) => AddCreateWarning(warning);

        /// <summary>
        /// Always sets hash 42 and returns the result chosen in the constructor. Construction
        /// errors are judged by InitObject, not here.
        /// </summary>
        public override bool Initialize(IList<string> errorLog, out int? hash, IInitTask initTask)
        {
            hash = 42;
            return _initResult;
        }

        /// <summary>
        /// The result is the SMILES length in the calculator's unit; for example, "CCO" gives 3.
        /// </summary>
        public IScalarData Calculate(IWorkBasket basket) => new ScalarData(basket.Chemical.Smiles.Length, Unit);
    }

    internal sealed class CachebleCalculator : TestCalculator, IToolboxCachebleCalculator
    {
    }

    internal sealed class TunableCalculator : TestCalculator, ITunableObject
    {
        public string ClientOptionsModule => "options/test";
        public string GetOptions(IToolboxTask task) => "precision=2";
        public IReadOnlyList<string> FormatOptions(string options) => new[] { "Options: " + options };
    }

    internal sealed class ActionCalculator : TestCalculator
    {
        /// <summary>
        /// Offers and returns these same instances on every call, so tests can compare them with
        /// Assert.Same.
        /// </summary>
        public readonly ExtraActionInfo Action = new ExtraActionInfo();
        public readonly ExtraActionResult Result = new ExtraActionResult();

        public override IEnumerable<ExtraActionInfo> GetExtraActions()
        {
            yield return Action;
        }

        public override ExtraActionResult ExecuteExtraAction(IExtraActionParameters parameters) => Result;
    }

    internal sealed class ActionParameters : IExtraActionParameters
    {
        public Guid ActivateAction { get; init; }
    }

    [Serializable]
    internal sealed class ForeignMetaData : Toolbox.General.Metadata.IDataMetaData, Toolbox.General.Metadata.INamedField
    {
        public string Name => "Foreign";
    }

    internal static class Xml
    {
        /// <summary>
        /// The serializer is built for the declared type T, so a derived runtime type would need to
        /// be a known type.
        /// </summary>
        public static string Write<T>(T value)
        {
            using var stream = new MemoryStream();
            new DataContractSerializer(typeof(T)).WriteObject(stream, value);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        public static T Read<T>(string xml)
        {
            // Re-encodes the text as UTF-8 to mirror Write, so any string from Write reads back.
            using var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml));
            return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
        }
    }
}
