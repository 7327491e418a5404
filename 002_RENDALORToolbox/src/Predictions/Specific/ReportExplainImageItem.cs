/*
 * Report item that wraps a prediction image with an optional width scale, and the one-argument
 * constructor leaves the scale null. Caption and Description have protected setters that no code
 * here assigns, so they stay null unless a derived class sets them.
 */
namespace RENDALOR.Toolbox.Predictions.Specific
{
  public class ReportExplainImageItem : Interfaces.Predictions.Specific.IReportExplainImageItem
  {
    public ReportExplainImageItem(Interfaces.Predictions.IToolboxPredictionImage image, float? widthScalePercentage)
    {
      Image = image;
      WidthScalePercentage = widthScalePercentage;
    }

    public ReportExplainImageItem(Interfaces.Predictions.IToolboxPredictionImage image)
    :this(image,null)
    {
    }

    public float? WidthScalePercentage { get; set; }

    public Interfaces.Predictions.IToolboxPredictionImage Image { get; set; }


    public string Caption { get; protected set; }
    public string Description { get; protected set; }
  }
}
