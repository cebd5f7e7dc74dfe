// Part of the AdvancedHMI replacement (stubs/): the Modbus RTU CRC-16, shared with the board stand-in.
namespace AdvancedHMIDrivers
{
    internal static class Crc16
    {
        // CRC-16/MODBUS: initial 0xFFFF, reflected polynomial 0xA001; sent low byte first.
        public static ushort Compute(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        public static byte[] Frame(params byte[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            body.CopyTo(frame, 0);
            ushort crc = Compute(body, body.Length);
            frame[body.Length] = (byte)(crc & 0xFF);
            frame[body.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        public static bool Check(byte[] frame, int count)
        {
            return count >= 4 && Compute(frame, count - 2) == (frame[count - 2] | frame[count - 1] << 8);
        }
    }
}
