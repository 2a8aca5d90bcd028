/*
 * Interprets one received reply frame. The frame is dropped unless its last two bytes match the
 * checksum from LcrcCheck; otherwise it is matched against the request step held in MainStep. An
 * error reply (bytes 2 and 3 both 0xFF, byte 4 zero, accepted address) is handled first. Otherwise
 * the case for MainStep checks the address byte, the echoed function code and either the data byte
 * count or the echoed start and count, and only then decodes values into ocfmc or ocfmcpara or
 * appends fixed-size rows to AlarmRecord, SignalRecord or TrafficRecord, sized by
 * RecordCountInFrame. An accepted frame resets SendRevFailCount, disables Send_TOT_Timer and
 * reports its outcome through DataRefreshFlag, and some record steps also set ComState.
 */
using System.Windows.Forms;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// Turns the two-byte count field of a record frame into the number of whole records that
        /// can be copied, taking the smaller of what the field declares and what the received bytes
        /// can hold. For example, declaredBytes 240, length 246 and recordSize 8 give min(30, 30) =
        /// 30; with length 100 the result drops to 11. Callers pass recordSize 8 or 10, never zero.
        /// </summary>
        private static int RecordCountInFrame(int declaredBytes, int length, int recordSize)
        {
            // Records start at offset 4 (address, function and the two count bytes come first) and
            // the frame ends with two checksum bytes, so 4 + 2 = 6 bytes are not record data. A
            // 46-byte frame therefore has 40 bytes available for records.
            int available = length - 6;
            // A frame shorter than 6 bytes would give a negative byte budget. Clamping it to 0
            // makes the result 0, so the copy loops in the callers do not run at all.
            if (available < 0) available = 0;
            // The declared value is divided by the record size, so it is treated as a byte count,
            // not a record count. Any remainder is dropped: 245 / 8 gives 30, the same as 240 / 8.
            int count = declaredBytes / recordSize;
            // The cap keeps the last byte read by the callers, at index count * recordSize + 3, no
            // higher than length - 3. That stays before the checksum at length - 2. For example,
            // 240 declared with length 100 gives 94 / 8 = 11 records, ending at index 91.
            if (count > available / recordSize) count = available / recordSize;
            return count;
        }

        /// <summary>
        /// Handles one reply. byteArr holds the frame and length is the number of valid bytes in
        /// it, with the checksum in the last two. How the bytes are read depends entirely on
        /// MainStep, the step whose request is awaiting an answer. Results go into shared form
        /// fields rather than a return value, so a frame that fails any check leaves every field as
        /// it was.
        /// </summary>
        private void ReceiveReturnDataProFun(byte[] byteArr, int length)
        {
            // A new byte[8] is zero-filled each call. Its eight bytes carry double fields, and its
            // first four bytes carry float fields, before they go to the LconvNumType converters.
            // It is reused for every field, so each conversion sees only the bytes copied just
            // before it, plus whatever remains in the positions that were not overwritten.
            byte[] doubleBuff = new byte[8];
            int i;
            int j;
            int MeasureCount;
            // 0 means every check so far has passed. Each failing check sets it to 1, and nothing
            // inside a case sets it back, so any single mismatch rejects the whole frame for that
            // case.
            int wrongFlag = 0;
            LcrcCheck LCRC = new LcrcCheck();
            LconvNumType HextoNum = new LconvNumType();
            
            wrongFlag = 0;
            byte[] CRC = new byte[2];	/* CRC checksum */
            // The checksum is computed over the first length bytes as the helper defines them.
            // CRC[0] must match byteArr[length-2] and CRC[1] must match byteArr[length-1], so the
            // byte order of the result and of the frame trailer must agree.
            CRC = LCRC.CalculateCrc16_Receive(byteArr,length);
            // testString is overwritten with a marker at several points during parsing. The value
            // left after a call shows the last point the parse reached.
            testString = "start111";
            // When the checksum does not match, nothing is changed. Send_TOT_Timer keeps running
            // and SendRevFailCount is untouched, so the pending request stays unanswered as far as
            // this method is concerned.
            if((CRC[0] != byteArr[length-2])||(CRC[1] != byteArr[length-1])) ;//do nothing
            else
            {
               wrongFlag =0;
                // The address byte is accepted when it is 0, 0x01 or the value in address. Any
                // other value sets wrongFlag, which both blocks the error-reply branch below and
                // sends the frame to the else branch, where the cases repeat the same test.
                if((byteArr[0]!=0)&&(byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                // This is the error-reply shape: an accepted address, bytes 2 and 3 both 0xFF, and
                // byte 4 zero. A frame with FF FF in bytes 2 and 3 but a non-zero byte 4 does not
                // match here and is handled by the record cases in the else branch instead.
                if ((wrongFlag == 0) && (byteArr[2] == 0xFF) && (byteArr[3] == 0xFF) && (byteArr[4] == 0))
                {
                      // An error reply still counts as an answer, so the failure counter is
                      // cleared and the reply timeout is stopped before the step-specific
                      // handling. This happens for every MainStep, including those handled by the
                      // default case.
                      SendRevFailCount = 0;
                      Send_TOT_Timer.Enabled = false;
                    // Byte 1 is the echoed function code. An error reply to function 0x20 marks
                    // the alarm data as already read, whatever MainStep is.
                    if (byteArr[1] == 0x20)
                    {
                        AlarmAlreadyReadFlag = "AlreadyRead";
                    }
                    // For record-read steps, an error reply ends the transfer. Whether the
                    // transfer counts as failed depends on whether any rows were collected before
                    // it.
                    switch (MainStep)
                    {
                        case 721:
                        case 722:
                        case 723:
                            // Because byte 4 is zero on this branch, errType equals byte 5. For
                            // example, FF FF 00 02 in bytes 2 to 5 gives errType 2.
                            AlarmRecord.errCode = 0xFFFF;
                                            AlarmRecord.errType = (byteArr[4] << 8) + byteArr[5];
                                            // CurrentPtr is the next free row in DataArr. At 0 no
                                            // alarm record has been stored, so the read is
                                            // reported as failed. Otherwise the rows already
                                            // collected are kept and the read is reported as
                                            // finished.
                                            if (AlarmRecord.CurrentPtr == 0)
                                            {
                                                ComState = READ_WRITE_ERROR;
                                                // ComWord receives the error code as decimal text:
                                                // byte 5 = 0x0B gives "11".
                                                ComWord = byteArr[5].ToString();
                                            }
                                            else
                                            {
                                                ComState = SERIAL_READ_OK;
                                                DataRefreshFlag = "READ_ALARM_RECORD_OK";
                                            }
                            break;
                             // The signal record steps 831 to 835 follow the same rule as the
                             // alarm steps: the error reply fails the read only if SignalRecord
                             // holds no rows yet.
                             case 831:
                        case 832:
                        case 833:
                        case 834:
                        case 835:
                            SignalRecord.errCode = 0xFFFF;
                                            SignalRecord.errType = (byteArr[4] << 8) + byteArr[5];
                                            if (SignalRecord.CurrentPtr == 0)
                                            {
                                                ComState = READ_WRITE_ERROR;
                                                ComWord = byteArr[5].ToString();
                                            }
                                            else
                                            {
                                                ComState = SERIAL_READ_OK;
                                                DataRefreshFlag = "READ_SIGNAL_RECORD_OK";
                                            }
                            break;
                            // The traffic record steps 941 to 945 follow the same rule, judged by
                            // TrafficRecord.CurrentPtr.
                            case 941:
                        case 942:
                        case 943:
                        case 944:
                        case 945:
                            TrafficRecord.errCode = 0xFFFF;
                                            TrafficRecord.errType = (byteArr[4] << 8) + byteArr[5];
                                            if (TrafficRecord.CurrentPtr == 0)
                                            {
                                                ComState = READ_WRITE_ERROR;
                                                ComWord = byteArr[5].ToString();
                                            }
                                            else
                                            {
                                                ComState = SERIAL_READ_OK;
                                                DataRefreshFlag = "READ_TRAFFIC_RECORD_OK";
                                            }
                            break;
                        
                         // For any other step, an error reply is a plain failure, and ComWord
                         // carries byte 5 as decimal text.
                         default:
                                             ComState = READ_WRITE_ERROR;
                                            ComWord = byteArr[5].ToString();
                                             break;            
                    }
                }
                else
                {
                    // This branch also receives frames rejected for their address at the top.
                    // wrongFlag is cleared so that each case runs its own full set of checks,
                    // including the address test.
                    wrongFlag = 0;
                    // Each case knows the exact reply its request should produce. Read replies are
                    // checked by function code and data byte count (byte 2), and write replies by
                    // function code and the echoed start (bytes 2 and 3) and count or value (bytes
                    // 4 and 5). A step with no case, outside the range in default, ignores the
                    // frame.
                    switch (MainStep)
                    {
                    // Step 2222 expects a function 0x10 echo with start 0x0065 and count 0x0001,
                    // meaning one value written at 0x65. On success it sets DataRefreshFlag and
                    // also ParaPermissionFlag to the same text.
                    case 2222:
                        if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        if (byteArr[1] != 0x10)wrongFlag =1;
                        if (byteArr[2] != 0x0) wrongFlag = 1;
                        if (byteArr[3] != 0x65) wrongFlag = 1;
                        if (byteArr[4] != 0x0) wrongFlag = 1;
                        if (byteArr[5] != 0x01) wrongFlag = 1;
                        if (wrongFlag == 0)
                        {
                            // As in every case that accepts a frame, the failure counter is
                            // cleared and the reply timeout is stopped before the result is
                            // published. A rejected frame skips both, so the request is still
                            // treated as outstanding.
                            SendRevFailCount = 0;
                            Send_TOT_Timer.Enabled = false;
                            DataRefreshFlag = "writeParaEnable_ok";
                            ParaPermissionFlag = "writeParaEnable_ok";
                        }
                        break;

                    // Steps 1180 to 1182 expect a function 0x06 reply with bytes 2 and 4 zero.
                    // Byte 3 (the start's low byte) and byte 5 are not checked, so an echo for any
                    // start from 0x00 to 0xFF is accepted for these steps.
                    case 1180:
                    case 1181:
                    case 1182:
                        if((byteArr[0]!=0)&&(byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        if(byteArr[1] !=0x06) wrongFlag =1;
                        if(byteArr[2] !=0) wrongFlag =1;
                        if(byteArr[4] !=0) wrongFlag =1;
                        if(wrongFlag == 0)
                        {
                            SendRevFailCount = 0;
                            Send_TOT_Timer.Enabled = false;
                            DataRefreshFlag = "writeParaData_ok";
                        }
                        break;
                        
                    // These 20 odd steps each expect a function 0x10 echo with count 2 and a start
                    // from 0x81 to 0xA8. The range holds 40 values, which is 20 steps times 2. The
                    // check accepts any start in the range, so the step number is not tied to a
                    // particular start.
                    case 1129:
                    case 1131:
                    case 1133:
                    case 1135:
                    case 1137:
                    case 1139:
                    case 1141:
                    case 1143:
                    case 1145:
                    case 1147:
                    case 1149:
                    case 1151:
                    case 1153:
                    case 1155:
                    case 1157:
                    case 1159:
                    case 1161:
                    case 1163:
                    case 1165:
                    case 1167:
                        if((byteArr[0]!=0)&&(byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        if(byteArr[1] !=0x10) wrongFlag =1;
                        if(byteArr[2] !=0) wrongFlag =1;
                        if(byteArr[3] < 0x81 || byteArr[3] > 0xA8) wrongFlag =1;
                        if(byteArr[4] !=0) wrongFlag =1;
                        if(byteArr[5] !=0x02) wrongFlag =1;
                        if(wrongFlag == 0)
                        {
                            SendRevFailCount = 0;
                            Send_TOT_Timer.Enabled = false;
                            DataRefreshFlag = "writeParaData_ok";
                        }
                        break;
                    // The label 0x7A is step 122. The reply is function 0x03 with byte count 0x52
                    // = 82, so data occupies bytes 3 to 84 and the checksum sits at 85 and 86,
                    // giving an 87-byte frame. Nothing is stored unless all three header checks
                    // pass.
                    case 0x7A:
                        {
                            wrongFlag = 0;
                            testString = "start222";
                            if((byteArr[0]!=0)&&(byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            if(byteArr[1] !=0x03) wrongFlag =1;
                            if(byteArr[2] != 0x52) wrongFlag =1;
                            if(wrongFlag == 0)
                            {
                                // The marker includes the configured double byte order, so a
                                // stalled parse also shows which order was in use.
                                testString = ocfmcpara.doubleOrder + " start333";
                                // TotalFlow is the double in data bytes 3 to 10. HexToDoubleData
                                // receives all 8 bytes and arranges them according to
                                // ocfmcpara.doubleOrder.
                                for(i=0;i<8;i++)
                                {
                                    doubleBuff[i] = byteArr[i + 3];
                                }
                                testString = "123123";
                                ocfmc.TotalFlow = HextoNum.HexToDoubleData(doubleBuff,ocfmcpara.doubleOrder);
                                testString = "start444";
                                // The second double, AccumulatedWaterVolume, follows directly at
                                // bytes 11 to 18 and overwrites all 8 bytes of doubleBuff.
                                for (i = 0; i < 8; i++)
                                {
                                    doubleBuff[i] = byteArr[i + 3 + 8];
                                }
                                ocfmc.AccumulatedWaterVolume = HextoNum.HexToDoubleData(doubleBuff, ocfmcpara.doubleOrder);

                                // Bytes 4 to 7 still hold the second half of the last double.
                                // Zeroing them means every float conversion below sees zeros
                                // there. The float loops only overwrite bytes 0 to 3, so these
                                // stay zero for the rest of the case.
                                for(i=4;i<8;i++)
                                {
                                    doubleBuff[i] = 0;
                                }
                                // The float fields start at byte 19, after the two doubles, and
                                // follow every 4 bytes. Field k (from 0) starts at 3 + 16 + 4k:
                                // InsFlowRate at 19, WaterLevel at 23, and on to Voltage at 63 to
                                // 66.
                                for (i = 0; i < 4; i++)
                                {
                                    doubleBuff[i] = byteArr[i+3 + 16];
                                }
                                ocfmc.InsFlowRate = HextoNum.HextoFloatData(doubleBuff, ocfmcpara.floatOrder);
                                // WaterLevel is the second float, read from bytes 23 to 26.
                                for (i = 0; i < 4; i++)
                                {
                                    doubleBuff[i] = byteArr[i + 3 + 20];
                                }
                                ocfmc.WaterLevel = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                for(i=0;i<4;i++)
                                {
                                    doubleBuff[i] = byteArr[i+3+24];
                                }
                                ocfmc.Distance = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                // MaxValue is read from bytes 31 to 34, and MinValue follows at 35
                                // to 38.
                                for (i = 0; i < 4; i++)
                                {
                                    doubleBuff[i] = byteArr[i + 3 + 28];
                                }
                                ocfmc.MaxValue = HextoNum.HextoFloatData(doubleBuff, ocfmcpara.floatOrder);
                                for(i=0;i<4;i++)
                                {
                                    doubleBuff[i] = byteArr[i+3+32];
                                }
                                ocfmc.MinValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                for (i = 0; i < 4; i++)
                                {
                                    doubleBuff[i] = byteArr[i + 3 + 36];
                                }
                                ocfmc.MaxInsFlowRate = HextoNum.HextoFloatData(doubleBuff, ocfmcpara.floatOrder);
                                for(i=0;i<4;i++)
                                {
                                    doubleBuff[i] = byteArr[i+3+40];
                                }
                                ocfmc.MiniInsFlowRate = HextoNum.HextoFloatData(doubleBuff, ocfmcpara.floatOrder);
                                // Percent is read from bytes 47 to 50, and CurrentOutputValue from
                                // 51 to 54.
                                for (i = 0; i < 4; i++)
                                {
                                    doubleBuff[i] = byteArr[i + 3 + 44];
                                }
                                ocfmc.Percent = HextoNum.HextoFloatData(doubleBuff, ocfmcpara.floatOrder);
                                for(i=0;i<4;i++)
                                {
                                    doubleBuff[i] = byteArr[i+3+48];
                                }
                                ocfmc.CurrentOutputValue = HextoNum.HextoFloatData(doubleBuff, ocfmcpara.floatOrder);
                                // probeTemp is read from bytes 55 to 58. Step 703 writes the same
                                // field from its own reply, so whichever reply is parsed last sets
                                // the value.
                                for (i = 0; i < 4; i++)
                                {
                                    doubleBuff[i] = byteArr[i + 3 + 52];
                                }
                                ocfmc.probeTemp = HextoNum.HextoFloatData(doubleBuff, ocfmcpara.floatOrder);
                                for(i=0;i<4;i++)
                                {
                                    doubleBuff[i] = byteArr[i+3+56];
                                }
                                ocfmc.SoundVelocity = HextoNum.HextoFloatData(doubleBuff, ocfmcpara.floatOrder);
                                // Voltage is read from bytes 63 to 66, the last of the twelve
                                // floats. The integer fields start at byte 67.
                                for (i = 0; i < 4; i++)
                                {
                                    doubleBuff[i] = byteArr[i + 3 + 60];
                                    }
                                ocfmc.Voltage = HextoNum.HextoFloatData(doubleBuff, ocfmcpara.floatOrder);
                                testString = "start555";

                                // The state words are two bytes each, most significant byte first.
                                // Casting to uint before the shift keeps the arithmetic unsigned,
                                // so bytes 0x01 0x02 give 258.
                                ocfmc.MeterState = ((uint)byteArr[67] << 8) + byteArr[68];
                                ocfmc.Alarm1State = ((uint)byteArr[69] << 8) + byteArr[70];
                                ocfmc.Alarm2State = ((uint)byteArr[71] << 8) + byteArr[72];
                                ocfmc.Alarm3State = ((uint)byteArr[73] << 8) + byteArr[74];
                                ocfmc.Alarm4State = ((uint)byteArr[75] << 8) + byteArr[76];
                                // The serial number is four bytes, most significant first, from
                                // bytes 77 to 80. Every term is uint, so bytes 80 00 00 01 give
                                // 2147483649 with no sign problem.
                                ocfmc.EquipmentSerialNumber = ((uint)byteArr[77] << 24) + ((uint)byteArr[78] << 16) + ((uint)byteArr[79] << 8) + byteArr[80];
                                ocfmc.EquipmentModel = ((uint)byteArr[81] << 8) + byteArr[82];
                                // Editor occupies bytes 83 and 84, the last two of the 82 data
                                // bytes announced in byte 2.
                                ocfmc.Editor = ((uint)byteArr[83] << 8) + byteArr[84];
                                testString = "start666";
                                // The request is marked answered only after every field has been
                                // decoded, so a parse that stops part way leaves the timeout
                                // running.
                                SendRevFailCount = 0;
                                Send_TOT_Timer.Enabled = false;
                                DataRefreshFlag = "SerialReadData1200_ok";

                            }
                        }
                        break;
                       
                    // Steps 720 and 1210 read the alarm state with function 0x20. The reply
                    // carries either an error code or the total count of alarm records.
                    case 720:
                    case 1210:
                        if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        if (byteArr[1] != 0x20)wrongFlag =1;
                    	if(wrongFlag == 0)
                        {
                            SendRevFailCount = 0;
                            Send_TOT_Timer.Enabled = false;
                            // This in-case error test checks only bytes 2 and 3, so it also
                            // catches error replies with a non-zero byte 4 that bypassed the top
                            // branch. For example, FF FF 01 05 gives errType 0x0105 = 261.
                            if ((byteArr[2] == 0xFF) && (byteArr[3] == 0xFF))
                            {
                                AlarmRecord.errCode = 0xFFFF;
                                AlarmRecord.errType = (byteArr[4] << 8) + byteArr[5];
                            }
                            else
                            {
                                AlarmRecord.errCode = 0;
                                AlarmRecord.errType = 0;
                                // The total is a 16-bit value in bytes 4 and 5, high byte first:
                                // 00 2A gives 42.
                                AlarmRecord.Total = (byteArr[4] << 8) + byteArr[5];
                                
                            }
                            ComState = SERIAL_READ_OK;
                            // Rewinding CurrentPtr on both outcomes means the record frames of
                            // steps 721 to 723 received after this reply fill AlarmRecord.DataArr
                            // from row 0.
                            AlarmRecord.CurrentPtr = 0;
                            DataRefreshFlag = "READ_ALARM_STATE_OK";
                        }
                        break;
                        // Each of steps 721 to 723 accepts any of the function codes 0x21, 0x22
                        // and 0x23, so the echoed code does not have to correspond to the
                        // particular step.
                        case 721:
                        case 722:
                        case 723:
                        	if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        	if((byteArr[1] != 0x21) &&(byteArr[1] != 0x22) &&(byteArr[1] != 0x23))wrongFlag =1;
                        	if(wrongFlag == 0)
                            {
                                SendRevFailCount = 0;
                                Send_TOT_Timer.Enabled = false;
                                if ((byteArr[2] == 0xFF) && (byteArr[3] == 0xFF))
                                {
                                    AlarmRecord.errCode = 0xFFFF;
                                    AlarmRecord.errType = (byteArr[4] << 8) + byteArr[5];
                                }
                                else
                                {
                                	AlarmRecord.errCode = 0;
                                	AlarmRecord.errType = 0;
                                    // The two-byte count field in bytes 2 and 3 is read high byte
                                    // first.
                                    MeasureCount = (byteArr[2] << 8) + byteArr[3];	//get current message count
                                    // Alarm records are 10 bytes each. A field of 0x0064 = 100
                                    // gives 10 records when the frame is at least 106 bytes long,
                                    // and fewer when it is shorter.
                                    MeasureCount = RecordCountInFrame(MeasureCount, length, 10);
                                    // OneFrameRecordCount receives the capped count from the
                                    // frame, even if the row guard below stops the copy early
                                    // because DataArr is full.
                                    AlarmRecord.OneFrameRecordCount = MeasureCount;
                                    for(i=0;i<MeasureCount;i++)
                                    {
                                       // Copying stops once CurrentPtr falls outside DataArr's
                                       // rows, so records beyond the array's capacity are dropped.
                                       // Rows already stored are kept, and the rest of this frame
                                       // is skipped.
                                       if (AlarmRecord.CurrentPtr < 0 || AlarmRecord.CurrentPtr >= AlarmRecord.DataArr.GetLength(0)) break;
                                       for(j=0;j<10;j++)
                                       {
                    					   // Record i, byte j is read from offset 4 + 10i + j. For
                    					   // example, record 2 starts at byte 24.
                    					   AlarmRecord.DataArr[AlarmRecord.CurrentPtr,j] = byteArr[i*10+j+4];
                                       }
                                       AlarmRecord.CurrentPtr++;
                                    }
                               }
                               // ComState and the completion flag are set on both the error and
                               // the data outcome. Each accepted alarm record frame therefore
                               // reports completion.
                               ComState = SERIAL_READ_OK;
                               DataRefreshFlag = "READ_ALARM_RECORD_OK";
                            }
                        break;
                        // Steps 4 and 830 read the signal state with function 0x30. The data
                        // layout needs bytes 4 to 15: a 32-bit total followed by the start and
                        // stop stamps, each four bytes, high byte first.
                        case 4:
                        case 830:
                        if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        if (byteArr[1] != 0x30)wrongFlag =1;
                    	if(wrongFlag == 0)
                        {
                            SendRevFailCount = 0;
                            Send_TOT_Timer.Enabled = false;
                            if ((byteArr[2] == 0xFF) && (byteArr[3] == 0xFF))
                            {
                                SignalRecord.errCode = 0xFFFF;
                                SignalRecord.errType = (byteArr[4] << 8) + byteArr[5];
                            }
                            else
                            {
                                SignalRecord.errCode = 0;
                                SignalRecord.errType = 0;
                                // The total is bytes 4 to 7, high byte first: 00 00 01 2C gives
                                // 300.
                                SignalRecord.Total = (byteArr[4] << 24) + (byteArr[5] << 16) + (byteArr[6] << 8) + byteArr[7];
                                SignalRecord.startStampMeter = (ulong)((byteArr[8] << 24) + (byteArr[9] << 16) + (byteArr[10] << 8) + byteArr[11]);
                                SignalRecord.stopStampMeter = (ulong)((byteArr[12] << 24) + (byteArr[13] << 16) + (byteArr[14] << 8) + byteArr[15]);
                            }
                            ComState = SERIAL_READ_OK;
                            DataRefreshFlag = "READ_SIGNAL_STATE_OK";
                        }
                        break;
                        // Each of steps 831 to 835 accepts any function code from 0x31 to 0x35.
                        case 831:
                        case 832:
                        case 833:
                        case 834:
                        case 835:
                        if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        if((byteArr[1] != 0x31) &&(byteArr[1] != 0x32) &&(byteArr[1] != 0x33) &&(byteArr[1] != 0x34) &&(byteArr[1] != 0x35))wrongFlag =1;
                        if(wrongFlag == 0)
                            {
                                Send_TOT_Timer.Enabled = false;
                                SendRevFailCount = 0;
                                // An error reply here sets the completion flag directly and leaves
                                // ComState unchanged, which differs from the alarm record steps.
                                if ((byteArr[2] == 0xFF) && (byteArr[3] == 0xFF))
                                {
                                    SignalRecord.errCode = 0xFFFF;
                                    SignalRecord.errType = (byteArr[4] << 8) + byteArr[5];
                                    DataRefreshFlag = "READ_SIGNAL_RECORD_OK";
                                }
                                else
                                {
                                SignalRecord.errCode = 0;
                                SignalRecord.errType = 0;
                                
                                    // The count field is read from bytes 2 and 3, high byte first.
                                    MeasureCount = (byteArr[2] << 8) + byteArr[3];	//get current message count
                                    // Signal records are 8 bytes each. For example, 0x00F0 = 240
                                    // gives 30 records in a 246-byte frame.
                                    MeasureCount = RecordCountInFrame(MeasureCount, length, 8);
                                    SignalRecord.OneFrameRecordCount =  MeasureCount;
                                    for(i=0;i<MeasureCount;i++)
                                    {
                                       // The row guard works as in the alarm path. Records that do
                                       // not fit in DataArr are not stored, and the loop ends
                                       // early.
                                       if (SignalRecord.CurrentPtr < 0 || SignalRecord.CurrentPtr >= SignalRecord.DataArr.GetLength(0)) break;
                                       for(j=0;j<8;j++)
                                       {
                    					   // Record i, byte j comes from offset 4 + 8i + j, so
                    					   // record 29 ends at byte 239.
                    					   SignalRecord.DataArr[SignalRecord.CurrentPtr,j] = byteArr[i*8+j+4];
                                       }
                                       SignalRecord.CurrentPtr++;
                                    }
                                    // A frame with exactly 30 records resets Add300ms and enables
                                    // TimerSendTimer, and leaves DataRefreshFlag alone, so the
                                    // read is not reported as finished. Any other count, such as
                                    // 0x00A0 = 160 giving 20 records, or a truncated frame whose
                                    // capped count falls below 30, publishes completion.
                                    if(MeasureCount == 30)
                                    {
                                        Add300ms = 0;
                                        TimerSendTimer.Enabled = true;
                                        
                                    }
                                    else
                                    {
                                        DataRefreshFlag = "READ_SIGNAL_RECORD_OK";
                                    }
                                }
                            }
                        break;
                        // Steps 5 and 940 read the traffic state with function 0x40. The layout is
                        // the same as the signal state: a 32-bit total at bytes 4 to 7, then the
                        // start and stop stamps at 8 to 11 and 12 to 15.
                        case 5:
                        case 940:
                        if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        if (byteArr[1] != 0x40)wrongFlag =1;
                    	if(wrongFlag == 0)
                        {
                            SendRevFailCount = 0;
                            Send_TOT_Timer.Enabled = false;
                            if ((byteArr[2] == 0xFF) && (byteArr[3] == 0xFF))
                            {
                                TrafficRecord.errCode = 0xFFFF;
                                TrafficRecord.errType = (byteArr[4] << 8) + byteArr[5];
                            }
                            else
                            {
                                TrafficRecord.errCode = 0;
                                TrafficRecord.errType = 0;
                                TrafficRecord.Total = (byteArr[4] << 24) + (byteArr[5] << 16) + (byteArr[6] << 8) + byteArr[7];
                                TrafficRecord.startStampMeter = (ulong)((byteArr[8] << 24) + (byteArr[9] << 16) + (byteArr[10] << 8) + byteArr[11]);
                                TrafficRecord.stopStampMeter = (ulong)((byteArr[12] << 24) + (byteArr[13] << 16) + (byteArr[14] << 8) + byteArr[15]);
                            }
                            ComState = SERIAL_READ_OK;
                            DataRefreshFlag = "READ_TRAFFIC_STATE_OK";
                        }
                        break;
                        // Each of steps 941 to 945 accepts any function code from 0x41 to 0x45.
                        // Their records use the same 8-byte layout and row guard as the signal
                        // records.
                        case 941:
                        case 942:
                        case 943:
                        case 944:
                        case 945:
                        if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        if((byteArr[1] != 0x41) &&(byteArr[1] != 0x42) &&(byteArr[1] != 0x43) &&(byteArr[1] != 0x44) &&(byteArr[1] != 0x45))wrongFlag =1;
                        if(wrongFlag == 0)
                            {
                                Send_TOT_Timer.Enabled = false;
                                SendRevFailCount = 0;
                                if ((byteArr[2] == 0xFF) && (byteArr[3] == 0xFF))
                                {
                                    TrafficRecord.errCode = 0xFFFF;
                                    TrafficRecord.errType = (byteArr[4] << 8) + byteArr[5];
                                    DataRefreshFlag = "READ_TRAFFIC_RECORD_OK";
                                }
                                else
                                {
                                TrafficRecord.errCode = 0;
                                TrafficRecord.errType = 0;
                                
                                    // The count field in bytes 2 and 3 is divided into 8-byte
                                    // records by RecordCountInFrame.
                                    MeasureCount = (byteArr[2] << 8) + byteArr[3];	//get current message count
                                    MeasureCount = RecordCountInFrame(MeasureCount, length, 8);
                                    TrafficRecord.OneFrameRecordCount =  MeasureCount;
                                    for(i=0;i<MeasureCount;i++)
                                    {
                                       if (TrafficRecord.CurrentPtr < 0 || TrafficRecord.CurrentPtr >= TrafficRecord.DataArr.GetLength(0)) break;
                                       for(j=0;j<8;j++)
                                       {
                    					   TrafficRecord.DataArr[TrafficRecord.CurrentPtr,j] = byteArr[i*8+j+4];
                                       }
                                       TrafficRecord.CurrentPtr++;
                                    }
                                    // As with signal records, exactly 30 records hands control to
                                    // TimerSendTimer instead of publishing completion, while any
                                    // other count finishes the read.
                                    if(MeasureCount == 30)
                                    {
                                        Add300ms = 0;
                                        TimerSendTimer.Enabled = true;
                                        
                                    }
                                    else
                                    {
                                        DataRefreshFlag = "READ_TRAFFIC_RECORD_OK";
                                    }
                                }
                            }
                        break;
                        // Step 400 expects a read reply of 8 data bytes, which is four two-byte
                        // values at bytes 3 to 10. Only the low bytes at 4, 6, 8 and 10 are stored
                        // as the four alarm types; bytes 3, 5, 7 and 9 are not read.
                        case 400:
                            wrongFlag = 0;
                        if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                        if (byteArr[1] != 0x03)wrongFlag =1;
                        if (byteArr[2] != 0x08) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                            	ocfmcpara.alarm1Type = byteArr[4];
                                ocfmcpara.alarm2Type = byteArr[6];
                                ocfmcpara.alarm3Type = byteArr[8];
                                ocfmcpara.alarm4Type = byteArr[10];
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadPara400_ok";
                            }
                            break;
                        // Step 401 expects 0x30 = 48 data bytes, which is twelve floats at bytes
                        // 3, 7, …, 47. They are stored in order: the close and break values for
                        // alarms 1 to 4 in pairs, then the four AddOutSet values.
                        case 401:
                            wrongFlag = 0;
                         if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            if (byteArr[1] != 0x03)wrongFlag =1;
                            if (byteArr[2] != 0x30) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                           
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[3+i];
                                  }
                                 // Each float uses ocfmcpara.floatOrder. Only doubleBuff[0..3] are
                                 // refreshed, and bytes 4 to 7 stay zero from the array's
                                 // creation.
                                 ocfmcpara.alarm1CloseValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i];
                                  }
                                 ocfmcpara.alarm1BreakValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[11+i];
                                  }
                                 ocfmcpara.alarm2CloseValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[15+i];
                                  }
                                 ocfmcpara.alarm2BreakValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[19+i];
                                  }
                                 ocfmcpara.alarm3CloseValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[23+i];
                                  }
                                 ocfmcpara.alarm3BreakValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[27+i];
                                  }
                                 ocfmcpara.alarm4CloseValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[31+i];
                                  }
                                 ocfmcpara.alarm4BreakValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[35+i];
                                  }
                                 // The AddOutSet values for alarms 1 to 4 occupy the last 16 data
                                 // bytes, 35 to 50.
                                 ocfmcpara.alarm1AddOutSetValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[39+i];
                                  }
                                 ocfmcpara.alarm2AddOutSetValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[43+i];
                                  }
                                 ocfmcpara.alarm3AddOutSetValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[47+i];
                                  }
                                 ocfmcpara.alarm4AddOutSetValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadPara401_ok";
                            }
                      		break;
                     
                        // Step 411 expects a function 0x10 echo with start 0x71 and count 4, the
                        // same number of values that step 400 reads as alarm types.
                        case 411:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x71) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "WriteAlarmType_ok";
                            }
                         break;
                        
                        // Step 412 expects start 0x9B and count 0x18 = 24, which covers 0x9B to
                        // 0xB2. That is 48 bytes, the same size as the twelve-float block read in
                        // step 401.
                        case 412:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x9B) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x18) wrongFlag = 1;
                        
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "WriteAlarmValue_ok";
                            }
                         break;
                        
                        // Step 501 expects 0x14 = 20 data bytes, ten two-byte values. Only their
                        // low bytes, at even offsets 4 to 22, are stored in the ten settings.
                        case 501:
                             wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x14) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 ocfmcpara.language = byteArr[4];
                                 ocfmcpara.FlowDisplayUnit = byteArr[6];
                                 ocfmcpara.AddWaterDisplayUnit = byteArr[8];
                                 ocfmcpara.WaterLevelDisplayUnit = byteArr[10];
                                 ocfmcpara.TemperatureDisplayUnit = byteArr[12];
                                 // DampingTime is also written by step 604 from its own reply, so
                                 // the later reply sets the value.
                                 ocfmcpara.DampingTime = byteArr[14];
                                 ocfmcpara.address = byteArr[16];
                                 ocfmcpara.baud = byteArr[18];
                                 ocfmcpara.checkbit = byteArr[20];
                                 ocfmcpara.floatConfWord = byteArr[22];
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadUserSetting501_ok";
                             }
                         break;
                            // Step 502 expects 14 data bytes, seven values at bytes 3 to 16. Only
                            // the first value's low byte (byte 4) and the seventh's (byte 16) are
                            // stored.
                            case 502:
                             wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x0E) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 ocfmcpara.CurrOutFollowMode = byteArr[4];
                                 ocfmcpara.IntervalTime = byteArr[16];
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadUserSetting502_ok";
                             }
                         break;
                        // Step 503 expects 8 data bytes: two floats at bytes 3 to 6 and 7 to 10.
                        // Step 1203 also writes both fields.
                        case 503:
                            wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                if (byteArr[1] != 0x03)wrongFlag =1;
                                if (byteArr[2] != 0x08) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[3+i];
                                  }
                                 ocfmcpara.currentOutputLowEnd = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                  for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i];
                                  }
                                 ocfmcpara.currentOutputHighEnd = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadUserSetting503_ok";
                             }
                         break;
                        
                        // Step 1221 expects 4 data bytes. timeStamp is built high byte first from
                        // bytes 3 to 6: 00 01 E2 40 gives 123456. Step 1203 reads its stamp in the
                        // opposite byte order.
                        case 1221:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x4) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[3+i];
                                  }
                                 ocfmcpara.timeStamp = (ulong)((byteArr[3]<<24) + (byteArr[4]<<16) + (byteArr[5]<<8) + byteArr[6]);
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "ReadMeterTime1221_ok";
                            }
                         break;
                        
                        // Step 511 expects a function 0x10 echo of six values written from start
                        // 0x66.
                        case 511:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x66) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x06) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteUserSetting511_ok";
                            }
                            break;
                            
                            // Step 512 expects a single-value write echo (function 0x06) at 0x6F.
                            // Byte 5, the low byte of the echoed value, is not compared.
                            case 512:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x6F) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteUserSetting512_ok";
                            }
                            break;
                            
                            
                            // Step 513 expects a single-value write echo at 0x79, with only the
                            // high byte of the value checked to be zero.
                            case 513:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x79) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteUserSetting513_ok";
                            }
                            break;
                            
                            // Step 514 expects a single-value write echo at 0x7F, again without
                            // comparing the low byte of the value.
                            case 514:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x7F) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteUserSetting514_ok";
                            }
                            break;
                            
                             // Step 515 expects four values written from start 0x8B, which is 8
                             // bytes, the size of two floats.
                             case 515:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x8B) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteUserSetting515_ok";
                            }
                            break;
                            
                            // Step 516 expects a single-value write echo at 0x6D whose value must
                            // be exactly baud_buff. Since byte 4 must be zero, only values 0 to
                            // 255 can match.
                            case 516:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x6D) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != baud_buff) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "WriteBaudData516_ok";
                            }
                            break;
                            
                              // Step 517 expects the echo at 0x6E to carry exactly checkbit_buff
                              // in byte 5.
                              case 517:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x6E) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != checkbit_buff) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "WriteCheckBitData517_ok";
                            }
                            break;
                            
                            // Step 518 expects the echo at 0x6C to carry exactly add_buff in byte
                            // 5. Step 1510 uses the same start with function 0x10 and count 4, so
                            // MainStep alone decides which check applies.
                            case 518:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x6C) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != add_buff) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "WriteAddressData518_ok";
                            }
                            break;
                            
                        // Step 505 expects two values written from 0x83. Step 1811 accepts the
                        // same start with count 4.
                        case 505:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x83) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "WriteMeterTime505_ok";
                        }
                         break;
                        
                       // Step 601 expects 2 data bytes. The low byte at byte 4 is stored in both
                       // measureMode and measureModeBuff, so the two match after a successful
                       // read.
                       case 601:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x02) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 ocfmcpara.measureMode = ocfmcpara.measureModeBuff = byteArr[4];
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadInstallSetting601_ok";
                            }
                                break;
                        // Step 602 expects 0x12 = 18 data bytes, nine values. Value k's low byte
                        // sits at 2k + 2, so the stored bytes 4, 14, 16, 18 and 20 are values 1,
                        // 6, 7, 8 and 9. Values 2 to 5 are not stored.
                        case 602:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x12) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 ocfmcpara.errorOutputSelect = byteArr[4];
                                 ocfmcpara.WeirType = byteArr[14];
                                 ocfmcpara.TriangleWeirAngle = byteArr[16];
                                 ocfmcpara.StdRectWeirBodyType = byteArr[18];
                                 ocfmcpara.StdRectWeirBodyWidth = byteArr[20];

                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadInstallSetting602_ok";
                            }
                        break;
                            
                        // Step 603 expects one float in bytes 3 to 6.
                        case 603:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x4) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[3+i];
                                  }
                                 ocfmcpara.InstallHeight = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadInstallSetting603_ok";
                            }
                        break;
                        
                    // Step 604 expects one two-byte value, and only its low byte is kept.
                    case 604:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x2) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 ocfmcpara.DampingTime = byteArr[4];
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadInstallSetting604_ok";
                            }
                        break;
                        
                        // Step 605 expects 0x20 = 32 data bytes: six floats at bytes 3 to 26, then
                        // a double at bytes 27 to 34.
                        case 605:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x20) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[3+i];
                                  }
                                 ocfmcpara.NSRWB_WeirMouthWidth = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                               for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i];
                                  }
                                 ocfmcpara.NSRWB_ChannelWidth = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[11+i];
                                  }
                                 ocfmcpara.NSRWB_WeirHeight = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[15+i];
                                  }
                                 ocfmcpara.TrapezoidalWeirLadderSillWidth = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[19+i];
                                  }
                                 ocfmcpara.BasherGroRepCoeff = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[23+i];
                                  }
                                 ocfmcpara.ParshallFlume = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 // The double loop overwrites all 8 bytes of doubleBuff and is
                                 // converted with doubleOrder, not floatOrder.
                                 for(i=0;i<8;i++)
                                  {
                                      doubleBuff[i] = byteArr[27+i];
                                  }
                                  ocfmcpara.PreSetWaterVolume = HextoNum.HexToDoubleData(doubleBuff,ocfmcpara.doubleOrder);
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadInstallSetting605_ok";
                            }
                        break;
                        
                              // Step 611 expects a single-value write echo at 0x70.
                              case 611:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x70) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteInstallSetting611_ok";
                            }
                            break;
                            // Step 612 expects a single-value write echo at 0x76.
                            case 612:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x76) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteInstallSetting612_ok";
                            }
                            break;
                            // Step 613 expects four values written from 0x7B.
                            case 613:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x7B) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x4) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteInstallSetting613_ok";
                            }
                            break;
                            
                            // Step 614 expects two values written from 0x89. Step 1411 expects
                            // four from the same start.
                            case 614:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x89) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteInstallSetting614_ok";
                            }
                            break;
                            
                           // Step 615 expects a single-value write echo at 0x6B.
                           case 615:
                             wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                if (byteArr[1] != 0x06)wrongFlag =1;
                                if (byteArr[2] != 0x0) wrongFlag = 1;
                                if (byteArr[3] != 0x6B) wrongFlag = 1;
                                if (byteArr[4] != 0x0) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteInstallSetting615_ok";
                            }
                         break;
                            // Step 616 expects 0x10 = 16 values written from 0xB3, which covers
                            // 0xB3 to 0xC2. This includes the starts used by steps 179 to 189.
                            case 616:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0xB3) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x10) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteInstallSetting616_ok";
                            }
                        break;
                        
                                               	// Steps 179 to 189 each expect a two-value write:
                                               	// starts 0xB3, 0xB5, …, 0xBD, each 2 above the last.
                                               	// Together they cover 0xB3 to 0xBE.
                                               	case 179:
					   wrongFlag = 0;
                            if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            if (byteArr[1] != 0x10)wrongFlag =1;
                            if (byteArr[2] != 0x0) wrongFlag = 1;
                            if (byteArr[3] != 0xB3) wrongFlag = 1;
                            if (byteArr[4] != 0x0) wrongFlag = 1;
                            if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWrite179_ok";
                            }
                            break;
					 
						// Step 181 expects the two-value write at 0xB5.
						case 181:
					   wrongFlag = 0;
                            if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            if (byteArr[1] != 0x10)wrongFlag =1;
                            if (byteArr[2] != 0x0) wrongFlag = 1;
                            if (byteArr[3] != 0xB5) wrongFlag = 1;
                            if (byteArr[4] != 0x0) wrongFlag = 1;
                            if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWrite181_ok";
                            }
                            break;
						
						// Step 183 expects the two-value write at 0xB7.
						case 183:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0xB7) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                             SendRevFailCount = 0;
                             Send_TOT_Timer.Enabled = false;
                             DataRefreshFlag = "SerialWrite183_ok";
                        }
						break;
						
						// Step 185 expects the two-value write at 0xB9.
						case 185:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0xB9) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWrite185_ok";
                            }
						break;
						
						// Step 187 expects the two-value write at 0xBB.
						case 187:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0xBB) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWrite187_ok";
                            }
						break;
						
						// Step 189 expects the two-value write at 0xBD, the last pair in the
						// block.
						case 189:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0xBD) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWrite189_ok";
                            }
						break;
						
                               // Step 701 expects 0x18 = 24 data bytes, six floats at 3, 7, 11,
                               // 15, 19 and 23. Only the first, second, fifth and sixth are
                               // stored; bytes 11 to 18 are not read.
                               case 701:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x18) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[3+i];
                                  }
                                 ocfmcpara.current4maCalValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i];
                                  }
                                 ocfmcpara.current20maCalValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[19+i];
                                  }
                                 ocfmcpara.tempErrorValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[23+i];
                                  }
                                 ocfmcpara.BenchCalValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadParaCal701_ok";
                            }
                        break;
                        // Step 702 stores the low byte of the reply in BenchmarkingYesOrNo. Step
                        // 713 later requires its write echo to carry this same value.
                        case 702:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x2) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 ocfmcpara.BenchmarkingYesOrNo = byteArr[4];
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadParaCal702_ok";
                            }
                        break;
                        
                        // Step 703 reads a single float into ocfmc.probeTemp, the same field that
                        // step 0x7A fills from bytes 55 to 58.
                        case 703:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x4) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[3+i];
                                  }
                                 ocfmc.probeTemp = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);

                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadParaCal703_ok";
                            }
                        break;
                        // Step 711 expects four values written from 0x8F.
                        case 711:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x8F) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeCalData711_ok";
                            }
                            break;
                            
                            // Step 712 expects four values written from 0x97.
                            case 712:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x97) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeCalData712_ok";
                            }
                            break;
                            
                            // Step 713 expects a single-value write echo at 0x7A whose byte 5
                            // equals the current BenchmarkingYesOrNo. If that field changes before
                            // the reply is parsed, the echo is rejected.
                            case 713:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x7A) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != ocfmcpara.BenchmarkingYesOrNo) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeCalData713_ok";
                            }
                            break;
                            
                           // Step 801 expects 8 data bytes, four values. It stores the low bytes
                           // of the first (byte 4), third (byte 8) and fourth (byte 10); the
                           // second value's bytes 5 and 6 are not read.
                           case 801:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x8) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 ocfmcpara.senseFreq = byteArr[4];
                                 ocfmcpara.sensorNearThreshold = byteArr[8];
                                 ocfmcpara.sensorFarThreshold = byteArr[10];

                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadFactoryPara801_ok";
                            }
                        break;
                        // Step 802 expects two floats, at bytes 3 to 6 and 7 to 10. Step 1203
                        // writes both fields too, so the later reply wins.
                        case 802:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x8) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[3+i];
                                  }
                                 ocfmcpara.MeasureMaxScope = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i];
                                  }
                                 ocfmcpara.BlindSpots = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);

                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadFactoryPara802_ok";
                            }
                             break;
                            // Step 803 expects two floats for the sensor correction values, which
                            // step 1203 also fills.
                            case 803:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x8) wrongFlag = 1;
                        	if (wrongFlag == 0)
                            {
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[3+i];
                                  }
                                 ocfmcpara.sensorFixCoef = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i];
                                  }
                                 ocfmcpara.sensorFixZero = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);

                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadFactoryPara803_ok";
                            }
                            break;
                        	// Step 811 expects a single-value write echo at 0x75. Step 1812 uses
                        	// the same start for a two-value write.
                        	case 811:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x75) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteFactoryPara811_ok";
                            }
                            break;
                            // Step 812 expects two values written from 0x77.
                            case 812:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x77) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteFactoryPara812_ok";
                            }
                            break;
                            // Step 813 expects four values written from 0x85.
                            case 813:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x85) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteFactoryPara813_ok";
                            }
                            break;
                            
                            // Step 814 expects four values written from 0x93.
                            case 814:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x10)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x93) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                                    if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialWriteFactoryPara814_ok";
                            }
                            break;
                            
                            
                        // Steps 901 to 905 all expect the same single-value write echo at 0x80, so
                        // the reply cannot tell them apart. The step number alone selects the flag
                        // text below.
                        case 901:
                        case 902:
                        case 903:
                        case 904:
                        case 905:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x06)wrongFlag =1;
                                    if (byteArr[2] != 0x0) wrongFlag = 1;
                                    if (byteArr[3] != 0x80) wrongFlag = 1;
                                    if (byteArr[4] != 0x0) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                          Send_TOT_Timer.Enabled = false;
						  // The outer case already limits MainStep to 901 to 905, so one of these
						  // five inner cases always matches.
						  switch(MainStep)	
                            { 
                            	case 901:
                            		DataRefreshFlag = "SerialReadPara901_ok";
                            		break;
                            	
                            	case 902:
                            		DataRefreshFlag = "SerialReadPara902_ok";
                            		break;
                            	case 903:
                            		DataRefreshFlag = "SerialReadPara903_ok";
                            		break;
                            	case 904:
                            		DataRefreshFlag = "SerialReadPara904_ok";
                            		break;

                            	case 905:
                            		DataRefreshFlag = "SerialReadPara905_ok";
                            		break;
                            }
                            }
                            break;
                           // Step 1203 expects 0x50 = 80 data bytes, at bytes 3 to 82: a four-byte
                           // stamp followed by floats at 7 + 4k.
                           case 1203:
                                    wrongFlag = 0;
                                    if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                                    if (byteArr[1] != 0x03)wrongFlag =1;
                                    if (byteArr[2] != 0x50) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                           // This stamp puts byte 6 first as most significant, the reverse of step
                           // 1221. Bytes 01 02 03 04 at 3 to 6 give 0x04030201 here but 0x01020304
                           // in step 1221.
                           ocfmcpara.timeStamp = (ulong)((byteArr[6]<<24) + (byteArr[5]<<16) + (byteArr[4]<<8) + byteArr[3]);
                            
                                 // The floats map as follows: MeasureMaxScope at 7, BlindSpots at
                                 // 11, currentOutputLowEnd at 19, currentOutputHighEnd at 23, the
                                 // 4 mA and 20 mA values at 27 and 31, sensorFixCoef at 35,
                                 // sensorFixZero at 39, measureDistanceShift at 43, tempErrorValue
                                 // at 47, then the close and break pairs for alarms 1 to 4 from 51
                                 // to 82.
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i];
                                  }
                                 ocfmcpara.MeasureMaxScope = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+4];
                                  }
                                 ocfmcpara.BlindSpots = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+8];
                                  }
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+12];
                                  }
                                 // currentOutputLowEnd is converted from bytes 19 to 22, the bytes
                                 // copied by the loop just before it.
                                 ocfmcpara.currentOutputLowEnd = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+16];
                                  }
                                 ocfmcpara.currentOutputHighEnd = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+20];
                                  }
                                 ocfmcpara.current4maCalValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+24];
                                  }
                                 ocfmcpara.current20maCalValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+28];
                                  } 
                                  ocfmcpara.sensorFixCoef = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+32];
                                  } 
                                 ocfmcpara.sensorFixZero = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+36];
                                  } 
                                  // measureDistanceShift comes from bytes 43 to 46. No other case
                                  // in this method writes it.
                                  ocfmcpara.measureDistanceShift = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+40];
                                  } 
                                 ocfmcpara.tempErrorValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+44];
                                  } 
                                  ocfmcpara.alarm1CloseValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+48];
                                  } 
                                 ocfmcpara.alarm1BreakValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+52];
                                  } 
                                  ocfmcpara.alarm2CloseValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+56];
                                  } 
                                 ocfmcpara.alarm2BreakValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+60];
                                  } 
                                  ocfmcpara.alarm3CloseValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+64];
                                  } 
                                 ocfmcpara.alarm3BreakValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+68];
                                  } 
                                  ocfmcpara.alarm4CloseValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                   for(i=0;i<4;i++)
                                  {
                                      doubleBuff[i] = byteArr[7+i+72];
                                  } 
                                 ocfmcpara.alarm4BreakValue = HextoNum.HextoFloatData(doubleBuff,ocfmcpara.floatOrder);
                                 // One accepted 1203 frame overwrites fields that steps 401, 503,
                                 // 701, 802 and 803 also fill, so the last reply parsed sets them.
                                 SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "SerialReadPara1203_ok";
                            }	
                             break;
               		// Step 1410 expects two values written from 0x67.
               		case 1410:
					   wrongFlag = 0;
                            if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            if (byteArr[1] != 0x10)wrongFlag =1;
                            if (byteArr[2] != 0x0) wrongFlag = 1;
                            if (byteArr[3] != 0x67) wrongFlag = 1;
                            if (byteArr[4] != 0x0) wrongFlag = 1;
                            if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1410_ok";
                            }
						break;
						// Step 1411 expects four values written from 0x89.
						case 1411:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x89) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1411_ok";
                            }
						break;
						// Step 1412 expects one value written from 0x7A with function 0x10.
						case 1412:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x7A) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x01) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1412_ok";
                            }
						break;
						// Step 1413 expects two values from 0x81, a start that also lies in the
						// range accepted by the odd steps 1129 to 1167.
						case 1413:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x81) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1413_ok";
                            }
						break;
						// Step 1414 expects four values from 0x6F, where step 512 writes a single
						// value.
						case 1414:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x6F) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1414_ok";
                            }
						break;
						// Steps 1415 to 1418 expect four-value writes at 0x99, 0x9D, 0xA1 and
						// 0xA5, each 4 above the last. Together they cover 0x99 to 0xA8.
						case 1415:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x99) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1415_ok";
                            }
						break;
						// Step 1416 expects the four-value write at 0x9D.
						case 1416:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x9D) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1416_ok";
                            }
						break;
						// Step 1417 expects the four-value write at 0xA1.
						case 1417:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0xA1) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1417_ok";
                            }
						break;
						// Step 1418 expects the four-value write at 0xA5, the last block ending at
						// 0xA8.
						case 1418:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0xA5) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1418_ok";
                            }
						break;
						// Step 1510 expects four values written from 0x6C.
						case 1510:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x6C) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1510_ok";
                            }
						break;

						// Step 1511 expects one value written from 0x66, the start that step 511
						// uses with count 6.
						case 1511:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x66) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x01) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1511_ok";
                            }
						break;
						
						// Step 1610 expects one value written from 0x6E.
						case 1610:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x6E) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x01) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1610_ok";
                            }
						break;
					// Step 1611 expects one value written from 0x74.
					case 1611:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x74) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x01) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1611_ok";
                            }
						break;
						
						// Step 1612 expects two values written from 0x87.
						case 1612:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x87) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1612_ok";
                            }
						break;
						      
						// Step 1613 expects one value written from 0x69.
						case 1613:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x69) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x01) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1613_ok";
                            }
						break;
						
						// Step 1614 expects three values written from 0x77.
						case 1614:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x77) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x03) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1614_ok";
                            }
						break;
						
						// Step 1810 expects one value written from 0x73.
						case 1810:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x73) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x01) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1810_ok";
                            }
						break;
						
						// Step 1811 expects four values written from 0x83.
						case 1811:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x83) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1811_ok";
                            }
						break;
						
						// Step 1812 expects two values written from 0x75.
						case 1812:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x75) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x02) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1812_ok";
                            }
						break;
						
						// Step 1813 expects four values written from 0x91.
						case 1813:
					     wrongFlag = 0;
                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
                            	if (byteArr[1] != 0x10)wrongFlag =1;
                            	if (byteArr[2] != 0x0) wrongFlag = 1;
                            	if (byteArr[3] != 0x91) wrongFlag = 1;
                            	if (byteArr[4] != 0x0) wrongFlag = 1;
                            	if (byteArr[5] != 0x04) wrongFlag = 1;
                        if (wrongFlag == 0)
                            {
                          SendRevFailCount = 0;
                                 Send_TOT_Timer.Enabled = false;
                                 DataRefreshFlag = "writeParaData1813_ok";
                            }
						break;
                        
                        // Steps 1102 to 1126 share one check: a single-value function 0x10 echo
                        // with a start from 0x65 to 0x7E. Any start in that range passes,
                        // whichever step it is. For steps outside every case and this range, the
                        // frame changes nothing, and the timeout stays active.
                        default:
                        		if ((MainStep >= 1102)&&(MainStep <= 1126))
                        		{
		                                wrongFlag = 0;
		                                if ((byteArr[0] != 0) && (byteArr[0] != 0x01) && (byteArr[0] != address))wrongFlag =1;
		                                if (byteArr[1] != 0x10)wrongFlag =1;
		                                if (byteArr[2] != 0x0) wrongFlag = 1;
		                                if (byteArr[3] < 0x65 || byteArr[3] > 0x7E) wrongFlag = 1;
		                                if (byteArr[4] != 0x0) wrongFlag = 1;
		                                // The count must be exactly 1, so a multi-value echo in
		                                // this start range is rejected for these steps.
		                                if (byteArr[5] != 0x01) wrongFlag= 1;
		                        if (wrongFlag == 0)
		                            {
		                                SendRevFailCount = 0;
		                                Send_TOT_Timer.Enabled = false;            		
		                                // These steps share one flag text, so the step that
		                                // succeeded is not shown in DataRefreshFlag.
		                                DataRefreshFlag = "writeParaData_ok";
		                            }
		                       }
                        break;

                    }
       
                }
            }    
        }
                
        
    }
}
