namespace STOCKCHARTXLib
{
    /// <summary>
    /// Whether a drawn object stands in front of or behind the series.
    /// </summary>
    public enum ZOrder
    {
        Front,
        Back
    }
}
