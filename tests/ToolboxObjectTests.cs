/*
 * Tests the behaviour that TestCalculator inherits from the toolbox object base. The object hash
 * is unavailable before InitObject. Construction errors fail InitObject, while construction
 * warnings go only to the event source. Extra actions have defaults and are forwarded by
 * TbObjectCalculatorFactory. About-file parsing and the fallback about info are checked last.
 * WarningListener captures events from ToolboxServerEventSource so the warning test can inspect
 * them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Tracing;
using System.IO;
using Example;
using RENDALOR.Toolbox.Extensions;
using RENDALOR.Toolbox.Server.ETW;
using RENDALOR.Toolbox.TbObjectToFactoryWrappers;
using Xunit;

namespace Tests
{
    public class ToolboxObjectTests
    {
        /// <summary>
        /// Records every event from each source it is enabled for. Disposing it through using stops
        /// listening after the test.
        /// </summary>
        private sealed class WarningListener : EventListener
        {
            public readonly List<EventWrittenEventArgs> Events = new List<EventWrittenEventArgs>();

            protected override void OnEventWritten(EventWrittenEventArgs eventData) => Events.Add(eventData);
        }

        [Fact]
        public void HashCannotBeReadBeforeInit()
        {
            // ObjectHash throws InvalidOperationException when read before InitObject.
            Assert.Throws<InvalidOperationException>(() => new TestCalculator().ObjectHash);
        }

        [Fact]
        public void ConstructionErrorFailsInitEvenWhenInitializeSucceeds()
        {
            var calculator = new TestCalculator(initResult: true);
            calculator.Error("missing data file");
            var errorLog = new List<string>();

            // Initialize returns true, but the recorded construction error still makes InitObject
            // return false. The error is copied into errorLog, and the hash of 42 is set anyway.
            Assert.False(calculator.InitObject(errorLog, new InitTask()));
            Assert.Equal(new[] { "missing data file" }, errorLog);
            Assert.Equal(42, calculator.ObjectHash);
        }

        [Fact]
        public void ConstructionWarningIsLoggedAsWarningEventOnly()
        {
            using var listener = new WarningListener();
            // Only Warning level and above is recorded. The warning is found by its first payload
            // item because other events may arrive too, and errorLog must stay empty.
            listener.EnableEvents(ToolboxServerEventSource.Log, EventLevel.Warning);
            var calculator = new TestCalculator();
            calculator.Warn("old data file");
            var errorLog = new List<string>();

            Assert.True(calculator.InitObject(errorLog, new InitTask()));

            Assert.Empty(errorLog);
            var warning = Assert.Single(listener.Events, e => Equals(e.Payload?[0], "old data file"));
            Assert.Equal(EventLevel.Warning, warning.Level);
        }

        [Fact]
        public void ExtraActionObjectOffersNoneAndRefusesUnknownActions()
        {
            var calculator = new TestCalculator();
            var action = Guid.NewGuid();

            Assert.Empty(calculator.GetExtraActions());
            // The base object offers no actions. Any requested id throws InvalidOperationException
            // whose message names both the object and the id.
            var error = Assert.Throws<InvalidOperationException>(() =>
                calculator.ExecuteExtraAction(new ActionParameters { ActivateAction = action }));
            Assert.Contains("Test calculator", error.Message);
            Assert.Contains(action.ToString(), error.Message);
        }

        [Fact]
        public void FactoryForwardsExtraActionsToTheWrappedProvider()
        {
            var calculator = new ActionCalculator();
            var factory = new TbObjectCalculatorFactory(calculator);

            Assert.Same(calculator.Action, Assert.Single(factory.GetExtraActions()));
            // The parameters carry an empty Guid, and the result still comes back, because
            // ActionCalculator ignores the parameters.
            Assert.Same(calculator.Result, factory.ExecuteExtraAction(new ActionParameters()));
        }

        [Fact]
        public void FactoryRefusesExtraActionsOfAnObjectThatProvidesNone()
        {
            // Here the refusal comes from the factory as ArgumentException, unlike the
            // InvalidOperationException thrown by the object itself.
            var factory = new TbObjectCalculatorFactory(new CarbonCounter("CarbonCounter.about"));

            Assert.Empty(factory.GetExtraActions());
            Assert.Throws<ArgumentException>(() => factory.ExecuteExtraAction(new ActionParameters()));
        }

        [Fact]
        public void AboutFileFillsFieldsAndKeepsOtherKeysInOrder()
        {
            var file = Path.GetTempFileName();
            // Trace: key case is ignored, so NAME and description fill Name and Description.
            // "Source=a=b" splits at the first '=', giving the value "a=b". A line without '=' is
            // dropped. The remaining keys become AdditionalInfo in file order, an absent Donator
            // reads as "", and the help file comes from the argument.
            File.WriteAllLines(file, new[] { "NAME=Calc", "description=Counts", "Source=a=b", "no pair here", "Method=scan" });

            var about = AboutFileParser.ParseAboutFile(file, "calc.html");

            Assert.Equal(("Calc", "Counts", "", "calc.html"), (about.Name, about.Description, about.Donator, about.HelpFile));
            Assert.Collection(about.AdditionalInfo,
                pair => Assert.Equal(("Source", "a=b"), (pair.Label, pair.Value)),
                pair => Assert.Equal(("Method", "scan"), (pair.Label, pair.Value)));

            File.WriteAllLines(file, new[] { "Name=Calc" });
            // With no extra keys, AdditionalInfo is null rather than an empty list.
            Assert.Null(AboutFileParser.ParseAboutFile(file, "").AdditionalInfo);
            File.Delete(file);
        }

        [Fact]
        public void ObjectWithoutAboutInfoSaysSo()
        {
            // With no about info, the object's name is used and the description says that none
            // exists.
            var about = new TestCalculator().AboutInfo;

            Assert.Equal("Test calculator", about.Name);
            Assert.Contains("no about information", about.Description);
        }
    }
}
