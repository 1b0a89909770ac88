namespace STOCKCHARTXLib
{
    /// <summary>
    /// The kind of a drawn object; with its Key it addresses the object.
    /// </summary>
    public enum ObjectType
    {
        Symbol,
        StaticText,
        UserText,
        TrendLine,
        LineStudy,
        HorizontalLine
    }
}
