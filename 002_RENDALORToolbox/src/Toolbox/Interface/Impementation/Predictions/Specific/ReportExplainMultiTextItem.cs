/*
 * Holds a sequence of report explanation text items given at construction and exposes it through
 * TextItems.
 */
using System.Collections.Generic;
using RENDALOR.Toolbox.Interfaces.Predictions.Specific;

namespace Toolbox.Interface.Impementation.Predictions.Specific
{
    public class ReportExplainMultiTextItem : IReportExplainMultiTextItem
    {


        /// <summary>
        /// The sequence is stored as given, not copied, so a lazily built enumerable is evaluated
        /// each time TextItems is enumerated.
        /// </summary>
        public ReportExplainMultiTextItem(IEnumerable<IReportExplainTextItem> textItems)
        {
            TextItems = textItems;
        }

        public IEnumerable<IReportExplainTextItem> TextItems { get; }



        public string Caption { get; }

        public string Description { get; }
    }
}
