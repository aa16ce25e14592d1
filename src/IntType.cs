namespace WelmeVia
{
    /// <summary>
    /// Type of a user defined attribute value.
    /// </summary>
    public enum IntType
    {
        /// <summary>
        /// Values are implicit (0, 1, 2); adding members anywhere but the end shifts them.
        /// </summary>
        STRING, //0
        INT,    //1
        DOUBLE, //2
    }
}
