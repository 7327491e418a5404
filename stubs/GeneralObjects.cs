// Stand-in for the maker's general objects assembly (Toolbox.General.Objects, .Objects.Qsars,
// .Plugin, .ExtraAction and .Statistics).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using RENDALOR.Toolbox.Interfaces.ToolboxObjects;

namespace Toolbox.General.Objects
{
    /// <summary>
    /// Descriptive text of a toolbox object.
    /// </summary>
    public interface ITbObjectAbout
    {
        string Name { get; }
        string Description { get; }
        string Donator { get; }
        string Disclaimer { get; }
        string Authors { get; }
        string Url { get; }
        string HelpFile { get; }
        IReadOnlyList<AboutTextPair> AdditionalInfo { get; }
    }

    public class AboutTextPair
    {
        public AboutTextPair(string label, string value)
        {
            Label = label;
            Value = value;
        }

        public string Label { get; }
        public string Value { get; }
    }

    public class ToolboxObjectAbout : ITbObjectAbout
    {
        /// <summary>
        /// The keys of an about file's main fields.
        /// </summary>
        public const string NameStr = "Name";
        public const string DescriptionStr = "Description";
        public const string DonatorStr = "Donator";
        public const string DisclaimerStr = "Disclaimer";
        public const string AuthorsStr = "Authors";
        public const string UrlStr = "Url";

        private static readonly string[] MainLabels = { NameStr, DescriptionStr, DonatorStr, DisclaimerStr, AuthorsStr, UrlStr };

        public ToolboxObjectAbout(string description, string donator, string disclaimer, string authors, string url,
            string name, string helpFile, IEnumerable<AboutTextPair> additionalInfo)
        {
            Description = description;
            Donator = donator;
            Disclaimer = disclaimer;
            Authors = authors;
            Url = url;
            Name = name;
            HelpFile = helpFile;
            AdditionalInfo = additionalInfo?.ToList();
        }

        public string Name { get; }
        public string Description { get; }
        public string Donator { get; }
        public string Disclaimer { get; }
        public string Authors { get; }
        public string Url { get; }
        public string HelpFile { get; }
        public IReadOnlyList<AboutTextPair> AdditionalInfo { get; }

        /// <summary>
        /// True for the key of a main field, in any letter case.
        /// </summary>
        public static bool IsMainLabel(string label)
        {
            return MainLabels.Contains(label, StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// The about block of an object that gives none.
        /// </summary>
        public static ToolboxObjectAbout NotImplemented(IToolboxObject obj)
        {
            return new ToolboxObjectAbout(obj.Caption + " has no about information.", "", "", "", "", obj.Caption, "", null);
        }
    }
}

namespace Toolbox.General.Objects.Qsars
{
    public enum QsarPredictionMethod
    {
    }

    public interface IToolboxQmrf
    {
    }

    public interface IToolboxModelStatistics
    {
    }
}

namespace Toolbox.General.Plugin
{
    /// <summary>
    /// Header that marks a file as a plugin configuration.
    /// </summary>
    [DataContract]
    public class PluginConfigHeader
    {
    }
}

namespace Toolbox.General.ExtraAction
{
    public class ExtraActionInfo
    {
    }

    public class ExtraActionResult
    {
    }
}

namespace Toolbox.General.Statistics
{
    public interface IToolboxRatioModelStatistics
    {
    }

    public class ParameterStatistics
    {
    }
}
