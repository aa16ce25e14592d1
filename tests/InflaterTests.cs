using System.IO;
using System.Text;
using Xunit;

namespace WelmeVia.Tests
{
    public class InflaterTests
    {
        [Fact]
        public void FixedBlockWithBackReference()
        {
            // Last fixed block (type 2): literals 'a' 'b' 'c', match length 6 distance 3, end of block.
            byte[] data = { 0x25, 0x31, 0x29, 0x19, 0x82, 0x00 };

            Assert.Equal("abcabcabc", Inflate(data));
        }

        [Fact]
        public void StoredBlock()
        {
            // Last stored block (type 9), byte-aligned length 5 ^ 0x9D87, then the raw bytes.
            byte[] data = { 0x13, 0x82, 0x9D, 0x48, 0x65, 0x6C, 0x6C, 0x6F };

            Assert.Equal("Hello", Inflate(data));
        }

        [Fact]
        public void StoredBlockFollowedByFixedBlock()
        {
            byte[] data = { 0x12, 0x84, 0x9D, 0x48, 0x69, 0x20, 0x25, 0x31, 0x29, 0x19, 0x82, 0x00 };

            Assert.Equal("Hi abcabcabc", Inflate(data));
        }

        private static string Inflate(byte[] data)
        {
            using (MemoryStream input = new MemoryStream(data))
            using (MemoryStream output = new MemoryStream())
            {
                Inflater.Inflate(input, output);
                return Encoding.ASCII.GetString(output.ToArray());
            }
        }
    }
}
