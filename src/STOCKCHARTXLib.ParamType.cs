namespace STOCKCHARTXLib
{
    /// <summary>
    /// What a custom indicator's parameter means, passed beside its default value.
    /// </summary>
    public enum ParamType
    {
        Source,
        Periods,
        Level
    }
}
