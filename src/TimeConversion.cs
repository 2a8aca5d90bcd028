using System;

namespace cyvenia
{
    /// <summary>
    /// The meter's timestamps: seconds since 1970-01-01 00:00:00 of the meter's wall-clock time,
    /// sent as 4 bytes, most significant first (as the record and clock replies are read).
    /// </summary>
    public class TimeConversion
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1);

        public string ConvertTimestampToTimeFun(ulong timeStamp)
        {
            return Epoch.AddSeconds(timeStamp).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>mode 0 (record queries) and mode 1 (clock write) both send the 4 bytes most significant first.</summary>
        public byte[] ConverTimeToTimestampbyteArrFun(DateTime time, int mode)
        {
            uint seconds = (uint)(time - Epoch).TotalSeconds;
            return new byte[] { (byte)(seconds >> 24), (byte)(seconds >> 16), (byte)(seconds >> 8), (byte)seconds };
        }
    }
}
