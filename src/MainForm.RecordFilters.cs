/*
 * Turns raw alarm, signal and traffic record bytes from AlarmRecord, SignalRecord and
 * TrafficRecord into grid rows and DataStrArr text. Each record's time is read as a big-endian
 * 32-bit value and converted through TimeConversion, and its four-byte float is decoded through
 * LconvNumType using ocfmcpara.floatOrder. Alarm rows must pass both the channel combo and the
 * kind combo, and the handlers for those combos clear the grid before each refill. Signal and
 * traffic rows are shown in pages of 200. A System.Timers handler spaces out follow-up record
 * requests according to the baud rate, working through the shared MainStep, ComToken and
 * DataRefreshFlag fields. Other members lay out the fourth alarm box, rescale controls on resize,
 * map codes to localized texts and prepare a weir-type write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// Lays out the fourth alarm group box and shows only the inputs that the given alarm kind
        /// uses. Type takes the combo's text (the kind at its selected index decides), "ALL", or
        /// anything else. Any other value hides every value row.
        /// </summary>
        private void Alarm4PositionDisplayFun(string Type)
        {
            // The box is placed 25 pixels right of groupBox6 at the same top and takes groupBox4's
            // size, so each call positions it against those two boxes as they are at that moment.
            groupBox7.Left = groupBox6.Left + groupBox6.Width + 25;
            groupBox7.Top = groupBox6.Top;
            groupBox7.Width = groupBox4.Width;
            groupBox7.Height = groupBox4.Height;

            int index;
            // Labels are right-aligned on x = 200 by setting Left to 200 minus their width, and
            // each input starts 5 pixels after its label. For example, a 60-pixel label gets Left
            // 140 and its input gets Left 205. With the 150-pixel input width, the unit label then
            // starts at 355.
            int MiddlePosition = 200;
            label4401.Text = "类型:";
            label4401.Left = MiddlePosition - label4401.Width;
            label4401.Top = 40;
            comboBox4401.Left = label4401.Left + label4401.Width + 5;
            comboBox4401.Top = label4401.Top - 3;
            comboBox4401.Width = 150;
            // The selection is read before Items.Clear() because clearing drops it. Indexes 0 to 5
            // match the six items added below and are restored by their text; -1 (nothing
            // selected) restores nothing.
            index = comboBox4401.SelectedIndex;
            comboBox4401.Items.Clear();
            comboBox4401.Items.Add("无报警");
            comboBox4401.Items.Add("水位低报警");
            comboBox4401.Items.Add("水位高报警");
            comboBox4401.Items.Add("流量低报警");
            comboBox4401.Items.Add("流量高报警");
            comboBox4401.Items.Add("累积输出报警");
            if (index >= 0 && index < 6)
            {
                comboBox4401.Text = comboBox4401.Items[index].ToString();
            }
            // Decided by the selected index (the rebuilt list names it): the English list holds other names.
            if (Type != "ALL" && Type != "default") Type = comboBox4401.Text;
            switch (Type)
            {
                // Both level kinds show one unit label per row (4801 and 4805) and hide 4802–4804,
                // 4806–4808 and the whole cumulative row 4404. Each value row sits 20 pixels below
                // the row above it, and each input is raised 3 pixels against its label.
                case "水位低报警":
                case "水位高报警":
                    label4404.Visible = false;
                    textBox4404.Visible = false;
                    label4809.Visible = false;
                    label4810.Visible = false;

                    label4402.Visible = true;
                    textBox4402.Visible = true;
                    label4801.Visible = true;
                    label4802.Visible = false;
                    label4803.Visible = false;
                    label4804.Visible = false;

                    label4403.Visible = true;
                    textBox4403.Visible = true;
                    label4805.Visible = true;
                    label4806.Visible = false;
                    label4807.Visible = false;
                    label4808.Visible = false;
                    label4402.Text = "闭合值:";
                    label4402.Left = MiddlePosition - label4402.Width;
                    label4402.Top = label4401.Top + label4401.Height + 20;
                    textBox4402.Left = label4402.Left + label4402.Width + 5;
                    textBox4402.Top = label4402.Top-3;
                    textBox4402.Width = comboBox4401.Width;
                    // Here the unit label sits directly at the input's right edge, 3 pixels above
                    // the input's top.
                    label4801.Left = textBox4402.Left +textBox4402.Width;
                    label4801.Top = textBox4402.Top - 3;

                    label4403.Text = "断开值:";
                    label4403.Left = MiddlePosition - label4403.Width;
                    label4403.Top = label4402.Top + label4402.Height + 20;
                    textBox4403.Left = label4403.Left + label4403.Width + 5;
                    textBox4403.Top = label4403.Top - 3;
                    textBox4403.Width = comboBox4401.Width;
                    label4805.Left = textBox4403.Left + textBox4403.Width;
                    label4805.Top = textBox4403.Top - 3;

                    break;
                // Flow kinds show all four unit pieces in each row. The first row places label4801
                // after textBox4402 as in the level case, then moves it to label1101's right edge,
                // and that second position is the one that stays. The other pieces follow at +27
                // (2 pixels lower), +9 and +17. If label1101 ended at x = 400, they would land at
                // 400, 427, 436 and 453.
                case "流量低报警":
                case "流量高报警":
                    label4404.Visible = false;
                    textBox4404.Visible = false;
                    label4809.Visible = false;
                    label4810.Visible = false;

                    label4402.Visible = true;
                    textBox4402.Visible = true;
                    label4801.Visible = true;
                    label4802.Visible = true;
                    label4803.Visible = true;
                    label4804.Visible = true;

                    label4403.Visible = true;
                    textBox4403.Visible = true;
                    label4805.Visible = true;
                    label4806.Visible = true;
                    label4807.Visible = true;
                    label4808.Visible = true;

                    label4402.Text = "闭合值:";
                    label4402.Left = MiddlePosition - label4402.Width;
                    label4402.Top = label4401.Top + label4401.Height + 20;
                    textBox4402.Left = label4402.Left + label4402.Width + 5;
                    textBox4402.Top = label4402.Top - 3;
                    textBox4402.Width = comboBox4401.Width;
                    label4801.Left = textBox4402.Left + textBox4402.Width;
                    label4801.Top = textBox4402.Top - 3;

                    label4801.Left = label1101.Left + label1101.Width;
                    label4801.Top = label4402.Top - 3;
                    label4802.Left = label4801.Left + 27;
                    label4802.Top = label4801.Top + 2;
                    label4803.Left = label4802.Left + 9;
                    label4803.Top = label4801.Top;
                    label4804.Left = label4803.Left + 17;
                    label4804.Top = label4801.Top;

                    label4403.Text = "断开值:";
                    label4403.Left = MiddlePosition - label4403.Width;
                    label4403.Top = label4402.Top + label4402.Height + 20;
                    textBox4403.Left = label4403.Left + label4403.Width + 5;
                    textBox4403.Top = label4403.Top - 3;
                    textBox4403.Width = comboBox4401.Width;
                    // The second row's units also start at label1101's right edge, so the units of
                    // both rows line up in one column that does not depend on this box's input
                    // width.
                    label4805.Left = label1101.Left + label1101.Width;
                    label4805.Top = label4403.Top - 3;
                    label4806.Left = label4805.Left + 27;
                    label4806.Top = label4805.Top + 2;
                    label4807.Left = label4806.Left + 9;
                    label4807.Top = label4805.Top;
                    label4808.Left = label4807.Left + 17;
                    label4808.Top = label4805.Top;

                    break;
                // The cumulative kind hides both threshold rows and moves its single value row
                // into the first slot, 20 pixels under the type row. Its unit has two pieces: 4809
                // at the input's right edge, and 4810 27 pixels further right and 2 pixels lower.
                case "累积输出报警":
                    label4402.Visible = false;
                    textBox4402.Visible = false;
                    label4801.Visible = false;
                    label4802.Visible = false;
                    label4803.Visible = false;
                    label4804.Visible = false;

                    label4403.Visible = false;
                    textBox4403.Visible = false;
                    label4805.Visible = false;
                    label4806.Visible = false;
                    label4807.Visible = false;
                    label4808.Visible = false;

                    label4404.Visible = true;
                    textBox4404.Visible = true;
                    label4809.Visible = true;
                    label4810.Visible = true;

                    label4404.Text = "累积输出设置值:";
                    label4404.Left = MiddlePosition - label4404.Width;
                    label4404.Top = label4401.Top + label4401.Height + 20;
                    textBox4404.Left = label4404.Left + label4404.Width + 5;
                    textBox4404.Top = label4404.Top - 3;
                    textBox4404.Width = comboBox4401.Width;
                    label4809.Left = textBox4404.Left + textBox4404.Width;
                    label4809.Top = label4404.Top - 3;
                    label4810.Left = label4809.Left + 27;
                    label4810.Top = label4809.Top + 2;
                    
                    break;
                // "ALL" sets the texts and positions of every row but touches no Visible flag, so
                // rows keep whatever visibility they had before. Row 4404 takes the same Top as
                // row 4402, which is the slot it uses when it is shown alone.
                case "ALL":
                    label4402.Text = "闭合值:";
                    label4402.Left = MiddlePosition - label4402.Width;
                    label4402.Top = label4401.Top + label4401.Height + 20;
                    textBox4402.Left = label4402.Left + label4402.Width + 5;
                    textBox4402.Top = label4402.Top - 3;
                    textBox4402.Width = comboBox4401.Width;
                    label4801.Left = textBox4402.Left + textBox4402.Width;
                    label4801.Top = textBox4402.Top - 3;

                    label4801.Left = label1101.Left + label1101.Width;
                    label4801.Top = label4402.Top - 3;
                    label4802.Left = label4801.Left + 27;
                    label4802.Top = label4801.Top + 2;
                    label4803.Left = label4802.Left + 9;
                    label4803.Top = label4801.Top;
                    label4804.Left = label4803.Left + 17;
                    label4804.Top = label4801.Top;

                    label4403.Text = "断开值:";
                    label4403.Left = MiddlePosition - label4403.Width;
                    label4403.Top = label4402.Top + label4402.Height + 20;
                    textBox4403.Left = label4403.Left + label4403.Width + 5;
                    textBox4403.Top = label4403.Top - 3;
                    textBox4403.Width = comboBox4401.Width;
                    label4805.Left = label1101.Left + label1101.Width;
                    label4805.Top = label4403.Top - 3;
                    label4806.Left = label4805.Left + 27;
                    label4806.Top = label4805.Top + 2;
                    label4807.Left = label4806.Left + 9;
                    label4807.Top = label4805.Top;
                    label4808.Left = label4807.Left + 17;
                    label4808.Top = label4805.Top;

                    label4404.Text = "累积输出设置值:";
                    label4404.Left = MiddlePosition - label4404.Width;
                    label4404.Top = label4401.Top + label4401.Height + 20;
                    textBox4404.Left = label4404.Left + label4404.Width + 5;
                    textBox4404.Top = label4404.Top - 3;
                    textBox4404.Width = comboBox4401.Width;
                    label4809.Left = textBox4404.Left + textBox4404.Width;
                    label4809.Top = label4404.Top - 3;
                    label4810.Left = label4809.Left + 27;
                    label4810.Top = label4809.Top + 2;
                    break;
                // Reached by Type "default", or when the combo text is "无报警", empty, or not one of
                // the listed kinds. All three value rows and their unit labels are hidden and
                // nothing is moved.
                default:
                    label4402.Visible = false;
                    textBox4402.Visible = false;
                    label4801.Visible = false;
                    label4802.Visible = false;
                    label4803.Visible = false;
                    label4804.Visible = false;

                    label4403.Visible = false;
                    textBox4403.Visible = false;
                    label4805.Visible = false;
                    label4806.Visible = false;
                    label4807.Visible = false;
                    label4808.Visible = false;

                    label4404.Visible = false;
                    textBox4404.Visible = false;
                    label4809.Visible = false;
                    label4810.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// AlarmDataFillwithFilterFun inserts from row 0 without clearing, so the grid is emptied
        /// first. Otherwise rows from the previous filter would stay below the new ones and would
        /// also be copied into AlarmRecord.DataStrArr.
        /// </summary>
        private void comboBox31_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            AlarmDataFillwithFilterFun();
        }

        /// <summary>
        /// Same refresh as the channel combo: any change of the kind filter rebuilds the alarm grid
        /// from AlarmRecord.DataArr.
        /// </summary>
        private void comboBox32_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            AlarmDataFillwithFilterFun();
        }

        /// <summary>
        /// Maps error codes 1 to 10 to a message, in English when ChineseEnglishFlag is exactly
        /// "english" and in Chinese for any other flag value. Codes outside 1 to 10 return an empty
        /// string.
        /// </summary>
        private string ErrorTypeSelectionFun(int type)
        {
            string errorText = "";
            if (ChineseEnglishFlag == "english")
            {
                switch (type)
                {
                    case 1:
                        errorText = "Starting address error！";
                        break;
                    case 2:
                        errorText = "Data quantity error！";
                        break;
                    case 3:
                        errorText = "Byte count error！";
                        break;
                    case 4:
                        errorText = "Data value error！";
                        break;
                    case 5:
                        errorText = "Write enable 0, non writable";
                        break;
                    case 6:
                        errorText = "Other errors！";
                        break;
                    case 7:
                        errorText = "No data！";
                        break;
                    case 8:
                        errorText = "No functional error！";
                        break;
                    case 9:
                        errorText = "RTC chip error！";
                        break;
                    case 10:
                        errorText = "FLASH chip error！";
                        break;
                }
            }
            else
            {
                switch (type)
                {
                    case 1:
                        errorText = "起始地址错误！";
                        break;
                    case 2:
                        errorText = "数据数量错误！";
                        break;
                    case 3:
                        errorText = "字节数错误！";
                        break;
                    case 4:
                        errorText = "数据值错误！";
                        break;
                    case 5:
                        errorText = "写使能为0,不可写入！";
                        break;
                    case 6:
                        errorText = "其他错误！";
                        break;
                    case 7:
                        errorText = "无数据！";
                        break;
                    case 8:
                        errorText = "无此功能！";
                        break;
                    case 9:
                        errorText = "RTC芯片错误！";
                        break;
                    case 10:
                        errorText = "FRAM芯片错误！";
                        break;
                }
            }
            return errorText;
        }

        /// <summary>
        /// Rebuilds the alarm grid from the first AlarmRecord.CurrentPtr raw records, keeping a
        /// record only when both combos accept it. It then copies the grid's four text columns back
        /// into AlarmRecord.DataStrArr and the row count into DataStrArrLength. Record layout as
        /// read here: byte 0 is shown as a number, byte 1 is the alarm code, bytes 2 to 5 are the
        /// time and bytes 6 to 9 are the float value. The method expects an empty grid on entry,
        /// which both combo handlers provide.
        /// </summary>
        private void AlarmDataFillwithFilterFun()
        {
            byte[] ucData = new byte[4];
            int LineNum;
            int k, i, j;
            int LineStart;
            int LineStop;
            int alarmType;
            int recordIndex;
            int channelMatch;
            int kindMatch;
            ulong timestamp;
            double value;

            LconvNumType HexData = new LconvNumType();
            TimeConversion cvuint = new TimeConversion();

            // LineStart and LineStop keep their values from one record to the next. If
            // comboBox31.Text matches none of the ten cases, the range stays 0 to 0 and only alarm
            // code 0 can pass the range test.
            LineStart = 0;
            LineStop = 0;
            j = 0;

            // The loop runs once per stored record; with CurrentPtr at 0 it adds no rows and
            // DataStrArrLength becomes the grid's current row count.
            for (recordIndex = 0; recordIndex < AlarmRecord.CurrentPtr; recordIndex++)
            {
                // Matching is by the combo's text in either language. All channels span codes 0 to
                // 39, and each single channel spans ten codes; channel 2, for example, spans 10 to
                // 19.
                switch (comboBox31.Text)    //通道号/Channel
                {
                    case "所有通道":
                    case "All channels":
                        LineStart = 0;
                        LineStop = 39;
                        break;
                    case "通道一":
                    case "Channel 1":
                        LineStart = 0;
                        LineStop = 9;
                        break;
                    case "通道二":
                    case "Channel 2":
                        LineStart = 10;
                        LineStop = 19;
                        break;
                    case "通道三":
                    case "Channel 3":
                        LineStart = 20;
                        LineStop = 29;
                        break;
                    case "通道四":
                    case "Channel 4":
                        LineStart = 30;
                        LineStop = 39;
                        break;
                }

                // The range test is a first channel filter, and the index tests below check the
                // channel again by arithmetic. For code 23, the channel is 1 + 23 / 10 = 3 and the
                // kind is 1 + 23 % 10 = 4. The record is therefore shown only when comboBox31 is
                // at index 0 or 3 and comboBox32 is at index 0 or 4.
                alarmType = AlarmRecord.DataArr[recordIndex, 1];
                if (alarmType >= LineStart && alarmType <= LineStop)
                {
                    channelMatch = 0;
                    kindMatch = 0;
                    // The channel is the tens digit plus one and is compared with the combo index,
                    // where index 0 means "all".
                    k = 1 + alarmType / 10;
                    if (k == comboBox31.SelectedIndex || comboBox31.SelectedIndex == 0)
                    {
                        channelMatch = 1;
                    }
                    // The alarm kind is the units digit plus one, compared with the second combo
                    // in the same way.
                    k = 1 + alarmType % 10;
                    if (k == comboBox32.SelectedIndex || comboBox32.SelectedIndex == 0)
                    {
                        kindMatch = 1;
                    }

                    // The two flags are each 0 or 1, so their sum reaches 2 only when both the
                    // channel and the kind match.
                    if (channelMatch + kindMatch == 2)
                    {
                        // j counts accepted records, so each new row goes right after the rows
                        // this call has already inserted, and the grid keeps the DataArr order.
                        this.dataGridView1.Rows.Insert(j, 1);

                        // Byte 0 is zero-padded to three digits by "#000", so 7 becomes "007".
                        // Byte 1 goes through AlarmTypeStringSelectionFun, which gives an empty
                        // cell for codes above 39.
                        this.dataGridView1.Rows[j].Cells[0].Value = AlarmRecord.DataArr[recordIndex, 0].ToString("#000");
                        this.dataGridView1.Rows[j].Cells[1].Value = AlarmTypeStringSelectionFun(AlarmRecord.DataArr[recordIndex, 1]);
                        // Bytes 2 to 5 hold a big-endian timestamp.
                        timestamp = (ulong)((AlarmRecord.DataArr[recordIndex, 2] << 24) + (AlarmRecord.DataArr[recordIndex, 3] << 16) + (AlarmRecord.DataArr[recordIndex, 4] << 8) + AlarmRecord.DataArr[recordIndex, 5]);
                        // For bytes 0x01, 0x02, 0x03 and 0x04 the value is 0x01020304, which is
                        // 16909060, before TimeConversion turns it into the displayed time text.
                        this.dataGridView1.Rows[j].Cells[2].Value = cvuint.ConvertTimestampToTimeFun(timestamp);

                        // Bytes 6 to 9 are copied into the one four-byte buffer, which is
                        // overwritten for each record. They are decoded as a float in the byte
                        // order given by ocfmcpara.floatOrder and formatted with DOT3.
                        for (i = 0; i < 4; i++)
                        {
                            ucData[i] = AlarmRecord.DataArr[recordIndex, 6 + i];
                        }
                        value = HexData.HextoFloatData(ucData, ocfmcpara.floatOrder);
                        this.dataGridView1.Rows[j].Cells[3].Value = value.ToString(DOT3);

                        dataGridView1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        j++;
                    }
                }
            }

            // The copy reads the grid, not DataArr, so DataStrArr receives the filtered, formatted
            // rows in display order.
            LineNum = this.dataGridView1.Rows.Count;
            for (k = 0; k < LineNum; k++)
            {
                for (i = 0; i < 4; i++)
                {
                    // Four columns are copied per row: the padded byte 0, the alarm text, the time
                    // text and the value text, in the order they were filled above.
                    AlarmRecord.DataStrArr[k, i] = this.dataGridView1.Rows[k].Cells[i].Value.ToString();
                }
            }
            AlarmRecord.DataStrArrLength = this.dataGridView1.Rows.Count;
        }

        /// <summary>
        /// Maps alarm codes 0 to 39 to their text, in English when ChineseEnglishFlag is "english"
        /// and in Chinese otherwise; any other code gives an empty string. Each channel owns ten
        /// consecutive codes. Within them, even codes are the action and odd codes the return of
        /// one alarm, in the order low level, high level, low flow, high flow, accumulated flow. So
        /// code 25 is channel 3's low-flow return.
        /// </summary>
        private string AlarmTypeStringSelectionFun(int type)
        {
            string alarmText = "";
            if (ChineseEnglishFlag == "english")
            {
                switch (type)
                {
                    case 0:
                        alarmText = "Channel 1 low water level alarm action";
                        break;
                    case 1:
                        alarmText = "Channel 1 low water level alarm return";
                        break;
                    case 2:
                        alarmText = "Channel 1 high water level alarm action";
                        break;
                    case 3:
                        alarmText = "Channel 1 high water level alarm return";
                        break;
                    case 4:
                        alarmText = "Channel 1 low traffic alarm action";
                        break;
                    case 5:
                        alarmText = "Channel 1 low traffic alarm return";
                        break;
                    case 6:
                        alarmText = "Channel 1 high traffic alarm action";
                        break;
                    case 7:
                        alarmText = "Channel 1 high traffic alarm return";
                        break;
                    case 8:
                        alarmText = "Channel 1 accumulated traffic alarm action";
                        break;
                    case 9:
                        alarmText = "Channel 1 accumulated traffic alarm return";
                        break;
                    case 10:
                        alarmText = "Channel 2 low water level alarm action";
                        break;
                    case 11:
                        alarmText = "Channel 2 low water level alarm return";
                        break;
                    case 12:
                        alarmText = "Channel 2 high water level alarm action";
                        break;
                    case 13:
                        alarmText = "Channel 2 high water level alarm return";
                        break;
                    case 14:
                        alarmText = "Channel 2 low traffic alarm action";
                        break;
                    case 15:
                        alarmText = "Channel 2 low traffic alarm return";
                        break;
                    case 16:
                        alarmText = "Channel 2 high traffic alarm action";
                        break;
                    case 17:
                        alarmText = "Channel 2 high traffic alarm return";
                        break;
                    case 18:
                        alarmText = "Channel 2 accumulated traffic alarm action";
                        break;
                    case 19:
                        alarmText = "Channel 2 accumulated traffic alarm return";
                        break;
                    case 20:
                        alarmText = "Channel 3 low water level alarm action";
                        break;
                    case 21:
                        alarmText = "Channel 3 low water level alarm return";
                        break;
                    case 22:
                        alarmText = "Channel 3 high water level alarm action";
                        break;
                    case 23:
                        alarmText = "Channel 3 high water level alarm return";
                        break;
                    case 24:
                        alarmText = "Channel 3 low traffic alarm action";
                        break;
                    case 25:
                        alarmText = "Channel 3 low traffic alarm return";
                        break;
                    case 26:
                        alarmText = "Channel 3 high traffic alarm action";
                        break;
                    case 27:
                        alarmText = "Channel 3 high traffic alarm return";
                        break;
                    case 28:
                        alarmText = "Channel 3 accumulated traffic alarm action";
                        break;
                    case 29:
                        alarmText = "Channel 3 accumulated traffic alarm return";
                        break;
                    case 30:
                        alarmText = "Channel 4 low water level alarm action";
                        break;
                    case 31:
                        alarmText = "Channel 4 low water level alarm return";
                        break;
                    case 32:
                        alarmText = "Channel 4 high water level alarm action";
                        break;
                    case 33:
                        alarmText = "Channel 4 high water level alarm return";
                        break;
                    case 34:
                        alarmText = "Channel 4 low traffic alarm action";
                        break;
                    case 35:
                        alarmText = "Channel 4 low traffic alarm return";
                        break;
                    case 36:
                        alarmText = "Channel 4 high traffic alarm action";
                        break;
                    case 37:
                        alarmText = "Channel 4 high traffic alarm return";
                        break;
                    case 38:
                        alarmText = "Channel 4 accumulated traffic alarm action";
                        break;
                    case 39:
                        alarmText = "Channel 4 accumulated traffic alarm return";
                        break;
                }
            }
            else
            {
                switch (type)
                {
                    case 0:
                        alarmText = "报警通道1水位低报警动作";
                        break;
                    case 1:
                        alarmText = "报警通道1水位低报警返回";
                        break;
                    case 2:
                        alarmText = "报警通道1水位高报警动作";
                        break;
                    case 3:
                        alarmText = "报警通道1水位高报警返回";
                        break;
                    case 4:
                        alarmText = "报警通道1流量低报警动作";
                        break;
                    case 5:
                        alarmText = "报警通道1流量低报警返回";
                        break;
                    case 6:
                        alarmText = "报警通道1流量高报警动作";
                        break;
                    case 7:
                        alarmText = "报警通道1流量高报警返回";
                        break;
                    case 8:
                        alarmText = "报警通道1累积流量报警动作";
                        break;
                    case 9:
                        alarmText = "报警通道1累积流量报警返回";
                        break;
                    case 10:
                        alarmText = "报警通道2水位低报警动作";
                        break;
                    case 11:
                        alarmText = "报警通道2水位低报警返回";
                        break;
                    case 12:
                        alarmText = "报警通道2水位高报警动作";
                        break;
                    case 13:
                        alarmText = "报警通道2水位高报警返回";
                        break;
                    case 14:
                        alarmText = "报警通道2流量低报警动作";
                        break;
                    case 15:
                        alarmText = "报警通道2流量低报警返回";
                        break;
                    case 16:
                        alarmText = "报警通道2流量高报警动作";
                        break;
                    case 17:
                        alarmText = "报警通道2流量高报警返回";
                        break;
                    case 18:
                        alarmText = "报警通道2累积流量报警动作";
                        break;
                    case 19:
                        alarmText = "报警通道2累积流量报警返回";
                        break;
                    case 20:
                        alarmText = "报警通道3水位低报警动作";
                        break;
                    case 21:
                        alarmText = "报警通道3水位低报警返回";
                        break;
                    case 22:
                        alarmText = "报警通道3水位高报警动作";
                        break;
                    case 23:
                        alarmText = "报警通道3水位高报警返回";
                        break;
                    case 24:
                        alarmText = "报警通道3流量低报警动作";
                        break;
                    case 25:
                        alarmText = "报警通道3流量低报警返回";
                        break;
                    case 26:
                        alarmText = "报警通道3流量高报警动作";
                        break;
                    case 27:
                        alarmText = "报警通道3流量高报警返回";
                        break;
                    case 28:
                        alarmText = "报警通道3累积流量报警动作";
                        break;
                    case 29:
                        alarmText = "报警通道3累积流量报警返回";
                        break;
                    case 30:
                        alarmText = "报警通道4水位低报警动作";
                        break;
                    case 31:
                        alarmText = "报警通道4水位低报警返回";
                        break;
                    case 32:
                        alarmText = "报警通道4水位高报警动作";
                        break;
                    case 33:
                        alarmText = "报警通道4水位高报警返回";
                        break;
                    case 34:
                        alarmText = "报警通道4流量低报警动作";
                        break;
                    case 35:
                        alarmText = "报警通道4流量低报警返回";
                        break;
                    case 36:
                        alarmText = "报警通道4流量高报警动作";
                        break;
                    case 37:
                        alarmText = "报警通道4流量高报警返回";
                        break;
                    case 38:
                        alarmText = "报警通道4累积流量报警动作";
                        break;
                    case 39:
                        alarmText = "报警通道4累积流量报警返回";
                        break;
                }
            }
            return alarmText;
        }

        /// <summary>
        /// Formats all CurrentPtr signal records into SignalRecord.DataStrArr without touching any
        /// grid. Column 0 gets the address, column 1 the time from big-endian bytes 0 to 3, and
        /// column 2 the float from bytes 4 to 7 formatted with DOT3. DataArrLength is set to
        /// CurrentPtr first, so it counts exactly the rows written here.
        /// </summary>
        private void SignalDataFillToChart2Fun()
        {
            byte[] ucData = new byte[4];
            int i;
            float fvalue;
            ulong timestamp;

            LconvNumType HexData = new LconvNumType();
            TimeConversion cvuint = new TimeConversion();

            SignalRecord.DataArrLength = SignalRecord.CurrentPtr;
            for (int recordIndex = 0; recordIndex < SignalRecord.CurrentPtr; recordIndex++)
            {
                // Every row gets the same text: the value of the address field at the time this
                // runs, not a value stored in the record.
                SignalRecord.DataStrArr[recordIndex, 0] = address.ToString();

                timestamp = (ulong)((SignalRecord.DataArr[recordIndex, 0] << 24) + (SignalRecord.DataArr[recordIndex, 1] << 16) + (SignalRecord.DataArr[recordIndex, 2] << 8) + SignalRecord.DataArr[recordIndex, 3]);
                SignalRecord.DataStrArr[recordIndex, 1] = cvuint.ConvertTimestampToTimeFun(timestamp);
                for (i = 0; i < 4; i++)
                {
                    ucData[i] = SignalRecord.DataArr[recordIndex, i + 4];
                }

                fvalue = HexData.HextoFloatData(ucData, ocfmcpara.floatOrder);
                SignalRecord.DataStrArr[recordIndex, 2] = fvalue.ToString(DOT3);
            }
        }

        /// <summary>
        /// Same conversion as the signal version, but for TrafficRecord and with the value
        /// formatted by DOT2. The record store and the format are the only differences between the
        /// two methods.
        /// </summary>
        private void TrafficDataFillToChart3Fun()
        {
            byte[] ucData = new byte[4];
            int i;
            float fvalue;
            ulong timestamp;

            LconvNumType HexData = new LconvNumType();
            TimeConversion cvuint = new TimeConversion();

            TrafficRecord.DataArrLength = TrafficRecord.CurrentPtr;
            for (int recordIndex = 0; recordIndex < TrafficRecord.CurrentPtr; recordIndex++)
            {
                TrafficRecord.DataStrArr[recordIndex, 0] = address.ToString();

                timestamp = (ulong)((TrafficRecord.DataArr[recordIndex, 0] << 24) + (TrafficRecord.DataArr[recordIndex, 1] << 16) + (TrafficRecord.DataArr[recordIndex, 2] << 8) + TrafficRecord.DataArr[recordIndex, 3]);
                TrafficRecord.DataStrArr[recordIndex, 1] = cvuint.ConvertTimestampToTimeFun(timestamp);
                for (i = 0; i < 4; i++)
                {
                    ucData[i] = TrafficRecord.DataArr[recordIndex, i + 4];
                }

                fvalue = HexData.HextoFloatData(ucData, ocfmcpara.floatOrder);
                TrafficRecord.DataStrArr[recordIndex, 2] = fvalue.ToString(DOT2);
            }
        }

        private void dateTimePicker5_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the date picker runs the same query as clicking button51.
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Focus moves to button51 before its handler runs, and the handler receives null
                // for both sender and event args.
                button51.Focus();
                button51_Click(null, null);
            }
        }

        /// <summary>
        /// Same Enter handling as dateTimePicker5, so Enter in either picker starts the button51
        /// query.
        /// </summary>
        private void dateTimePicker6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                button51.Focus();
                button51_Click(null, null);
            }
        }

        //查询同一次读取的记录
        private void SignalDataFillwithFilterFun(int page)
        {
            // Shows one page of signal records in dataGridView2, with 200 records per page and
            // pages numbered from 1. Every page before pageTotal is full, and the last page holds
            // the rest. With CurrentPtr 450 and pageTotal 3, page 3 shows 450 - 2 * 200 = 50 rows
            // starting at record 400, while page 2 shows records 200 to 399.
            byte[] ucData = new byte[4];
            int i, j, k;
            int index;
            float fvalue;
            string valueText;
            ulong timestamp;
            LconvNumType HexData = new LconvNumType();
            TimeConversion cvuint = new TimeConversion();

            if (page == SignalRecord.pageTotal)

            {
                // The last page holds whatever is left over.
                k = SignalRecord.CurrentPtr - (SignalRecord.pageTotal - 1) * 200;
            }
            else
            {
                k = 200;
            }
            // A count below 1 means there are no records left for the last page, and the grid is
            // left as it was rather than cleared.
            if (k < 1)
            {


            }
            else
            {
                //清空dataGridView2
                this.dataGridView2.Rows.Clear();
                // All k rows are inserted at once and then filled in place, with index moving
                // through DataArr in step with j from the page's first record. Pages before
                // pageTotal read 200 records without checking CurrentPtr, so pageTotal has to
                // agree with CurrentPtr.
                this.dataGridView2.Rows.Insert(0, k);
                index = (page - 1) * 200;
                for (j = 0; j < k; j++)

                {
                    this.dataGridView2.Rows[j].Cells[0].Value = address.ToString();
                    timestamp = (ulong)((SignalRecord.DataArr[index, 0] << 24) + (SignalRecord.DataArr[index, 1] << 16) + (SignalRecord.DataArr[index, 2] << 8) + SignalRecord.DataArr[index, 3]);
                    this.dataGridView2.Rows[j].Cells[1].Value = cvuint.ConvertTimestampToTimeFun(timestamp);

                    for (i = 0; i < 4; i++)
                    {
                        ucData[i] = SignalRecord.DataArr[index, i + 4];
                    }
                    fvalue = HexData.HextoFloatData(ucData, ocfmcpara.floatOrder);
                    // Non-negative values get a leading space in the place where negatives have
                    // their minus sign, so the digits of both line up. The unit from
                    // SignalSourceUintSelectionFun(7) is "m", so the cell text is the optional
                    // space, the DOT3 text, then "m".
                    if (fvalue < 0)
                    {
                        valueText = "";
                    }
                    else
                    {
                        valueText = " ";
                    }
                    valueText += fvalue.ToString(DOT3) + SignalSourceUintSelectionFun(7);
                    this.dataGridView2.Rows[j].Cells[2].Value = valueText;

                    index++;
                }
                this.dataGridView2.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            }
        }

        //查询同一次读取的记录
        private void TrafficDataFillwithFilterFun(int page)
        {
            // Traffic counterpart of the signal page view: the same 200-record paging and
            // last-page count fill dataGridView3, with values formatted by DOT2 and followed by
            // "m³/h".
            byte[] ucData = new byte[4];
            int i, j, k;
            int index;
            float fvalue;
            ulong timestamp;
            string valueText;
            LconvNumType HexData = new LconvNumType();
            TimeConversion cvuint = new TimeConversion();

            if (page == TrafficRecord.pageTotal)

            {
                k = TrafficRecord.CurrentPtr - (TrafficRecord.pageTotal - 1) * 200;
            }
            else
            {
                k = 200;
            }
            // As with signals, an empty last page leaves dataGridView3 untouched.
            if (k < 1)
            {


            }
            else
            {
                //清空dataGridView3
                this.dataGridView3.Rows.Clear();
                this.dataGridView3.Rows.Insert(0, k);
                index = (page - 1) * 200;
                for (j = 0; j < k; j++)
                {
                    this.dataGridView3.Rows[j].Cells[0].Value = address.ToString();
                    timestamp = (ulong)((TrafficRecord.DataArr[index, 0] << 24) + (TrafficRecord.DataArr[index, 1] << 16) + (TrafficRecord.DataArr[index, 2] << 8) + TrafficRecord.DataArr[index, 3]);
                    this.dataGridView3.Rows[j].Cells[1].Value = cvuint.ConvertTimestampToTimeFun(timestamp);


                    for (i = 0; i < 4; i++)
                    {
                        ucData[i] = TrafficRecord.DataArr[index, i + 4];
                    }
                    fvalue = HexData.HextoFloatData(ucData, ocfmcpara.floatOrder);
                    // The space for non-negative values keeps them aligned with negatives, so -3.2
                    // and 3.2 line up in the column.
                    if (fvalue < 0)
                    {
                        valueText = "";
                    }
                    else
                    {
                        valueText = " ";
                    }
                    valueText += fvalue.ToString(DOT2) + "m³/h";
                    this.dataGridView3.Rows[j].Cells[2].Value = valueText;

                    index++;
                }
                this.dataGridView3.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }
        /// <summary>
        /// Maps unit codes 1 to 7 to unit text; codes 1 and 3 both give "℃", and any other code
        /// gives an empty string. In this code only 7 is requested, for the "m" after signal
        /// values.
        /// </summary>
        private string SignalSourceUintSelectionFun(int type)
        {
            string unit = "";
            switch (type)
            {
                case 1:
                    unit = "℃";
                    break;
                case 2:
                    unit = "%RH";
                    break;
                case 3:
                    unit = "℃";
                    break;
                case 4:
                    unit = "ppm";
                    break;
                case 5:
                    unit = "dB";
                    break;
                case 6:
                    unit = "Pa";
                    break;
                case 7:
                    unit = "m";
                    break;
            }
            return unit;
        }

        /// <summary>
        /// Minimized states are ignored, so controls are never scaled to a minimized window.
        /// Otherwise scaleX and scaleY are stored in fields and every control is resized through
        /// ResizeAllControls.
        /// </summary>
        private void 超声波明渠流量计数据采集_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {

            }
            else
            {
                // sender is cast to Form, so this handler works only when it is attached to a
                // form's Resize event.
                Form currentForm = (Form)sender;
                // The scale is relative to the starting form size.
                scaleX = (double)currentForm.Width / iFormWidth;
                // With a starting width of 1000 and a current width of 1250, scaleX is 1.25;
                // scaleY comes from the heights in the same way.
                scaleY = (double)currentForm.Height / iFormHeight;
                ResizeAllControls(currentForm, scaleX, scaleY);
            }
        }

        /// <summary>
        /// Handles each elapse of TimerSendTimer. It disables the timer first and turns it back on
        /// only while it is still counting down. After a request is sent, a frame that is not full
        /// ends the read, or a stop is seen, no further tick follows. For tabs other than 2 and 3
        /// nothing happens and the timer stays off.
        /// </summary>
        private void TimerSendTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            TimerSendTimer.Enabled = false;
            // The wait count depends on the port's baud rate: 40 ticks for rates up to 9600, 10 at
            // 19200 and 4 from 38400 up. Any other rate leaves the count at 0.
            int CountDelayToSend300ms = 0;
            //-------------不同的ocfmcpara.connectBaudRate-----------
            switch (serialPort1.BaudRate.ToString())
            {
                case "1200":
                    CountDelayToSend300ms = 40;
                    break;
                case "2400":
                    CountDelayToSend300ms = 40;
                    break;
                case "4800":
                    CountDelayToSend300ms = 40;
                    break;
                case "9600":
                    CountDelayToSend300ms = 40;
                    break;
                case "19200":
                    CountDelayToSend300ms = 10;
                    break;
                case "38400":
                    CountDelayToSend300ms = 4;
                    break;
                case "57600":
                    CountDelayToSend300ms = 4;
                    break;
                case "115200":
                    CountDelayToSend300ms = 4;
                    break;
            }

            switch (tabControlPointer)
            {
                case 2:
                    // A stop request ends the signal path before the frame count or the delay is
                    // looked at.
                    if (SignalSerialReadFlag == "stop")
                    {
                        // timer2 ends the stopped read.
                        DataRefreshFlag = "READ_SIGNAL_RECORD_OK";
                        break;
                    }
                    // Only a frame of exactly 30 records leads to another request; any other count
                    // marks the signal read finished at once.
                    if (SignalRecord.OneFrameRecordCount == 30)
                    {
                        // Add300ms is a field, so the count carries over between ticks, and it is
                        // compared before it is incremented. With a wait count of 4 and Add300ms
                        // at 0, ticks one to five compare 0 to 4 with 4, fail and re-enable the
                        // timer. The sixth tick compares 5 > 4, resets the counter and sends.
                        if (Add300ms++ > CountDelayToSend300ms)
                        {
                            Add300ms = 0;

                            {

                                // Steps 831 to 833 become 833 and use the plain next-read request;
                                // steps 834 and 835 become 835 and use the variant with a number.
                                // In both cases ComToken becomes "spare", PrioritySendFlag becomes
                                // "NoNeed" and MainStepBuff copies the new MainStep. Any other
                                // step sends nothing but still sets DataRefreshFlag below.
                                switch (MainStep)
                                {
                                    case 831:
                                    case 832:
                                    case 833:
                                        MainStep = 833;
                                        Send_Read_Signal_Record_Data_Fun("nextRead");
                                        ComToken = "spare";
                                        PrioritySendFlag = "NoNeed";
                                        MainStepBuff = MainStep;
                                        break;
                                    case 834:
                                    case 835:
                                        MainStep = 835;
                                        Send_Read_Signal_Record_Data_Fun_With_Number("nextRead");
                                        ComToken = "spare";
                                        PrioritySendFlag = "NoNeed";
                                        MainStepBuff = MainStep;
                                        break;
                                }
                            }
                            DataRefreshFlag = "READ_SIGNAL_RECORD_OK";
                        }
                        else
                        {
                            // This is the only path that turns the timer back on, and it is what
                            // keeps the countdown going from tick to tick.
                            TimerSendTimer.Enabled = true;
                        }
                    }
                    else
                    {
                        DataRefreshFlag = "READ_SIGNAL_RECORD_OK";
                    }
                    break;
                case 3:
                    if (TrafficSerialReadFlag == "stop")
                    {
                        // timer2 ends the stopped read.
                        DataRefreshFlag = "READ_TRAFFIC_RECORD_OK";
                        break;
                    }
                    // The traffic path mirrors the signal path with its own stop flag and record
                    // count. Steps 941 to 943 become 943, and 944 and 945 become 945. Both groups
                    // send through Send_Read_Traffic_Signal_Record_Data_Fun with "nextRead".
                    if (TrafficRecord.OneFrameRecordCount == 30)
                    {
                        if (Add300ms++ > CountDelayToSend300ms)
                        {
                            Add300ms = 0;
                            switch (MainStep)
                            {
                                case 941:
                                case 942:
                                case 943:
                                    MainStep = 943;
                                    Send_Read_Traffic_Signal_Record_Data_Fun("nextRead");
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    MainStepBuff = MainStep;
                                    break;
                                case 944:
                                case 945:
                                    MainStep = 945;
                                    Send_Read_Traffic_Signal_Record_Data_Fun("nextRead");
                                    ComToken = "spare";
                                    PrioritySendFlag = "NoNeed";
                                    MainStepBuff = MainStep;
                                    break;
                            }
                            DataRefreshFlag = "READ_TRAFFIC_RECORD_OK";
                        }
                        else
                        {
                            // As on the signal path, re-enabling here is the only way the traffic
                            // countdown continues.
                            TimerSendTimer.Enabled = true;
                        }
                    }
                    else
                    {
                        DataRefreshFlag = "READ_TRAFFIC_RECORD_OK";
                    }
                    break;
            }
        }


        /// <summary>
        /// Prepares a weir-type write. If ComPortCheckFun returns 1, it returns before changing
        /// anything. Otherwise it disables the buttons, stores comboBox6201's selected index in
        /// ocfmcpara.WeirType and shows a blue status text. Nothing is sent here: the method only
        /// sets PrioritySendFlag to "need" and MainStepBuff to 123, then resets the parameter
        /// backgrounds through ParaBackColorSettingWhiteFun.
        /// </summary>
        private void button621_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1)
            {
                return;
            }
            All_Button_DisEnable_Fun();
            button8.Font = new System.Drawing.Font("微软雅黑", 14f, FontStyle.Regular);
            ocfmcpara.WeirType = (uint)comboBox6201.SelectedIndex;

            if (ChineseEnglishFlag == "english")
            {
                label31.Text = "Reading instrument parameters...";
            }
            else
            {
                label31.Text = "正在写入堰槽类型...";
            }
            label31.ForeColor = System.Drawing.Color.Blue;
            PrioritySendFlag = "need";
            MainStepBuff = 123;
            ParaBackColorSettingWhiteFun();
        }


    }
}
