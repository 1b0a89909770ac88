namespace STOCKCHARTXLib
{
    /// <summary>
    /// The picture of a symbol object placed by AddSymbolObject or AddUserSymbolObject.
    /// </summary>
    public enum SymbolType
    {
        ArrowUp
    }
}
