namespace STOCKCHARTXLib
{
    /// <summary>
    /// How a series is drawn: taken by AddSeries and by the SeriesType property.
    /// </summary>
    public enum SeriesType
    {
        Line,
        Bar
    }
}
