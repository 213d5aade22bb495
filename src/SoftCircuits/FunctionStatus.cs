namespace SoftCircuits
{
    /// <summary>
    /// Function status enumerated type.
    /// </summary>
    public enum FunctionStatus
    {
        /// <summary>
        /// OK is first, so it is the default (0) of an unset status.
        /// </summary>
        OK,
        UndefinedFunction,
        WrongParameterCount
    }
}
