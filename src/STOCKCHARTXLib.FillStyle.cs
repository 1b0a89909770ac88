namespace STOCKCHARTXLib
{
    /// <summary>
    /// How the inside of a drawn object is filled.
    /// </summary>
    public enum FillStyle
    {
        Hollow,
        Solid
    }
}
