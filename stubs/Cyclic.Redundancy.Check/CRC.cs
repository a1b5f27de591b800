// Stand-in for the outside library Cyclic.Redundancy.Check, which no package serves: a
// HashAlgorithm for the standard CRC-32 whose hash bytes are big-endian ("123456789" hashes to
// cb f4 39 26). The arithmetic is handed on to System.IO.Hashing.Crc32.
using System;
using System.IO.Hashing;
using System.Security.Cryptography;

namespace Cyclic.Redundancy.Check
{
    public class CRC : HashAlgorithm
    {
        private readonly Crc32 crc = new Crc32();

        public CRC()
        {
            HashSizeValue = 32;
        }

        public override void Initialize()
        {
            crc.Reset();
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            crc.Append(new ReadOnlySpan<byte>(array, ibStart, cbSize));
        }

        protected override byte[] HashFinal()
        {
            uint value = crc.GetCurrentHashAsUInt32();
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }
}
