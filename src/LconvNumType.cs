using System;

namespace cyvenia
{
    /// <summary>
    /// Float and double conversion for the meter's byte orders. An order such as "3412" or
    /// "78563412" names, for each byte as sent, which byte of the big-endian value it is.
    /// </summary>
    public class LconvNumType
    {
        public float HextoFloatData(byte[] data, string order)
        {
            return BitConverter.ToSingle(FromOrder(data, order, 4), 0);
        }

        public double HexToDoubleData(byte[] data, string order)
        {
            return BitConverter.ToDouble(FromOrder(data, order, 8), 0);
        }

        public byte[] FloattoHexData(float value, string order)
        {
            return ToOrder(BitConverter.GetBytes(value), order);
        }

        public byte[] DoubletoHexData(double value, string order)
        {
            return ToOrder(BitConverter.GetBytes(value), order);
        }

        // Sent bytes -> the machine's own (little-endian) layout for BitConverter.
        private static byte[] FromOrder(byte[] data, string order, int size)
        {
            byte[] bigEndian = new byte[size];
            for (int i = 0; i < size; i++)
                bigEndian[order[i] - '1'] = data[i];
            Array.Reverse(bigEndian);
            return bigEndian;
        }

        private static byte[] ToOrder(byte[] littleEndian, string order)
        {
            int size = littleEndian.Length;
            Array.Reverse(littleEndian);
            byte[] sent = new byte[size];
            for (int i = 0; i < size; i++)
                sent[i] = littleEndian[order[i] - '1'];
            return sent;
        }
    }
}
