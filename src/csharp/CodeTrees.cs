/// <summary>
/// Holds the literal/length and distance Huffman trees used for decoding one block.
/// </summary>
internal sealed class CodeTrees
{
    internal HuffmanNode literalTree;
    internal HuffmanNode distanceTree;

    public CodeTrees()
    {
    }
}
