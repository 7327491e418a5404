/*
 * Immutable report item holding a caption, a description and a block of HTML. All three are fixed
 * once the constructor sets them.
 */
namespace RENDALOR.Toolbox.Predictions.Specific
{
  public class ReportExplainHtmlItem : Interfaces.Predictions.Specific.IReportHtml
  {
    public ReportExplainHtmlItem(string caption, string description, string html)
    {
      Caption = caption;
      Description = description;
      Html = html;
    }

    public string Caption { get; }

    public string Description { get; }

    public string Html { get;}
  }
}
