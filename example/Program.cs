/*
 * Acts as the docking host for the example add-in. Each factory is initialised with one shared
 * InitTask, and its id, flags and about name are printed. Calculator factories then hand out a
 * calculator, which is applied to every SMILES on the command line; each value is printed with its
 * unit and unit family. The exit code is 1 at the first factory that fails to initialise, and 0
 * otherwise.
 */
using System;
using System.Collections.Generic;
using Toolbox.Docking.Api.Chemical;
using Toolbox.Docking.Api.Objects.Calculator;

namespace Example
{
    /// <summary>
    /// Plays the docking host for one add-in: initialises its factories and calculates the value
    /// of each SMILES given on the command line.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var initTask = new InitTask();
            foreach (var factory in new ExampleAddin().GetToolboxObjectFactories())
            {
                var errorLog = new List<string>();
                // The hash returned by initialisation is discarded because nothing here uses it.
                if (!factory.InitFactory(errorLog, out _, initTask))
                {
                    Console.WriteLine("Initialisation of " + factory.ObjectId + " failed:");
                    errorLog.ForEach(error => Console.WriteLine("  " + error));
                    // A failure stops the run, so any factories after it are never initialised.
                    return 1;
                }

                Console.WriteLine(factory.ObjectId);
                Console.WriteLine("  flags: " + factory.Flags);
                // The null-conditional prints an empty name instead of throwing when the factory
                // gives no about block.
                Console.WriteLine("  about: " + factory.ObjectAbout?.Name);
                // A factory that is not a calculator factory only prints its header.
                if (factory is not ITbCalculatorFactory calculatorFactory)
                    continue;
                Console.WriteLine("  scale: " + calculatorFactory.ScaleDeclaration.Name);
                Console.WriteLine("  calculator flags: " + calculatorFactory.CalculatorFlags);
                var calculator = calculatorFactory.GetCalculator(null);
                foreach (var smiles in args)
                {
                    // Each SMILES gets a new mono-constituent chemical with a random Guid. With no
                    // arguments, the loop is skipped and only the header lines appear.
                    var value = calculator.Calculate(new WorkBasket(new Chemical(Guid.NewGuid(), ChemicalType.MonoConstituent, smiles)));
                    Console.WriteLine($"  {smiles}: {value.Value} {value.Unit.Unit} ({value.Unit.FamilyName})");
                }
            }

            return 0;
        }
    }
}
