namespace STOCKCHARTXLib
{
    /// <summary>
    /// The kind of line study that DrawLineStudy lets the user draw.
    /// </summary>
    public enum StudyType
    {
        FibonacciRetracement
    }
}
