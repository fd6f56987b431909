using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace AVL02ConfigSoft
{
    /// <summary>
    /// Reads the configuration image from the device: "FFF" must be answered with "OUT GPS",
    /// then "&amp;UPR,16#" brings 16 frames of 265 bytes ("&amp;E", the number 01-16, 256 data
    /// bytes, the CRC-16 of the data as four hex digits, "#").
    /// </summary>
    public class SerialPortAccess
    {
        private const int FrameCount = 16;
        private const int DataLength = 256;
        private const int FrameLength = 265;
        private SerialPort port;
        private CRC crc = new CRC();

        public SerialPortAccess(SerialPort port)
        {
            this.port = port;
        }

        /// <summary>
        /// The 4096 data bytes in frame order, or null when the handshake, a frame or its CRC fails.
        /// </summary>
        public byte[] GetPacket()
        {
            port.Write("FFF");
            Thread.Sleep(1000);
            if (!port.ReadExisting().ToUpper().Contains("OUT GPS"))
            {
                return null;
            }
            port.Write("&UPR,16#");
            byte[] frames = new byte[FrameCount * FrameLength];
            int got = 0;
            DateTime deadline = DateTime.Now.AddSeconds(5);
            while (got < frames.Length && DateTime.Now < deadline)
            {
                int n = Math.Min(port.BytesToRead, frames.Length - got);
                if (n > 0)
                {
                    got += port.Read(frames, got, n);
                }
                else
                {
                    Thread.Sleep(20);
                }
            }
            if (got < frames.Length)
            {
                return null;
            }
            byte[] image = new byte[FrameCount * DataLength];
            for (int i = 0; i < FrameCount; i++)
            {
                int f = i * FrameLength;
                string header = Encoding.ASCII.GetString(frames, f, 4);
                byte[] data = new byte[DataLength];
                Array.Copy(frames, f + 4, data, 0, DataLength);
                string crcText = Encoding.ASCII.GetString(frames, f + 4 + DataLength, 5);
                if (header != "&E" + (i + 1).ToString("00")
                    || crcText != crc.CalculateCrc16Hex(data).ToString("X4") + "#")
                {
                    return null;
                }
                data.CopyTo(image, i * DataLength);
            }
            return image;
        }
    }
}
