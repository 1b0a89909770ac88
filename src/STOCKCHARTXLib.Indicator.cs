namespace STOCKCHARTXLib
{
    /// <summary>
    /// The technical indicator that AddIndicatorSeries computes into a series.
    /// </summary>
    public enum Indicator
    {
        MovingAverage,
        RelativeStrength
    }
}
