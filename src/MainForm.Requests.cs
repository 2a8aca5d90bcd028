/*
 * Builds request frames for a meter and sends them. Each method fills the shared
 * Com1DataSendBufferArr from index 0 with the station address and a function code. Write requests
 * then add a register address, register count, byte count and data. A two-byte CRC over all
 * earlier bytes closes every frame, and SendLength is set to the frame length. NetComSelFlag picks
 * the transport: "com" writes to serialPort1 and enables Send_TOT_Timer, "net" sends on tcpClient
 * and enables NetWorkProTimer, and any other value sends nothing. Every method overwrites the same
 * buffer and SendLength, so each call replaces the previous frame.
 */
using System.Windows.Forms;
using System.Net.Sockets;



namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// Read request with function code 0x30 and a time window: 2 header bytes, six start-time
        /// bytes, six stop-time bytes and the CRC, 16 bytes in all. The start_time and stop_time
        /// fields must be filled before the call, because their current values are copied as they
        /// stand.
        /// </summary>
        private void Send_Read_Temp_And_Damp_Record_From_Meter()
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            // The cast keeps only the low 8 bits of address in C#'s default unchecked context, so
            // an address of 300 (0x12C) would go out as 0x2C.
            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x30;

            // Each time field is written as one byte, in year, month, day, hour, minute, second
            // order; the start block fills bytes 2 to 7.
            Com1DataSendBufferArr[2] = start_time.year;
            Com1DataSendBufferArr[3] = start_time.month;
            Com1DataSendBufferArr[4] = start_time.day;
            Com1DataSendBufferArr[5] = start_time.hour;
            Com1DataSendBufferArr[6] = start_time.minute;
            Com1DataSendBufferArr[7] = start_time.second;

            // The stop block follows at bytes 8 to 13 in the same field order, so the window
            // travels as two fixed six-byte groups.
            Com1DataSendBufferArr[8] = stop_time.year;
            Com1DataSendBufferArr[9] = stop_time.month;
            Com1DataSendBufferArr[10] = stop_time.day;
            Com1DataSendBufferArr[11] = stop_time.hour;
            Com1DataSendBufferArr[12] = stop_time.minute;
            Com1DataSendBufferArr[13] = stop_time.second;

            // The CRC covers exactly the 14 bytes already written, and its two result bytes are
            // stored in the order the helper returns them, at 14 and 15.
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, 14);
            Com1DataSendBufferArr[14] = recVal[0];
            Com1DataSendBufferArr[15] = recVal[1];

            // SendLength tells the transport how many bytes to send from the start of the buffer;
            // bytes past it are left over from earlier, longer frames and are not sent.
            SendLength = 16;
            switch (NetComSelFlag)
            {
                case "com":
                    // Here the timer is enabled whether or not the port was open and the write
                    // took place.
                    if (serialPort1.IsOpen) { serialPort1.Write(Com1DataSendBufferArr, 0, SendLength); }
                    Send_TOT_Timer.Enabled = true;
                    break;

                case "net":
                    // The net path has no connection check; it sends the same byte count from the
                    // start of the buffer and starts the network timer instead of the serial one.
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                // Any NetComSelFlag value other than "com" or "net" leaves the frame built in the
                // buffer but unsent, with no timer enabled.
                default:
                    break;
            }
        }

        #region  机表隐藏功能

        /// <summary>
        /// Minimal request with no data fields: address byte, function code 0x40 and a CRC over
        /// those 2 bytes, 4 bytes in all.
        /// </summary>
        private void Send_Read_Failure_Record_Fun()
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x40;

            // Only bytes 0 and 1 feed the CRC, which then lands at 2 and 3.
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, 2);
            Com1DataSendBufferArr[2] = recVal[0];
            Com1DataSendBufferArr[3] = recVal[1];

            SendLength = 4;
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen) { serialPort1.Write(Com1DataSendBufferArr, 0, SendLength); }
                    Send_TOT_Timer.Enabled = true;
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same 4-byte shape as the 0x40 request but with function code 0x41; the frame carries no
        /// index or position, so it names no particular record.
        /// </summary>
        private void Send_Read_Next_Record_Fun()
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x41;

            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, 2);
            Com1DataSendBufferArr[2] = recVal[0];
            Com1DataSendBufferArr[3] = recVal[1];

            SendLength = 4;
            switch (NetComSelFlag)
            {
                case "com":
                    // As in the 0x40 request, the serial timer starts even when the port is closed
                    // and nothing was written.
                    if (serialPort1.IsOpen) { serialPort1.Write(Com1DataSendBufferArr, 0, SendLength); }
                    Send_TOT_Timer.Enabled = true;
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes one 16-bit value to one register with function code 0x06. The frame is address,
        /// code, register address high and low, value high and low, then the CRC, 8 bytes in all.
        /// Both bytes of value are sent.
        /// </summary>
        private void Writting_Single_Byte_To_Meter_Fun(ushort addr, ushort value)
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x06;
            // The register address goes high byte first: addr 0x0123 puts 0x01 at byte 2 and 0x23
            // at byte 3.
            Com1DataSendBufferArr[2] = (byte)((addr & 0xff00) >> 8);
            Com1DataSendBufferArr[3] = (byte)(addr & 0xff);

            // The value uses the same high-then-low order, so 0x0105 goes out as 0x01 then 0x05.
            Com1DataSendBufferArr[4] = (byte)((value & 0xff00) >> 8);
            Com1DataSendBufferArr[5] = (byte)(value & 0xff);

            // SendLength first serves as the CRC length (6) and then grows by 2 to the full frame
            // length (8), so the CRC sits right after the data.
            SendLength = 6;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            SendLength += 2;
            switch (NetComSelFlag)
            {
                case "com":
                    // In the write methods the timer is enabled only when the port was open and
                    // the write took place; with a closed port nothing is sent and no timeout is
                    // armed.
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes one register (count 0x0001, byte count 2) with function code 0x10. The register's
        /// high byte is always 0x00 and only the low byte of value is sent. Example: value 0x0105 goes
        /// out as 00 05.
        /// </summary>
        private void Writting_Two_Byte_To_Meter_Fun(ushort addr, ushort value)
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = (byte)((addr & 0xff00) >> 8);
            Com1DataSendBufferArr[3] = (byte)(addr & 0xff);
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x01;

            Com1DataSendBufferArr[6] = 0x02;
            Com1DataSendBufferArr[7] = 0x00;
            Com1DataSendBufferArr[8] = (byte)value;

            // The CRC covers 7 header bytes plus the 2 data bytes, 9 in all, giving an 11-byte
            // frame.
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, 9);
            Com1DataSendBufferArr[9] = recVal[0];
            Com1DataSendBufferArr[10] = recVal[1];

            SendLength = 11;
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes two registers (4 bytes) from Arr[0..3] in the given order. Arr must hold at least
        /// 4 bytes.
        /// </summary>
        private void Writting_Four_Byte_To_Meter_Fun(ushort addr, byte[] Arr)
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = (byte)((addr & 0xff00) >> 8);
            Com1DataSendBufferArr[3] = (byte)(addr & 0xff);
            // Register count 2 and byte count 4 describe the four data bytes at 7 to 10; changing
            // one without the others makes the count fields disagree with the frame length.
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x02;

            Com1DataSendBufferArr[6] = 0x04;
            Com1DataSendBufferArr[7] = Arr[0];
            Com1DataSendBufferArr[8] = Arr[1];
            Com1DataSendBufferArr[9] = Arr[2];
            Com1DataSendBufferArr[10] = Arr[3];

            // The CRC covers 11 bytes, 7 header and 4 data, and lands at 11 and 12, giving a
            // 13-byte frame.
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, 11);
            Com1DataSendBufferArr[11] = recVal[0];
            Com1DataSendBufferArr[12] = recVal[1];

            SendLength = 13;
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes three registers from addr, with byte count 6: all four bytes of Arr, then the
        /// first two bytes of Arr2. Arr needs at least 4 bytes and Arr2 at least 2, or an
        /// IndexOutOfRangeException is thrown before anything is sent. The frame is 13 bytes plus
        /// the CRC, 15 in all.
        /// </summary>
        private void Writting_Six_Byte_To_Meter_Fun(ushort addr, byte[] Arr, byte[] Arr2)
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = (byte)((addr & 0xff00) >> 8);
            Com1DataSendBufferArr[3] = (byte)(addr & 0xff);
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x03;

            Com1DataSendBufferArr[6] = 0x06;
            Com1DataSendBufferArr[7] = Arr[0];
            Com1DataSendBufferArr[8] = Arr[1];
            Com1DataSendBufferArr[9] = Arr[2];
            Com1DataSendBufferArr[10] = Arr[3];
            // Only Arr2[0] and Arr2[1] are used; any later bytes of Arr2 are ignored.
            Com1DataSendBufferArr[11] = Arr2[0];
            Com1DataSendBufferArr[12] = Arr2[1];

            SendLength = 13;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            SendLength += 2;
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes four registers from addr, with byte count 8: Arr[0..3] and then Arr2[0..3], so
        /// each array needs at least 4 bytes. The bytes are copied in array order with no
        /// reordering, and the frame is 17 bytes long.
        /// </summary>
        private void Writting_Eight_Byte_To_Meter_Fun(ushort addr, byte[] Arr, byte[] Arr2)
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = (byte)((addr & 0xff00) >> 8);
            Com1DataSendBufferArr[3] = (byte)(addr & 0xff);
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x04;

            Com1DataSendBufferArr[6] = 0x08;
            Com1DataSendBufferArr[7] = Arr[0];
            Com1DataSendBufferArr[8] = Arr[1];
            Com1DataSendBufferArr[9] = Arr[2];
            Com1DataSendBufferArr[10] = Arr[3];
            Com1DataSendBufferArr[11] = Arr2[0];
            Com1DataSendBufferArr[12] = Arr2[1];
            Com1DataSendBufferArr[13] = Arr2[2];
            Com1DataSendBufferArr[14] = Arr2[3];

            // 7 header bytes plus 8 data bytes give 15, so the CRC sits at 15 and 16.
            SendLength = 15;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            SendLength += 2;
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes a time to register 0x0083 as two registers (4 bytes) produced by TimeConversion.
        /// The time comes from the text in textBox5014, not from the clock at send time.
        /// DateTime.Parse throws a FormatException on text it cannot read, and that happens before
        /// anything is sent.
        /// </summary>
        private void Writting_Computer_Time_To_Meter_Fun()
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];
            byte[] timeStamp = new byte[4];
            TimeConversion timeCalFun = new TimeConversion();

            Com1DataSendBufferArr[0] = (byte)address;
            // 16 is decimal for 0x10, the same multiple-register write code the other write
            // methods use.
            Com1DataSendBufferArr[1] = 16;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x83;
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x02;

            Com1DataSendBufferArr[6] = 0x04;
            // Only the first 4 bytes of the returned array are copied, into offsets 7 to 10, so it
            // must hold at least 4.
            timeStamp = timeCalFun.ConverTimeToTimestampbyteArrFun(System.DateTime.Parse(textBox5014.Text), 1);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[7 + i] = timeStamp[i];
            }

            SendLength = 11;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            SendLength += 2;
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes 14 registers starting at register 0 in one frame. The fields are laid out in
        /// register order, so inserting or moving one shifts every register after it. Each one-byte
        /// setting keeps only its low 8 bits.
        /// </summary>
        private void Send_Write_Multi_Byte_Data_To_Meter()
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x00;
            Com1DataSendBufferArr[4] = 0x00;
            // 0x0E is 14 registers and 0x1C is 28 bytes; the data runs from offset 7 through 34,
            // so both counts must change together if a field is added.
            Com1DataSendBufferArr[5] = 0x0E;
            Com1DataSendBufferArr[6] = 0x1C;

            Com1DataSendBufferArr[7] = 0x00;
            // Single-byte settings go out as one register with a zero high byte.
            Com1DataSendBufferArr[8] = (byte)IntervalType;

            Com1DataSendBufferArr[9] = 0x00;
            Com1DataSendBufferArr[10] = (byte)IntervalTypeH;

            Com1DataSendBufferArr[11] = 0x00;
            Com1DataSendBufferArr[12] = (byte)IntervalTypeL;

            Com1DataSendBufferArr[13] = 0x00;
            Com1DataSendBufferArr[14] = (byte)TempUnit;

            // Two-byte values are sent high byte first: a TempAlarmValue1 of 0x01F4 goes out as
            // 0x01 then 0xF4.
            Com1DataSendBufferArr[15] = (byte)((TempAlarmValue1 & 0xff00) >> 8);
            Com1DataSendBufferArr[16] = (byte)(TempAlarmValue1 & 0xff);

            Com1DataSendBufferArr[17] = (byte)((TempAlarmValue2 & 0xff00) >> 8);
            Com1DataSendBufferArr[18] = (byte)(TempAlarmValue2 & 0xff);

            Com1DataSendBufferArr[19] = 0x00;
            Com1DataSendBufferArr[20] = (byte)DampAlarmValue1;

            Com1DataSendBufferArr[21] = 0x00;
            Com1DataSendBufferArr[22] = (byte)DampAlarmValue2;

            // The shift values use the same high-then-low split over two bytes, unlike the
            // humidity alarm values above, which keep only a low byte.
            Com1DataSendBufferArr[23] = (byte)((TempShiftValue & 0xff00) >> 8);
            Com1DataSendBufferArr[24] = (byte)(TempShiftValue & 0xff);

            Com1DataSendBufferArr[25] = (byte)((DampShiftValue & 0xff00) >> 8);
            Com1DataSendBufferArr[26] = (byte)(DampShiftValue & 0xff);

            // Baud and address go out as low bytes only. The address register gets the same
            // station number this frame is addressed to.
            Com1DataSendBufferArr[27] = 0x00;
            Com1DataSendBufferArr[28] = (byte)baud;

            Com1DataSendBufferArr[29] = 0x00;
            Com1DataSendBufferArr[30] = (byte)address;

            Com1DataSendBufferArr[31] = 0x00;
            Com1DataSendBufferArr[32] = (byte)AlarmOutput1Value;

            Com1DataSendBufferArr[33] = 0x00;
            Com1DataSendBufferArr[34] = (byte)AlarmOutput2Value;

            // 35 bytes are covered, 7 header plus 28 data, and the CRC lands at 35 and 36 for a
            // 37-byte frame.
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, 35);
            Com1DataSendBufferArr[35] = recVal[0];
            Com1DataSendBufferArr[36] = recVal[1];

            SendLength = 37;
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }


        // 超声波明渠流量计设置
        private void Send_Write_User_Setting_Data_To_Meter_Fun()
        {
            // Writes six one-byte settings from ocfmcpara as registers starting at 0x0066, each
            // with a zero high byte. That is 6 registers and 12 data bytes, a 19-byte body plus
            // the CRC, 21 bytes in all.
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];
            int iTemp = 0;

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x66;
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x06;
            Com1DataSendBufferArr[6] = 0x0C;

            // In register order: language, flow unit, added-water unit, level unit, temperature
            // unit and damping time, at offsets 8, 10, 12, 14, 16 and 18.
            Com1DataSendBufferArr[7] = 0x00;
            Com1DataSendBufferArr[8] = (byte)ocfmcpara.language;

            Com1DataSendBufferArr[9] = 0x00;
            Com1DataSendBufferArr[10] = (byte)ocfmcpara.FlowDisplayUnit;

            Com1DataSendBufferArr[11] = 0x00;
            Com1DataSendBufferArr[12] = (byte)ocfmcpara.AddWaterDisplayUnit;

            Com1DataSendBufferArr[13] = 0x00;
            Com1DataSendBufferArr[14] = (byte)ocfmcpara.WaterLevelDisplayUnit;

            Com1DataSendBufferArr[15] = 0x00;
            Com1DataSendBufferArr[16] = (byte)ocfmcpara.TemperatureDisplayUnit;

            Com1DataSendBufferArr[17] = 0x00;
            Com1DataSendBufferArr[18] = (byte)ocfmcpara.DampingTime;

            SendLength = 19;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            SendLength += 2;
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes the low and high ends of the current output as two floats into 4 registers from
        /// 0x008B, with byte count 8. The low end sits at offsets 7 to 10 and the high end at 11 to
        /// 14, giving a 17-byte frame. The float byte order is whatever FloattoHexData returns for
        /// ocfmcpara.floatOrder; nothing here reorders it.
        /// </summary>
        private void Send_Write_Current_Range_Data_To_Meter() //each 8b 4~20mA
        {
            byte[] recVal = new byte[2];
            byte[] floatBytes = new byte[4];
            LcrcCheck crcFun = new LcrcCheck();
            LconvNumType convDataTool = new LconvNumType();

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x8B;
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x04;

            Com1DataSendBufferArr[6] = 0x08;
            // The converter's array replaces floatBytes, and only its first 4 bytes are copied.
            floatBytes = convDataTool.FloattoHexData(ocfmcpara.currentOutputLowEnd, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[7 + i] = floatBytes[i];
            }

            // floatBytes is reused for the second float, after the first has already been copied
            // into the buffer.
            floatBytes = convDataTool.FloattoHexData(ocfmcpara.currentOutputHighEnd, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[11 + i] = floatBytes[i];
            }

            SendLength = 15;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            SendLength += 2;

            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes four alarm types as one-byte registers from 0x0071: 4 registers and 8 data bytes,
        /// a 17-byte frame.
        /// </summary>
        private void Send_Write_Alarm_Type_To_Meter() //each 71 alarm type
        {
            LcrcCheck crcFun = new LcrcCheck();
            byte[] recVal = new byte[2];

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x71;
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x04;

            Com1DataSendBufferArr[6] = 0x08;
            // alarm1Type to alarm4Type fill offsets 8, 10, 12 and 14; the zero high bytes sit at
            // 7, 9, 11 and 13.
            Com1DataSendBufferArr[7] = 0x00;
            Com1DataSendBufferArr[8] = (byte)ocfmcpara.alarm1Type;

            Com1DataSendBufferArr[9] = 0x00;
            Com1DataSendBufferArr[10] = (byte)ocfmcpara.alarm2Type;

            Com1DataSendBufferArr[11] = 0x00;
            Com1DataSendBufferArr[12] = (byte)ocfmcpara.alarm3Type;

            Com1DataSendBufferArr[13] = 0x00;
            Com1DataSendBufferArr[14] = (byte)ocfmcpara.alarm4Type;

            SendLength = 15;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            SendLength += 2;

            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes twelve floats from ocfmcpara as 24 registers from 0x009B, with byte count 0x30
        /// (48). The close and break values for alarms 1 to 4 come first in alternating pairs, then
        /// the four added-output set values. The data runs from offset 7 to 54, the CRC sits at 55
        /// and 56, and the frame is 57 bytes.
        /// </summary>
        private void Send_Write_Alarm_Value_To_Meter() //each 9b alarm set
        {
            byte[] recVal = new byte[2];
            byte[] floatBytes = new byte[4];
            LcrcCheck crcFun = new LcrcCheck();
            LconvNumType convDataTool = new LconvNumType();

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x9B;
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x18;

            Com1DataSendBufferArr[6] = 0x30;
            // Each float takes the next 4-byte slot, at offsets 7, 11, 15 and so on up to 51.
            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm1CloseValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[7 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm1BreakValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[11 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm2CloseValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[15 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm2BreakValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[19 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm3CloseValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[23 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm3BreakValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[27 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm4CloseValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[31 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm4BreakValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[35 + i] = floatBytes[i];
            }

            // The four added-output values follow all close/break pairs, at offsets 39, 43, 47 and
            // 51.
            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm1AddOutSetValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[39 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm2AddOutSetValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[43 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm3AddOutSetValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[47 + i] = floatBytes[i];
            }

            floatBytes = convDataTool.FloattoHexData(ocfmcpara.alarm4AddOutSetValue, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[51 + i] = floatBytes[i];
            }

            // 7 + 12 × 4 = 55 bytes come before the CRC.
            SendLength = 55;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            SendLength += 2;

            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes four weir settings from register 0x007B, each as a low byte with a zero high
        /// byte: weir type, triangle angle, rectangle body type and body width. That is 4 registers
        /// and 8 data bytes, a 17-byte frame.
        /// </summary>
        private void Send_Write_Weil_Data_To_Meter() //each 7b weil set
        {
            byte[] recVal = new byte[2];
            byte[] timeStamp = new byte[4];
            LcrcCheck crcFun = new LcrcCheck();
            LconvNumType convDataTool = new LconvNumType();

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x7B;
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x04;

            Com1DataSendBufferArr[6] = 0x08;

            Com1DataSendBufferArr[7] = 0x00;
            Com1DataSendBufferArr[8] = (byte)ocfmcpara.WeirType;

            Com1DataSendBufferArr[9] = 0x00;
            Com1DataSendBufferArr[10] = (byte)ocfmcpara.TriangleWeirAngle;

            Com1DataSendBufferArr[11] = 0x00;
            Com1DataSendBufferArr[12] = (byte)ocfmcpara.StdRectWeirBodyType;

            Com1DataSendBufferArr[13] = 0x00;
            // The width goes out as one byte, so only values from 0 to 255 arrive unchanged; a
            // larger value keeps only its low 8 bits.
            Com1DataSendBufferArr[14] = (byte)ocfmcpara.StdRectWeirBodyWidth;

            SendLength = 15;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            SendLength += 2;

            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes InstallHeight as one float into 2 registers from 0x0089, with byte count 4 and
        /// data at offsets 7 to 10, giving a 13-byte frame.
        /// </summary>
        private void Send_Write_Install_Height_Data_To_Meter() //each 89 InstallHeight set
        {
            byte[] recVal = new byte[2];
            byte[] floatBytes = new byte[4];
            LcrcCheck crcFun = new LcrcCheck();
            LconvNumType convDataTool = new LconvNumType();

            Com1DataSendBufferArr[0] = (byte)address;
            Com1DataSendBufferArr[1] = 0x10;
            Com1DataSendBufferArr[2] = 0x00;
            Com1DataSendBufferArr[3] = 0x89;
            Com1DataSendBufferArr[4] = 0x00;
            Com1DataSendBufferArr[5] = 0x02;

            Com1DataSendBufferArr[6] = 0x04;
            floatBytes = convDataTool.FloattoHexData(ocfmcpara.InstallHeight, ocfmcpara.floatOrder);
            for (int i = 0; i < 4; i++)
            {
                Com1DataSendBufferArr[7 + i] = floatBytes[i];
            }

            SendLength = 11;
            recVal = crcFun.CalculateCrc16(Com1DataSendBufferArr, SendLength);
            Com1DataSendBufferArr[SendLength] = recVal[0];
            Com1DataSendBufferArr[SendLength + 1] = recVal[1];

            // After the +2, SendLength is 13, the count both transports use.
            SendLength += 2;

            // The same transport rule as the other writes: the serial timer starts only after a
            // write to an open port, and the network timer after every network send.
            switch (NetComSelFlag)
            {
                case "com":
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    tcpClient.Send(Com1DataSendBufferArr, SendLength, SocketFlags.None);
                    NetWorkProTimer.Enabled = true;
                    break;

                default:
                    break;
            }
            #endregion
        }
    }
}
