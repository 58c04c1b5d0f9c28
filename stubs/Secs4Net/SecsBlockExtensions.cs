// Stand-in for the SmlHelper library (not served by NuGet): only the members this project calls.
using System;
using Secs4Net;

namespace SmlHelper
{
    public static class SecsBlockExtensions
    {
        /// <summary>
        /// Reads a SECS-I block: [L][device id 2][W|stream][function][E|block 2][system bytes 4][body L-10][checksum 2].
        /// Returns null when the block is too short or its body is not valid SECS-II.
        /// </summary>
        public static SecsMessage ToSecsMessage(this byte[] block)
        {
            if (block == null || block.Length < 11)
                return null;
            int length = block[0];
            if (length < 10 || block.Length < length + 1)
                return null;

            Item item = null;
            if (length > 10)
            {
                int offset = 11;
                try
                {
                    item = Item.Decode(block, ref offset, length + 1);
                }
                catch (FormatException)
                {
                    return null;
                }
            }
            return new SecsMessage((byte)(block[3] & 0x7F), block[4], item, (block[3] & 0x80) != 0);
        }
    }
}
