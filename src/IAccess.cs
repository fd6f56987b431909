using System.Collections;

namespace AVL02ConfigSoft
{
    /// <summary>
    /// Reads and writes the fields of a configuration image at the offsets of Tools' map.
    /// </summary>
    public interface IAccess
    {
        string ReadString(int start, int len);
        int ReadLH(int low, int high);
        BitArray ReadbyteCount(int start, int count);
        byte ReadByte(int start);
        void WriteString(int start, int len, string text);
        void WriteLH(int low, int high, string text);
        void WritebyteCount(int start, int count, BitArray bits);
        void WriteByte(int start, byte value);
    }
}
