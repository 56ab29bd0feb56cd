using System.IO;
using System.Text;

namespace MediaInfo
{
    /// <summary>
    /// Helpers the header readers share. BinaryReader reads little-endian, so big-endian fields are
    /// read as they are and then swapped.
    /// </summary>
    class FileUtils
    {
        public static ushort SwapUInt16(ushort iValue)
        {
            return (ushort)((iValue >> 8) | (iValue << 8));
        }

        public static uint SwapUInt32(uint iValue)
        {
            return (iValue >> 24) | ((iValue >> 8) & 0xFF00) | ((iValue << 8) & 0xFF0000) | (iValue << 24);
        }

        /// <summary>
        /// Reads bytes up to and past a 0 byte, and returns those before it.
        /// </summary>
        public static string ReadTerminatedString(BinaryReader br)
        {
            StringBuilder sb = new StringBuilder();
            byte b;
            while ((b = br.ReadByte()) != 0)
                sb.Append((char)b);
            return sb.ToString();
        }
    }
}
