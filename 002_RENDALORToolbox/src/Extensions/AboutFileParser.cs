/*
 * Builds a ToolboxObjectAbout from a text file of key=value lines. Keys that are main labels fill
 * the fixed fields, and every other pair is kept as extra text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Toolbox.General.Objects;

namespace RENDALOR.Toolbox.Extensions
{
    public static class AboutFileParser
    {
        public static ToolboxObjectAbout ParseAboutFile(string fileName, string documentationFileName)
        {
            var pairs = new List<Tuple<string, string>>();
            foreach (var line in File.ReadAllLines(fileName))
            {
                // The line is split on the first '=' only, so "Name=A=B" gives key "Name" and
                // value "A=B". Keys and values are not trimmed.
                var eqpos = line.IndexOf("=", StringComparison.Ordinal);
                if (eqpos < 0)
                    continue;
                var key = line.Substring(0, eqpos);
                var val = line.Substring(eqpos + 1);
                pairs.Add(new Tuple<string, string>(key, val));
            }


            // Key lookup ignores case. A key that appears twice in any casing makes ToDictionary
            // throw.
            var dict = pairs.ToDictionary(x => x.Item1, x => x.Item2, StringComparer.InvariantCultureIgnoreCase);

            // Pairs whose key is not a main label keep their file order. An empty list is passed
            // on as null, and a missing main label becomes "".
            var addPairs = pairs.Where(x => !ToolboxObjectAbout.IsMainLabel(x.Item1)).Select(x => new AboutTextPair(x.Item1, x.Item2)).ToList();

            return new ToolboxObjectAbout(
                dict.TryGetValue(ToolboxObjectAbout.DescriptionStr, out var descr) ? descr : "",
                dict.TryGetValue(ToolboxObjectAbout.DonatorStr, out var donat) ? donat : "",
                dict.TryGetValue(ToolboxObjectAbout.DisclaimerStr, out var discl) ? discl : "",
                dict.TryGetValue(ToolboxObjectAbout.AuthorsStr, out var auth) ? auth : "",
                dict.TryGetValue(ToolboxObjectAbout.UrlStr, out var url) ? url : "",
                dict.TryGetValue(ToolboxObjectAbout.NameStr, out var name) ? name : "",
                documentationFileName,
                addPairs.Count > 0 ? addPairs : null);
        }

    }
}
