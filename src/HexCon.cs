using System.Text;

namespace AVL02ConfigSoft
{
    public static class HexCon
    {
        /// <summary>
        /// Two uppercase hex digits a byte, no separators: { 0x1A, 0x2B } gives "1A2B".
        /// </summary>
        public static string ToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
