/*
 * Computes the CRC-16 that each device frame carries over its data bytes.
 */
namespace AVL02ConfigSoft
{
    /// <summary>
    /// CRC-16/MODBUS: start 0xFFFF, reflected polynomial 0xA001.
    /// </summary>
    public class CRC
    {
        public ushort CalculateCrc16Hex(byte[] data)
        {
            // Empty input returns the start value 0xFFFF unchanged.
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
