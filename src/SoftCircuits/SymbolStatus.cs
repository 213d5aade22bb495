namespace SoftCircuits
{
    /// <summary>
    /// Symbol status enumerated type.
    /// </summary>
    public enum SymbolStatus
    {
        /// <summary>
        /// OK is first, so it is the default (0) of an unset status.
        /// </summary>
        OK,
        UndefinedSymbol
    }
}
