/// <summary>
/// Holds a length and a symbol for one entry of a code table.
/// </summary>
internal struct CodeEntry
{
    public int length;
    public int symbol;
}
