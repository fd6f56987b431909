/*
 * Reads and writes one configuration-image field at a time, opening the file anew for each byte
 * range so no handle stays open between calls; numbers sit as separate low and high bytes, and
 * state bytes travel as BitArray.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace AVL02ConfigSoft
{
    /// <summary>
    /// The fields of a configuration image file, read and written in place at their offsets.
    /// A field that lies past the end of the file throws EndOfStreamException.
    /// </summary>
    public class BinaryFileAccess : IAccess
    {
        private string fileName;

        public BinaryFileAccess(string fileName)
        {
            this.fileName = fileName;
        }

        private byte[] Read(int start, int len)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                fs.Seek(start, SeekOrigin.Begin);
                // ReadBytes returns fewer bytes than asked when the file ends early; the check
                // below turns that into an error instead of a short field.
                byte[] data = new BinaryReader(fs).ReadBytes(len);
                if (data.Length < len)
                {
                    throw new EndOfStreamException(fileName + " is not a full configuration image");
                }
                return data;
            }
        }

        private void Write(int start, byte[] data)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Write))
            {
                fs.Seek(start, SeekOrigin.Begin);
                fs.Write(data, 0, data.Length);
            }
        }

        public string ReadString(int start, int len)
        {
            string str = Encoding.ASCII.GetString(Read(start, len));
            // Text shorter than its field is padded with zero bytes, so the first NUL ends it.
            int end = str.IndexOf('\0');
            return end < 0 ? str : str.Substring(0, end);
        }

        public int ReadLH(int low, int high)
        {
            // Low 44 and high 1 give 44 + 1 * 256 = 300.
            return Read(low, 1)[0] + Read(high, 1)[0] * 256;
        }

        public BitArray ReadbyteCount(int start, int count)
        {
            // Bits come lowest first, so a byte of 5 sets bits 0 and 2.
            return new BitArray(Read(start, count));
        }

        public byte ReadByte(int start)
        {
            return Read(start, 1)[0];
        }

        public void WriteString(int start, int len, string text)
        {
            // The field starts zero-filled, so short text is NUL-padded and long text is cut to
            // len bytes.
            byte[] field = new byte[len];
            byte[] bytes = Encoding.Default.GetBytes(text);
            Array.Copy(bytes, field, Math.Min(bytes.Length, len));
            Write(start, field);
        }

        public void WriteLH(int low, int high, string text)
        {
            int val = Convert.ToInt32(text);
            // "300" writes 44 at low and 1 at high, the reverse of ReadLH; text that is not a
            // number throws in Convert.ToInt32 before any write.
            Write(low, new byte[] { (byte)(val % 256) });
            Write(high, new byte[] { (byte)(val / 256) });
        }

        public void WritebyteCount(int start, int count, BitArray bits)
        {
            byte[] data = new byte[count];
            bits.CopyTo(data, 0);
            Write(start, data);
        }

        public void WriteByte(int start, byte value)
        {
            Write(start, new byte[] { value });
        }
    }
}
