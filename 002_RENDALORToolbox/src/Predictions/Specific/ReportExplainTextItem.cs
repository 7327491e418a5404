/*
 * Holds one piece of report explanation text with its alignment, font style, relative size and
 * colour. It also provides a string extension that strips wrapping <b>, <i> and <u> tags off a
 * text and reports each tag it found as a flag matching the item's bold, italic or underline
 * property.
 */
using System;
using System.Drawing;
using RENDALOR.Toolbox.Interfaces.Predictions.Specific;

namespace RENDALOR.Toolbox.Predictions.Specific
{
    public class ReportExplainTextItem : IReportExplainTextItem
    {
        /// <summary>
        /// Every item starts black unless a caller sets another colour after construction.
        /// </summary>
        public Color FontColor { get; set; } = Color.Black;

        public ReportExplainTextItem(string text, bool isCentered, bool isUnderlined, bool isBold, bool isItalic,
            sbyte relativeSize)
        {
            Text = text;
            IsCentered = isCentered;
            IsUnderlined = isUnderlined;
            IsBold = isBold;
            IsItalic = isItalic;
            RelativeSize = relativeSize;
        }

        /// <summary>
        /// Builds plain text: not centered, not underlined, bold or italic, with relative size 0.
        /// </summary>
        public ReportExplainTextItem(string text) : this(text, false, false, false, false, 0)
        {
        }

        public string Text { get; protected set; }

        public bool IsCentered { get; }

        public bool IsUnderlined { get; set; }

        public bool IsBold { get; set; }

        public bool IsItalic { get; set; }

        public sbyte RelativeSize { get; }

        /// <summary>
        /// Neither constructor assigns Caption or Description, so both stay null unless a derived
        /// class sets them.
        /// </summary>
        public string Caption { get; protected set; }

        public string Description { get; protected set; }
    }


    public static class ReportItemHelper
    {
        /// <summary>
        /// Strips wrapping tags from the front and back, for example
        /// "&lt;b&gt;&lt;i&gt;x&lt;/i&gt;&lt;/b&gt;" gives "x" with bold and italic set. Null or
        /// text shorter than 7 characters is returned unchanged with all flags false.
        /// </summary>
        public static string CheckForTags(this string inText, out bool isBold, out bool isItalic,
            out bool isUnderlined)
        {
            isBold = false;
            isItalic = false;
            isUnderlined = false;
            // The shortest tag pair, "<b></b>", has 7 characters; any shorter input would give
            // Substring(3, Length - 7) a negative length.
            if (string.IsNullOrEmpty(inText) || inText.Length < 7)
                return inText;

            var result = inText;
            bool retry;
            do
            {
                var hadFound = false;
                // The tag is read once per pass, so at most one of the three case-insensitive
                // checks below can match in that pass.
                var tag = result.Substring(0, 3);
                if (string.Equals(tag, "<b>", StringComparison.OrdinalIgnoreCase))
                {
                    // This assumes a 4-character closing tag at the end, which is dropped without
                    // being checked.
                    result = result.Substring(3, result.Length - 7).Trim();
                    isBold = true;
                    hadFound = true;
                }

                if (string.Equals(tag, "<i>", StringComparison.OrdinalIgnoreCase))
                {
                    result = result.Substring(3, result.Length - 7).Trim();
                    isItalic = true;
                    hadFound = true;
                }

                if (string.Equals(tag, "<u>", StringComparison.OrdinalIgnoreCase))
                {
                    result = result.Substring(3, result.Length - 7).Trim();
                    isUnderlined = true;
                    hadFound = true;
                }
                // Worked example with "<b><i>x</i></b>" (15 characters): pass one keeps the 8
                // characters "<i>x</i>" and loops, and pass two keeps "x", whose length of 1 ends
                // the loop.
                retry = hadFound && result.Length >= 7;
            } while (retry);

            return result;
        }
    }
}
