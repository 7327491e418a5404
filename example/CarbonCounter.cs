using System;
using System.Collections.Generic;
using System.IO;
using RENDALOR.Toolbox;
using RENDALOR.Toolbox.Extensions;
using RENDALOR.Toolbox.Interfaces.Control;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects.Calculators;
using RENDALOR.UoM.Interfaces;
using Toolbox.General.Data;
using Toolbox.General.Objects;

namespace Example
{
    /// <summary>
    /// Toolbox calculator that counts the carbon atoms in a chemical's SMILES.
    /// </summary>
    public class CarbonCounter : ToolboxObject, IToolboxCalculator
    {
        private readonly ToolboxObjectAbout _about;

        /// <summary>
        /// A missing about file is a construction error, reported when the object is initialised.
        /// </summary>
        public CarbonCounter(string aboutFile)
            : base("Carbon atom count", new Guid("3f0c2a71-5b8e-4d6a-9c1e-7a2b4d8e6f10"), new Version(1, 0), false, false, true)
        {
            if (File.Exists(aboutFile))
                _about = AboutFileParser.ParseAboutFile(aboutFile, string.Empty);
            else
                AddCreateErrors("About file not found: " + aboutFile);
        }

        public override ITbObjectAbout AboutInfo => _about ?? base.AboutInfo;

        public IUnitInfo Unit { get; } = new SerializableUnitInfo("Count", "atoms", UnitValueType.Continuous);

        public bool IsExperimental => false;

        public bool Is3D => false;

        public override bool Initialize(IList<string> errorLog, out int? hash, IInitTask initTask)
        {
            hash = null;
            return true;
        }

        /// <summary>
        /// 'C' is carbon unless it starts Cl or, inside brackets, another element; 'c' is aromatic
        /// carbon unless it ends an element such as [Sc].
        /// </summary>
        public IScalarData Calculate(IWorkBasket basket)
        {
            var smiles = basket.Chemical.Smiles;
            var count = 0;
            var inBracket = false;
            for (var i = 0; i < smiles.Length; i++)
            {
                var ch = smiles[i];
                var next = i + 1 < smiles.Length ? smiles[i + 1] : ' ';
                if (ch == '[' || ch == ']')
                    inBracket = ch == '[';
                else if (ch == 'C' && next != 'l' && !(inBracket && char.IsLower(next)))
                    count++;
                else if (ch == 'c' && !(inBracket && char.IsUpper(smiles[i - 1])))
                    count++;
            }

            return new ScalarData(count, Unit);
        }
    }
}
