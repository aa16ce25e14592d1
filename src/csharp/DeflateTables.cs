using System;
using System.IO;

internal static class DeflateTables
{
    /// <summary>Order in which code-length code lengths are stored in a dynamic block header.</summary>
    internal static readonly int[] CodeLengthOrder = { 16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };

    /// <summary>Base distances of the 30 distance codes.</summary>
    internal static readonly int[] DistanceBase =
    {
        1, 2, 3, 4, 5, 7, 9, 13, 17, 25, 33, 49, 65, 97, 129, 193, 257, 385, 513, 769,
        1025, 1537, 2049, 3073, 4097, 6145, 8193, 12289, 16385, 24577
    };

    /// <summary>Extra bit counts of the 30 distance codes.</summary>
    internal static readonly int[] DistanceExtraBits =
    {
        0, 0, 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7, 8, 8,
        9, 9, 10, 10, 11, 11, 12, 12, 13, 13
    };

    /// <summary>Base lengths of length symbols 257 to 285.</summary>
    private static readonly int[] lengthBase =
    {
        3, 4, 5, 6, 7, 8, 9, 10, 11, 13, 15, 17, 19, 23, 27, 31, 35, 43, 51, 59,
        67, 83, 99, 115, 131, 163, 195, 227, 258
    };

    /// <summary>Code trees of the fixed Huffman block type.</summary>
    internal static readonly CodeTrees FixedTrees = CreateFixedTrees();

    /// <summary>Gets the base length and extra bit count of a length symbol.</summary>
    internal static void GetLengthBase(int symbol, out int baseValue, out int extraBits)
    {
        // Only 257 to 285 are valid. The fixed table also builds codes for 286 and 287, so those
        // symbols are rejected here.
        if (symbol < 257 || symbol > 285)
        {
            throw new InvalidDataException("Invalid length symbol.");
        }
        baseValue = lengthBase[symbol - 257];
        // Symbols 257 to 264 and 285 have no extra bits. From 265 on, each run of four symbols
        // adds one bit. Example: 270 gives (270 - 261) / 4 = 2 extra bits on base 23, so lengths
        // 23 to 26.
        extraBits = symbol < 265 || symbol == 285 ? 0 : (symbol - 261) / 4;
    }

    /// <summary>Creates one code entry per symbol from a table of code lengths.</summary>
    internal static CodeEntry[] CreateCodes(int[] codeLengths)
    {
        CodeEntry[] codes = new CodeEntry[codeLengths.Length];
        for (int i = 0; i < codes.Length; i++)
        {
            // The symbol is the entry's index, so codes are assigned in symbol order within each
            // length.
            codes[i].length = codeLengths[i];
            codes[i].symbol = i;
        }
        return codes;
    }

    /// <summary>Turns entries whose symbol field holds the code length into the form returned by CreateCodes.</summary>
    internal static void TakeLengthsFromSymbols(CodeEntry[] codes)
    {
        for (int i = 0; i < codes.Length; i++)
        {
            // The length must be read from symbol before symbol is overwritten with the index.
            codes[i].length = codes[i].symbol;
            codes[i].symbol = i;
        }
    }

    /// <summary>Builds the literal/length and distance trees from their code tables.</summary>
    internal static CodeTrees BuildTrees(CodeEntry[] literalCodes, CodeEntry[] distanceCodes)
    {
        CodeTrees trees = new CodeTrees();
        trees.literalTree = BuildTree(literalCodes);
        trees.distanceTree = BuildTree(distanceCodes);
        return trees;
    }

    /// <summary>Builds the canonical Huffman decoding tree, most significant code bit first.</summary>
    internal static HuffmanNode BuildTree(CodeEntry[] codes)
    {
        int maxLength = 0;
        foreach (CodeEntry entry in codes)
        {
            maxLength = Math.Max(maxLength, entry.length);
        }

        // Index 0 stays 0, because symbols with length 0 get no code and are not counted.
        int[] lengthCount = new int[maxLength + 1];
        foreach (CodeEntry entry in codes)
        {
            if (entry.length > 0)
            {
                lengthCount[entry.length]++;
            }
        }

        int[] nextCode = new int[maxLength + 1];
        for (int bits = 1; bits <= maxLength; bits++)
        {
            // The first code of each length is the previous length's first code plus its count,
            // shifted left. Example: lengths {2, 1, 3, 3} give nextCode[1] = 0, [2] = 2 and [3] =
            // 6. The codes are then 10, 0, 110 and 111.
            nextCode[bits] = (nextCode[bits - 1] + lengthCount[bits - 1]) << 1;
        }

        HuffmanNode root = new HuffmanNode();
        foreach (CodeEntry entry in codes)
        {
            if (entry.length == 0)
            {
                continue;
            }
            int code = nextCode[entry.length]++;
            // A code that no longer fits its bit length means the lengths are over-subscribed. An
            // incomplete set passes this check and leaves null children where no code ends.
            if (code >= 1 << entry.length)
            {
                throw new InvalidDataException("Invalid Huffman code lengths.");
            }

            HuffmanNode node = root;
            // The tree is walked from the most significant bit down, matching the order in which
            // code bits are read.
            for (int bit = entry.length - 1; bit >= 0; bit--)
            {
                bool one = ((code >> bit) & 1) != 0;
                HuffmanNode child = one ? node.right : node.left;
                if (child == null)
                {
                    child = new HuffmanNode();
                    if (one)
                    {
                        node.right = child;
                    }
                    else
                    {
                        node.left = child;
                    }
                }
                node = child;
            }
            node.isLeaf = true;
            node.symbol = (ushort)entry.symbol;
        }
        return root;
    }

    /// <summary>Creates the fixed literal/length and distance trees.</summary>
    private static CodeTrees CreateFixedTrees()
    {
        int[] literalLengths = new int[288];
        for (int i = 0; i < 288; i++)
        {
            // Symbols 0 to 143 get 8 bits, 144 to 255 get 9, 256 to 279 get 7 and 280 to 287 get
            // 8.
            literalLengths[i] = i < 144 ? 8 : i < 256 ? 9 : i < 280 ? 7 : 8;
        }
        int[] distanceLengths = new int[30];
        for (int i = 0; i < 30; i++)
        {
            // All 30 fixed distance codes are 5 bits long.
            distanceLengths[i] = 5;
        }
        return BuildTrees(CreateCodes(literalLengths), CreateCodes(distanceLengths));
    }
}
