// Stand-in for the maker's conversions from toolbox types to the docking API
// (RENDALOR.Toolbox.Interfaces.Extensions).
using System.Linq;
using System.Reflection;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects;
using RENDALOR.UoM.Interfaces;
using Toolbox.Docking.Api.Data;
using Toolbox.Docking.Api.Objects;
using Toolbox.Docking.Api.Units;
using Toolbox.General.Data;
using Toolbox.General.Objects;
using Toolbox.General.Tools;

namespace RENDALOR.Toolbox.Interfaces.Extensions
{
    public static class DataTools
    {
        /// <summary>
        /// The value with its unit as a docking-API unit of the same family and name.
        /// </summary>
        public static TbScalarData ToScalarData(this IScalarData data)
        {
            return new TbScalarData(new TbUnit(data.Unit.FamilyName, data.Unit.Name), data.Value);
        }

        /// <summary>
        /// The predefined scale of the unit's family whose kind fits the unit: a ratio scale for
        /// continuous data, a qualitative one for categorical data; else the empty ratio scale.
        /// </summary>
        public static TbScale ToScale(this IUnitInfo unit)
        {
            var continuous = ToolboxGeneralDataTools.IsContinuousData(unit.ValueType);
            return typeof(TbScale).GetFields(BindingFlags.Public | BindingFlags.Static)
                       .Select(f => f.GetValue(null)).OfType<TbScale>()
                       .FirstOrDefault(s => s.FamilyGroup == unit.FamilyName
                                            && (continuous ? s is TbRatioScale : s is TbQualitativeScale))
                   ?? TbScale.EmptyRatioScale;
        }

        public static TbObjectFlags GetFlags(this IToolboxObjectCapabilities capabilities)
        {
            var flags = TbObjectFlags.None;
            if (capabilities.WorkWithMixtures) flags |= TbObjectFlags.WorkWithMixtures;
            if (capabilities.WorkWithTautomericSets) flags |= TbObjectFlags.WorkWithTautomericSets;
            if (capabilities.IsThreadSafe) flags |= TbObjectFlags.IsThreadSafe;
            return flags;
        }

        public static TbObjectAbout ToTbObjectAbout(this ITbObjectAbout about)
        {
            return new TbObjectAbout(about.Description, about.Donator, about.Disclaimer, about.Authors, about.Url,
                about.Name, about.HelpFile,
                about.AdditionalInfo?.Select(p => new TbObjectAboutTextPair(p.Label, p.Value)));
        }
    }
}
