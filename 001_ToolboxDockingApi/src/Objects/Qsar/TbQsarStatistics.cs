using System;

namespace Toolbox.Docking.Api.Objects.Qsar
{
  /// <summary>
  /// Class describing statistical information about QSAR model
  /// This is presented as an experimental values, as for proper value should be taken as an value in TbData class involved.
  /// </summary>
  [Serializable]
  public sealed class TbQsarStatistics
  {
    // ReSharper disable MemberCanBePrivate.Global

    /// <summary>
    /// Number of chemicals in training set
    /// </summary>
    public int? TrainingSetCount { get; }

    /// <summary>
    /// Number of chemicals flitered from public source that are involved also in this training set
    /// </summary>
    public int? ProprietaryTrainingSetCount { get; }
    /// <summary>
    /// Number of data entries . usually this is ~3times bigger than chemicals count. should be greater or equal to chemicals count (theoredically)
    /// </summary>
    public int? TrainingSetDataCount { get; }

    /// <summary>
    /// Number of chemicals referenced in training set
    /// </summary>
    public int? TestSetCount { get; }

    /// <summary>
    /// Number of chemicals filtered from public source that are involved in test set as well
    /// </summary>
    public int? ProprietaryTestSetCount { get; }
    /// <summary>
    /// Number of data entries in test set
    /// </summary>
    public int? TestSetDataCount { get; }
    // ReSharper restore MemberCanBePrivate.Global

    public TbQsarStatistics(
      int? trainingSetCount,
      int? proprietaryTrainingSetCount,
      int? trainingSetDataCount,
      int? testSetCount,
      int? proprietaryTestSetCount,
      int? testSetDataCount)
    {
      // Null means the count is unknown, which is different from a count of zero.
      TrainingSetCount = trainingSetCount;
      ProprietaryTrainingSetCount = proprietaryTrainingSetCount;
      // Data entries can outnumber chemicals, since one chemical can contribute several data
      // entries.
      TrainingSetDataCount = trainingSetDataCount;
      TestSetCount = testSetCount;
      ProprietaryTestSetCount = proprietaryTestSetCount;
      TestSetDataCount = testSetDataCount;
    }
  }
}
