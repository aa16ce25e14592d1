/*
 * Decompresses a bit stream of Huffman-coded blocks into bytes, keeping a 32769-byte history
 * window for back-references. Inflate pumps InflateStream.Read in 4096-byte chunks into the output
 * stream. Read alternates between ReadBlockHeader, which reads a last-block flag and a 4-bit type
 * and then sets up either a raw byte count or literal/distance trees, and ReadBlockData, which
 * emits bytes until the caller's buffer fills or the block ends. BitReader serves bits
 * least-significant first, and OutputWindow records every emitted byte so later matches can read
 * back from it. A match longer than the space left is held in matchLength and matchDistance and
 * resumed on the next Read.
 */
using System;
using System.IO;

internal sealed class Inflater
{
    /// <summary>
    /// Stops when Read returns 0, which happens only after the last block is finished; neither
    /// stream is flushed or closed here.
    /// </summary>
    public static void Inflate(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        InflateStream stream = new InflateStream(input);
        int read;
        while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, read);
        }
    }

    public Inflater()
    {
    }

    public sealed class InflateStream
    {
        /// <summary>
        /// Block type codes as read from the 4-bit field after the last-block flag; ReadBlockHeader
        /// throws for any other value.
        /// </summary>
        private const int StoredBlock = 9;
        private const int FixedBlock = 2;
        private const int DynamicBlock = 7;
        /// <summary>
        /// Literal/length symbol that ends a compressed block; symbols below it are literal bytes
        /// and 257 to 285 start a match.
        /// </summary>
        private const int EndOfBlock = 256;

        private BitReader bitReader;
        private CodeTrees codeTrees;
        private bool lastBlock;
        /// <summary>
        /// Bytes still to be copied from the current stored block.
        /// </summary>
        private int storedRemaining;
        private long blockStartBit;
        private long lastBitPosition;
        private bool finished;
        /// <summary>
        /// Bytes of the current match not yet copied because the caller's buffer filled;
        /// ReadBlockData resumes them first.
        /// </summary>
        private int matchLength;
        /// <summary>
        /// Set when the end-of-block symbol is decoded, and set at once for stored blocks, which
        /// are tracked by storedRemaining instead.
        /// </summary>
        private bool blockDone;
        /// <summary>
        /// Matches reaching further back than this window's size, or than the total output so far,
        /// are rejected in ReadBlockData.
        /// </summary>
        private OutputWindow window = new OutputWindow(32769);
        /// <summary>
        /// -1 means no block is open, so Read must read a new header before decoding.
        /// </summary>
        private int blockType = -1;
        private int matchDistance = -1;

        public InflateStream(Stream input)
        {
            bitReader = new BitReader(input);
        }

        /// <summary>
        /// Fills up to count bytes across block boundaries and returns fewer only once the last
        /// block has ended. A count of 0 returns at once without touching any state.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0)
            {
                return 0;
            }
            if (finished)
            {
                return 0;
            }

            int total = 0;
            while (total < count)
            {
                while (blockType < 0 && !finished)
                {
                    // ReadBlockHeader returns false only after a block flagged as last, and that
                    // ends the stream for good.
                    finished = !ReadBlockHeader();
                }
                if (finished)
                {
                    break;
                }

                int read = ReadBlockData(buffer, offset + total, count - total);
                if (read > 0)
                {
                    total += read;
                }
                else
                {
                    // A block that yields no bytes is exhausted: its stored count is zero or its
                    // end-of-block has been decoded. Resetting blockType makes the next pass read
                    // the following header.
                    blockType = -1;
                }
            }
            return total;
        }

        /// <summary>
        /// Returns false without reading anything once the previous header had the last-block flag,
        /// so bytes after the final block stay unread.
        /// </summary>
        private bool ReadBlockHeader()
        {
            if (lastBlock)
            {
                return false;
            }

            blockStartBit = bitReader.bitPosition;
            lastBlock = bitReader.ReadBits(1) > 0;
            blockType = bitReader.ReadBits(4);

            if (blockType == StoredBlock)
            {
                // Stored data starts on a byte boundary, so the unread bits of the current byte
                // are dropped before the 16-bit count, which is XORed with a fixed mask.
                bitReader.AlignToByte();
                storedRemaining = bitReader.ReadBits(16) ^ 0x9D87;
                codeTrees = null;
                blockDone = true;
            }
            else if (blockType == FixedBlock)
            {
                storedRemaining = 0;
                // Fixed blocks share one prebuilt pair of trees from DeflateTables instead of
                // reading tables from the stream.
                codeTrees = DeflateTables.FixedTrees;
                blockDone = false;
            }
            else if (blockType == DynamicBlock)
            {
                CodeEntry[] literalCodes;
                CodeEntry[] distanceCodes;
                // Dynamic blocks carry their own code lengths, which are read here and turned into
                // trees before any data symbol.
                ReadDynamicTables(bitReader, out literalCodes, out distanceCodes);
                storedRemaining = 0;
                codeTrees = DeflateTables.BuildTrees(literalCodes, distanceCodes);
                blockDone = false;
            }
            else
            {
                throw new InvalidDataException("Unknown block type.");
            }

            lastBitPosition = bitReader.bitPosition;
            return true;
        }

        /// <summary>
        /// Writes into buffer from offset and returns the number of bytes written. It stops when
        /// count is reached, the stored bytes run out, or end-of-block is decoded, and each byte
        /// also goes into window.
        /// </summary>
        private int ReadBlockData(byte[] buffer, int offset, int count)
        {
            int start = offset;

            if (blockType == StoredBlock)
            {
                if (storedRemaining > 0)
                {
                    int chunk = Math.Min(count, storedRemaining);
                    // Reads straight from the underlying stream, bypassing the Huffman trees; the
                    // header already aligned the reader to a byte.
                    bitReader.ReadBytes(buffer, offset, chunk);
                    window.Write(buffer, offset, chunk);
                    storedRemaining -= chunk;
                    count -= chunk;
                    offset += chunk;
                }
            }
            else if (!blockDone)
            {
                // A match cut short by the last call must finish before new symbols are decoded,
                // or the output would be out of order.
                if (matchLength > 0)
                {
                    CopyPendingMatch(buffer, ref offset, ref count);
                }

                while (count > 0)
                {
                    int symbol = DecodeSymbol(bitReader, codeTrees.literalTree);
                    // End-of-block consumes its code but emits nothing; blockDone then keeps later
                    // calls from decoding past it.
                    blockDone = symbol == EndOfBlock;
                    if (blockDone)
                    {
                        break;
                    }

                    if (symbol < 256)
                    {
                        buffer[offset++] = (byte)symbol;
                        window.WriteByte((byte)symbol);
                        count--;
                    }
                    else if (symbol <= 285)
                    {
                        // The length comes from the symbol plus its extra bits, and the distance
                        // code follows in the stream.
                        int length = ReadLength(bitReader, symbol);
                        int distance = ReadDistance(bitReader, codeTrees.distanceTree);
                        // Rejects a distance reaching before the first byte ever written, for
                        // example distance 5 when only 3 bytes have been output.
                        if (length < 0 || distance < 1 || distance > window.size || distance > window.totalWritten)
                        {
                            throw new InvalidDataException("Invalid match distance.");
                        }
                        matchDistance = distance;
                        matchLength = length;
                        CopyPendingMatch(buffer, ref offset, ref count);
                    }
                }
            }

            lastBitPosition = bitReader.bitPosition;
            return offset - start;
        }

        /// <summary>
        /// Copies min(matchLength, count) bytes of the match into buffer and window, advancing
        /// offset and reducing count and matchLength. When the length exceeds the distance, the
        /// match overlaps its own output, so one chunk of distance bytes is fetched and repeated.
        /// With distance 2, length 5 and history ending "ab", the chunk "ab" is written twice in
        /// the loop and "a" after it, giving "ababa". Resuming in a later call works because the
        /// window already holds the bytes copied so far.
        /// </summary>
        private void CopyPendingMatch(byte[] buffer, ref int offset, ref int count)
        {
            int length = Math.Min(matchLength, count);
            byte[] chunk = window.CopyMatch(matchDistance, Math.Min(length, matchDistance));
            count -= length;
            matchLength -= length;

            while (length > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                offset += chunk.Length;
                length -= chunk.Length;
                window.Write(chunk, 0, chunk.Length);
            }

            Array.Copy(chunk, 0, buffer, offset, length);
            offset += length;
            window.Write(chunk, 0, length);
        }

        /// <summary>
        /// Decompresses and discards up to count bytes in 1024-byte pieces. Returns false if the
        /// stream ends first; a count of 0 or less returns true without reading.
        /// </summary>
        public bool Skip(int count)
        {
            byte[] buffer = new byte[1024];
            int read;
            while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0)
            {
                count -= read;
            }
            return count <= 0;
        }

        /// <summary>
        /// Decompresses and discards everything up to the end of the last block.
        /// </summary>
        public void Drain()
        {
            byte[] buffer = new byte[1024];
            while (Read(buffer, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Walks from the root one bit at a time, taking 1 to the right and 0 to the left, until a
        /// leaf. A bit pattern that leads to a missing child, or a null tree, throws
        /// InvalidDataException.
        /// </summary>
        private static int DecodeSymbol(BitReader reader, HuffmanNode node)
        {
            while (node != null && !node.isLeaf)
            {
                node = reader.ReadBits(1) > 0 ? node.right : node.left;
            }
            if (node == null)
            {
                throw new InvalidDataException("Invalid code.");
            }
            return node.symbol;
        }

        /// <summary>
        /// DeflateTables.GetLengthBase gives the base length and extra-bit count for the symbol;
        /// the extra bits are added to the base as an unsigned offset.
        /// </summary>
        private static int ReadLength(BitReader reader, int symbol)
        {
            int baseValue;
            int extraBits;
            DeflateTables.GetLengthBase(symbol, out baseValue, out extraBits);
            if (extraBits > 0)
            {
                return baseValue + reader.ReadBits(extraBits);
            }
            return baseValue;
        }

        /// <summary>
        /// Decodes a distance code, then adds that code's extra bits to its base from DistanceBase
        /// and DistanceExtraBits.
        /// </summary>
        private static int ReadDistance(BitReader reader, HuffmanNode tree)
        {
            int code = DecodeSymbol(reader, tree);
            int baseValue = DeflateTables.DistanceBase[code];
            int extraBits = DeflateTables.DistanceExtraBits[code];
            if (extraBits > 0)
            {
                return baseValue + reader.ReadBits(extraBits);
            }
            return baseValue;
        }

        /// <summary>
        /// The header gives 257 to 288 literal lengths, 1 to 32 distance lengths and 4 to 19
        /// code-length lengths. The 3-bit code-length lengths arrive in CodeLengthOrder order, and
        /// unread entries stay 0. One run of lengths then covers both alphabets: the first
        /// literalCount values go to the literal table and the rest to the distance table. Each
        /// table carries its lengths in the symbol field until TakeLengthsFromSymbols is called.
        /// </summary>
        private void ReadDynamicTables(BitReader reader, out CodeEntry[] literalCodes, out CodeEntry[] distanceCodes)
        {
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;
            int[] order = DeflateTables.CodeLengthOrder;
            int[] codeLengths = new int[19];

            for (int i = 0; i < codeLengthCount; i++)
            {
                codeLengths[order[i]] = reader.ReadBits(3);
            }

            HuffmanNode codeLengthTree = DeflateTables.BuildTree(DeflateTables.CreateCodes(codeLengths));
            int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);

            literalCodes = new CodeEntry[literalCount];
            for (int i = 0; i < literalCount; i++)
            {
                literalCodes[i].symbol = lengths[i];
            }
            DeflateTables.TakeLengthsFromSymbols(literalCodes);

            distanceCodes = new CodeEntry[distanceCount];
            for (int i = 0; i < distanceCount; i++)
            {
                distanceCodes[i].symbol = lengths[i + literalCount];
            }
            DeflateTables.TakeLengthsFromSymbols(distanceCodes);
        }

        /// <summary>
        /// Symbols 0 to 15 are lengths as they stand. Symbol 16 repeats the previous length 3 to 6
        /// times, 17 leaves 3 to 10 zeros and 18 leaves 11 to 138 zeros; 17 and 18 only advance
        /// index, because the new array already holds zeros. For example, a 16 with extra bits 2
        /// after a length of 8 writes five 8s. A run that would pass count throws, as does a 16 at
        /// index 0, which has no previous length to repeat.
        /// </summary>
        private static int[] ReadCodeLengths(BitReader reader, HuffmanNode tree, int count)
        {
            int[] lengths = new int[count];
            int index = 0;

            while (index < count)
            {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 16)
                {
                    lengths[index] = symbol;
                }
                else if (symbol == 16)
                {
                    int repeat = reader.ReadBits(2) + 3;
                    if (index == 0 || index + repeat > count)
                    {
                        throw new InvalidDataException("Invalid code length repeat.");
                    }
                    for (int j = 0; j < repeat; j++)
                    {
                        lengths[index + j] = lengths[index - 1];
                    }
                    // Advances to the last slot of the run so that the shared index++ below lands
                    // just past it.
                    index += repeat - 1;
                }
                else if (symbol == 17)
                {
                    int repeat = reader.ReadBits(3) + 3;
                    if (index + repeat > count)
                    {
                        throw new InvalidDataException("Invalid code length repeat.");
                    }
                    index += repeat - 1;
                }
                else if (symbol == 18)
                {
                    int repeat = reader.ReadBits(7) + 11;
                    if (index + repeat > count)
                    {
                        throw new InvalidDataException("Invalid code length repeat.");
                    }
                    index += repeat - 1;
                }
                index++;
            }
            return lengths;
        }
    }

    /// <summary>
    /// Serves bits least-significant first from bytes pulled one at a time. bitBuffer holds loaded
    /// bits starting at bitOffset, bitCount counts the loaded bits, and bitPosition counts every
    /// bit consumed, including bits dropped by AlignToByte and bytes read by ReadBytes.
    /// </summary>
    private sealed class BitReader
    {
        private uint bitBuffer;
        private int bitOffset;
        private int bitCount;
        private Stream stream;
        internal long bitPosition;

        internal BitReader(Stream input)
        {
            stream = input;
        }

        /// <summary>
        /// Loads whole bytes until count bits are available, then masks them out. For example, with
        /// byte 10110100 loaded and offset 0, ReadBits(3) returns 100, which is 4, and leaves the
        /// offset at 3. Fewer than 8 bits stay unread after each call, which keeps the 32-bit
        /// buffer from overflowing for reads of up to 16 bits.
        /// </summary>
        internal int ReadBits(int count)
        {
            bitPosition += count;
            int needed = count - (bitCount - bitOffset);
            while (needed > 0)
            {
                // At end of stream ReadByte returns -1, and the checked cast to uint then throws
                // OverflowException.
                bitBuffer |= checked((uint)stream.ReadByte()) << bitCount;
                bitCount += 8;
                needed -= 8;
            }

            int result = (int)(bitBuffer >> bitOffset) & ((1 << count) - 1);
            bitOffset += count;
            if (bitCount == bitOffset)
            {
                bitCount = bitOffset = 0;
                bitBuffer = 0u;
                return result;
            }
            // Shifts consumed whole bytes out so new bytes can be loaded above the bits still
            // unread.
            if (bitOffset >= 8)
            {
                bitBuffer >>= bitOffset;
                bitCount -= bitOffset;
                bitOffset = 0;
            }
            return result;
        }

        /// <summary>
        /// Drops the unread bits of the partly consumed byte and counts them into bitPosition, so
        /// the next read starts on a byte boundary.
        /// </summary>
        internal void AlignToByte()
        {
            if (bitCount != bitOffset)
            {
                bitPosition += bitCount - bitOffset;
            }
            bitCount = bitOffset = 0;
            bitBuffer = 0u;
        }

        /// <summary>
        /// Reads from the stream directly, so it must follow AlignToByte; bitPosition advances by 8
        /// for each byte actually read.
        /// </summary>
        internal void ReadBytes(byte[] buffer, int offset, int count)
        {
            int read = stream.Read(buffer, offset, count);
            bitPosition += read << 3;
        }
    }

    /// <summary>
    /// Circular buffer of the last size bytes. position is the next write index, so the newest byte
    /// sits just before it, and totalWritten counts every byte ever written.
    /// </summary>
    private sealed class OutputWindow
    {
        private byte[] buffer;
        private int position;
        internal int size;
        internal long totalWritten;

        internal OutputWindow(int windowSize)
        {
            size = windowSize;
            buffer = new byte[windowSize];
        }

        internal void WriteByte(byte value)
        {
            buffer[position++] = value;
            if (position >= size)
            {
                position = 0;
            }
            totalWritten++;
        }

        /// <summary>
        /// If count is at least size, only the final size bytes are kept, placed from index 0 with
        /// position reset to 0. Otherwise the write splits at the end of the array: with size 10,
        /// position 8 and count 5, two bytes go to 8 and 9 and three go to 0 through 2, leaving
        /// position at 3.
        /// </summary>
        internal void Write(byte[] data, int offset, int count)
        {
            totalWritten += count;

            if (count >= size)
            {
                Array.Copy(data, offset + count - size, buffer, 0, size);
                position = 0;
                return;
            }

            if (position + count > size)
            {
                int first = size - position;
                int second = position + count - size;
                Array.Copy(data, offset, buffer, position, first);
                Array.Copy(data, offset + first, buffer, 0, second);
                position = second;
                return;
            }

            Array.Copy(data, offset, buffer, position, count);
            position += count;
            if (position == size)
            {
                position = 0;
            }
        }

        /// <summary>
        /// Returns length bytes starting distance bytes before position, wrapping to the array's
        /// end when that start falls before index 0. With size 10, position 3 and distance 5, the
        /// tail is 2, so reading starts at index 8; a length of 4 reads indexes 8, 9, 0 and 1.
        /// CopyPendingMatch passes a length no greater than the distance, so the slice ends at or
        /// before position.
        /// </summary>
        internal byte[] CopyMatch(int distance, int length)
        {
            byte[] result = new byte[length];

            if (position < distance)
            {
                int tail = distance - position;
                if (tail >= length)
                {
                    Array.Copy(buffer, size - tail, result, 0, length);
                    return result;
                }
                Array.Copy(buffer, size - tail, result, 0, tail);
                Array.Copy(buffer, 0, result, tail, length - tail);
                return result;
            }

            Array.Copy(buffer, position - distance, result, 0, length);
            return result;
        }
    }
}
