/*
 * Stages weir and flume parameter writes, builds and sends record-read request frames, exports
 * record tables to spreadsheet files through NPOI, and rescales the form's controls. The four
 * parameter button handlers share one pattern: check the port, disable the buttons, copy one
 * control value into ocfmcpara, set MainStepBuff to a step number and set PrioritySendFlag to
 * "need". None of them sends bytes itself; the staged value is left in that shared state.
 * Send_Read_Signal_Record_Data_Fun_With_Number frames a request in Com1DataSendBufferArr, appends
 * a CRC and sends it over the serial port or the socket chosen by NetComSelFlag. WriteIn_Tags must
 * run before ResizeAllControls, because resizing parses the geometry that tagging stores in each
 * control's Tag.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

using NPOI.HSSF.UserModel;//处理xls的类
using NPOI.XSSF.UserModel;//处理xlsx的类
using NPOI.SS.UserModel;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;
using BorderStyle = NPOI.SS.UserModel.BorderStyle;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// Handles the first parameter button, and comboBox6201 picks the case. Index 0 stages
        /// TriangleWeirAngle (step 124), 1 stages StdRectWeirBodyType (125), 2 stages
        /// TrapezoidalWeirLadderSillWidth (185) and 3 stages BasherGroRepCoeff (187). Cases 0 and 1
        /// store a combo index, while cases 2 and 3 store a parsed float. With any other index the
        /// port check, the button disabling and PrioritySendFlag still take effect, but nothing is
        /// staged and MainStepBuff keeps its previous value.
        /// </summary>
        private void button622_Click(object sender, EventArgs e)
        {
            // A return value of 1 stops the handler before any button is disabled or any state is
            // changed, so nothing is queued and the UI stays as it was.
            if (ComPortCheckFun() == 1)//20140803检测COM口是否存在并打开，检测当前设置是否改变
            {
                return;
            }

            // Buttons are disabled before the value is staged, and these handlers never enable
            // them again.
            All_Button_DisEnable_Fun();

            button8.Font = new Font("微软雅黑", 14, FontStyle.Regular);
            label31.ForeColor = Color.Blue;
            // The handler performs no I/O itself. The string "need" in PrioritySendFlag, together
            // with the step number in MainStepBuff, is all it leaves behind for the write.
            PrioritySendFlag = "need";

            switch (this.comboBox6201.SelectedIndex)
            {
                case 0:
                    // The combo box's SelectedIndex is stored as the value, so the order of the
                    // items decides what gets written. With no selection the index is -1, which
                    // the unchecked cast turns into 4294967295.
                    this.ocfmcpara.TriangleWeirAngle = (uint)this.comboBox6210.SelectedIndex;

                    // The step number tells which parameter write is pending, and each case sets a
                    // different one.
                    MainStepBuff = 124;
                    // The comparison is exact and case-sensitive. Only the string "english" shows
                    // English text; any other value of ChineseEnglishFlag falls through to the
                    // Chinese message.
                    if (this.ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading instrument parameters...";
                    }
                    else
                    {
                        label31.Text = "正在写入三角堰角度...";
                    }
                    break;

                case 1:
                    // The same index-as-value rule applies here: the item order in comboBox6202 is
                    // the body type code. The same combo box also decides which branch the second,
                    // third and fourth buttons take.
                    this.ocfmcpara.StdRectWeirBodyType = (uint)this.comboBox6202.SelectedIndex;

                    MainStepBuff = 125;
                    if (this.ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading instrument parameters...";
                    }
                    else
                    {
                        label31.Text = "正在写入矩形堰体类型...";
                    }
                    break;

                case 2:
                    // The text is parsed straight into the ocfmcpara field. float.TryParse uses
                    // the current culture, so the accepted decimal separator follows the system
                    // settings. Text such as "abc", or an empty box, fails and the field becomes
                    // 0, which is then staged like any other value.
                    if(!float.TryParse(this.textBox6207.Text, out this.ocfmcpara.TrapezoidalWeirLadderSillWidth))
                    {
                        // TryParse already leaves 0 in the out field on failure, so this
                        // assignment makes that result explicit rather than changing it.
                        this.ocfmcpara.TrapezoidalWeirLadderSillWidth = 0;
                    }

                    // The float parameters use odd step numbers two apart across these handlers:
                    // 179, 181, 183, 185, 187 and 189.
                    MainStepBuff = 185;
                    if (this.ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading instrument parameters...";
                    }
                    else
                    {
                        label31.Text = "正在写入梯形堰梯槛宽度参数...";
                    }
                    break;

                case 3:
                    // This is parsed the same way as the sill width, so unparsable text stages 0.
                    if (!float.TryParse(this.textBox6208.Text, out this.ocfmcpara.BasherGroRepCoeff))
                    {
                        this.ocfmcpara.BasherGroRepCoeff = 0;
                    }

                    MainStepBuff = 187;
                    if (this.ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading instrument parameters...";
                    }
                    else
                    {
                        label31.Text = "正在写入巴歇尔槽修工系数...";
                    }
                    break;
            }

            // Of the four parameter buttons, only this one ends by calling
            // ParaBackColorSettingWhiteFun.
            ParaBackColorSettingWhiteFun();

        }

        /// <summary>
        /// Handles the second parameter button, where only device types 1 and 3 stage anything. For
        /// type 1, the body type in comboBox6202 decides. Body type 0 stores comboBox6203's index
        /// as StdRectWeirBodyWidth, and body type 1 parses textBox6204 into NSRWB_WeirMouthWidth
        /// (step 179). Type 3 parses textBox6209 into ParshallFlume (step 189). For types 0 and 2
        /// the buttons are still disabled and the flag is still set.
        /// </summary>
        private void button623_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1)//20140803检测COM口是否存在并打开，检测当前设置是否改变
            {
                return;
            }

            All_Button_DisEnable_Fun();

            button8.Font = new Font("微软雅黑", 14, FontStyle.Regular);
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";

            switch (this.comboBox6201.SelectedIndex)
            {
                case 1:
                    // The nested switch means the same button writes a different field depending
                    // on a second combo box, so both selections matter at the moment of the click.
                    switch (this.comboBox6202.SelectedIndex)
                    {
                        case 0:
                            // Step 126 writes the body width (register 0x7E).
                            this.ocfmcpara.StdRectWeirBodyWidth = (uint)this.comboBox6203.SelectedIndex;

                            MainStepBuff = 126;
                            if (this.ChineseEnglishFlag == "english")
                            {
                                label31.Text = "Reading instrument parameters...";
                            }
                            else
                            {
                                label31.Text = "正在写入标准矩形堰堰体宽度...";
                            }
                            break;

                        case 1:
                            // Unparsable or empty text stages a width of 0.
                            if (!float.TryParse(this.textBox6204.Text, out this.ocfmcpara.NSRWB_WeirMouthWidth))
                            {
                                this.ocfmcpara.NSRWB_WeirMouthWidth = 0;
                            }

                            MainStepBuff = 179;
                            if (this.ChineseEnglishFlag == "english")
                            {
                                label31.Text = "Reading instrument parameters...";
                            }
                            else
                            {
                                label31.Text = "正在写入标准矩形堰堰体宽度...";
                            }
                            break;
                    }
                    break;

                case 3:
                    // The same parse rule as the other float fields applies, and the value goes to
                    // ParshallFlume under step 189.
                    if (!float.TryParse(this.textBox6209.Text, out this.ocfmcpara.ParshallFlume))
                    {
                        this.ocfmcpara.ParshallFlume = 0;
                    }

                    MainStepBuff = 189;
                    if (this.ChineseEnglishFlag == "english")
                    {
                        label31.Text = "Reading instrument parameters...";
                    }
                    else
                    {
                        label31.Text = "正在写入巴歇尔槽指数...";
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the third parameter button, which acts only when the device type is 1 and the
        /// body type is 1. In that case textBox6205 is parsed into NSRWB_ChannelWidth and step 181
        /// is set. Any other combination still disables the buttons and sets PrioritySendFlag, but
        /// stages no value.
        /// </summary>
        private void button624_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1)//20140803检测COM口是否存在并打开，检测当前设置是否改变
            {
                return;
            }

            All_Button_DisEnable_Fun();

            button8.Font = new Font("微软雅黑", 14, FontStyle.Regular);
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";

            switch (this.comboBox6201.SelectedIndex)
            {
                case 1:
                    switch (this.comboBox6202.SelectedIndex)
                    {
                        case 1:
                            // A failed parse stages 0, as in the other float handlers.
                            if (!float.TryParse(this.textBox6205.Text, out this.ocfmcpara.NSRWB_ChannelWidth))
                            {
                                this.ocfmcpara.NSRWB_ChannelWidth = 0;
                            }

                            MainStepBuff = 181;
                            if (this.ChineseEnglishFlag == "english")
                            {
                                label31.Text = "Reading instrument parameters...";
                            }
                            else
                            {
                                label31.Text = "正在写入非标准矩形堰堰体渠道宽参数...";
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the fourth parameter button under the same conditions as the third (device type
        /// 1, body type 1). It parses textBox6206 into NSRWB_WeirHeight and sets step 183, and
        /// invalid text stages 0.
        /// </summary>
        private void button625_Click(object sender, EventArgs e)
        {
            if (ComPortCheckFun() == 1)//20140803检测COM口是否存在并打开，检测当前设置是否改变
            {
                return;
            }

            All_Button_DisEnable_Fun();

            button8.Font = new Font("微软雅黑", 14, FontStyle.Regular);
            label31.ForeColor = Color.Blue;
            PrioritySendFlag = "need";

            switch (this.comboBox6201.SelectedIndex)
            {
                case 1:
                    switch (this.comboBox6202.SelectedIndex)
                    {
                        case 1:
                            if (!float.TryParse(this.textBox6206.Text, out this.ocfmcpara.NSRWB_WeirHeight))
                            {
                                this.ocfmcpara.NSRWB_WeirHeight = 0;
                            }

                            MainStepBuff = 183;
                            if (this.ChineseEnglishFlag == "english")
                            {
                                label31.Text = "Reading instrument parameters...";
                            }
                            else
                            {
                                label31.Text = "正在写入非标准矩形堰堰体堰坎高参数...";
                            }
                            break;
                    }
                    break;
            }
        }

        //20141016添加-重新校准功能
        private void comboBox7107_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty Text, as when the box has no selection, is ignored instead of storing an
            // index.
            if (string.IsNullOrEmpty(this.comboBox7107.Text))
            {
                return;
            }

            // While ValueChangeFlag holds "ProhibitChanges", selection changes, including ones
            // made by code, are not copied into ocfmcpara.
            if (this.ValueChangeFlag == "ProhibitChanges")
            {
                return;
            }

            // Only the stored value changes here. No step number or send flag is set, so the value
            // waits in ocfmcpara.
            this.ocfmcpara.BenchmarkingYesOrNo = (uint)comboBox7107.SelectedIndex;
        }

        //20141008增加
        private void Send_Read_Signal_Record_Data_Fun_With_Number(string type)
        {
            // Builds a read request in Com1DataSendBufferArr. Byte 0 is the address, byte 1 the
            // function code, then an optional payload and a two-byte CRC. "startRead" sends
            // function 0x34 with the 32-bit StartRecord, and "nextRead" sends function 0x35 with
            // no payload. The frame goes out on the serial port or the socket chosen by
            // NetComSelFlag, and the matching timer is enabled.
            byte[] Value_Buff = new byte[4];
            byte[] LcrcVerify = new byte[2];
            TimeConversion tc = new TimeConversion();
            LcrcCheck lc = new LcrcCheck();

            // The cast keeps only the low 8 bits of address, so an int of 300 would be sent as 44.
            Com1DataSendBufferArr[0] = (byte)address;

            switch (type)
            {
                case "startRead":

                    // After function code 0x34 comes StartRecord, most significant byte first. For
                    // StartRecord 74565 (0x00012345), bytes 2 to 5 are 0x00, 0x01, 0x23 and 0x45.
                    Com1DataSendBufferArr[1] = 0x34;    //功能码


                    //记录开始点
                    Com1DataSendBufferArr[2] = (byte)((SignalRecord.StartRecord & 0xFF000000) >> 24);
                    Com1DataSendBufferArr[3] = (byte)((SignalRecord.StartRecord & 0x00FF0000) >> 16);
                    Com1DataSendBufferArr[4] = (byte)((SignalRecord.StartRecord & 0x0000FF00) >> 8);
                    Com1DataSendBufferArr[5] = (byte)(SignalRecord.StartRecord & 0x000000FF);

                    // SendLength counts the bytes before the CRC: the address, the function code
                    // and four payload bytes.
                    this.SendLength = 6;
                    break;

                case "nextRead":

                    // A "nextRead" request carries no record number, only the address and function
                    // code 0x35.
                    Com1DataSendBufferArr[1] = 0x35;    //功能码

                    this.SendLength = 2;
                    break;
            }

            // The CRC covers the address, the function code and any payload, which are the first
            // SendLength bytes. Its two bytes are appended in the order CalculateCrc16 returns
            // them. A "startRead" frame is 8 bytes and a "nextRead" frame is 4 bytes.
            LcrcVerify = lc.CalculateCrc16(this.Com1DataSendBufferArr, this.SendLength);
            this.Com1DataSendBufferArr[this.SendLength] = LcrcVerify[0];
            this.Com1DataSendBufferArr[this.SendLength + 1] = LcrcVerify[1];
            this.SendLength = this.SendLength + 2;

            // Only the values "com" and "net" send anything. For any other NetComSelFlag the frame
            // is built but not sent, and no timer starts.
            switch (this.NetComSelFlag)
            {
                case "com":
                    // If the serial port is closed, nothing is written and Send_TOT_Timer stays
                    // off, with no error reported.
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(Com1DataSendBufferArr, 0, SendLength);
                        // Send_TOT_Timer is enabled only after Write returns, so no timer runs for
                        // a frame that was never sent.
                        this.Send_TOT_Timer.Enabled = true;
                    }
                    break;

                case "net":
                    // No connection check is made here. If Send throws, the exception leaves this
                    // method before NetWorkProTimer is enabled.
                    this.tcpClient.Send(this.Com1DataSendBufferArr, this.SendLength, SocketFlags.None);
                    this.NetWorkProTimer.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Exports SignalRecord to a spreadsheet with Chinese headers. fileName names the file to
        /// write, and filePath is used only to find the folder to open afterwards. Row 0 holds the
        /// headers, and each record index from 0 to CurrentPtr - 1 becomes sheet row index + 1,
        /// with three DataStrArr fields written per record. Exceptions during building or writing
        /// are shown in a message box, not rethrown.
        /// </summary>
        private void RecordAllDataWriteToExcel(string fileName, string filePath)
        {

            int iLen, jLen;
            string strBuff, filedir;

            IRow row;//接口不能直接new,需要下面决定类型v1.28
            ICell cell;
            IWorkbook workbook = null;
            FileStream fs = null;
            ISheet sheet = null;

            // FileMode.Create creates the file, or truncates an existing one, before the extension
            // is checked. A file name matching neither extension therefore returns with a
            // zero-length file on disk.
            using (fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
            {
                // The ".xlsx" test must come before ".xls", because ".xls" is also a substring of
                // every ".xlsx" name. IndexOf is case-sensitive, so "DATA.XLSX" matches neither
                // branch, and "> 0" also rejects a match at position 0.
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                {
                    workbook = new XSSFWorkbook();
                }
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                {
                    workbook = new HSSFWorkbook();
                }

                try
                {
                    if (workbook != null)
                    {
                        sheet = workbook.CreateSheet();
                    }
                    else
                    {
                        // This return is inside the try, so the finally block still closes the
                        // stream.
                        return;
                    }

                    //写第一行，此格式在所有cell生成前就生成，避免所有cell都需要设置
                    ICellStyle titleCellStyle = workbook.CreateCellStyle();
                    //水平居中
                    titleCellStyle.Alignment = HorizontalAlignment.Center;
                    //垂直居中
                    titleCellStyle.VerticalAlignment = VerticalAlignment.Center;
                    //边框-下
                    titleCellStyle.BorderBottom = BorderStyle.Thin;
                    //边框-左
                    titleCellStyle.BorderLeft = BorderStyle.Thin;
                    //边框-右
                    titleCellStyle.BorderRight = BorderStyle.Thin;
                    //边框-上
                    titleCellStyle.BorderTop = BorderStyle.Thin;
                    //自动换行（用于对文本框中每行的文本进行换行） 
                    titleCellStyle.WrapText = true;


                    //写数据行,此格式需要单独设置
                    ICellStyle dataCellStyle = workbook.CreateCellStyle();
                    //水平居中
                    dataCellStyle.Alignment = HorizontalAlignment.Center;
                    //垂直居中
                    dataCellStyle.VerticalAlignment = VerticalAlignment.Center;
                    //范例字体
                    IFont CellTitle2 = workbook.CreateFont();
                    CellTitle2.FontName = "宋体";
                    CellTitle2.FontHeightInPoints = 14;
                    dataCellStyle.SetFont(CellTitle2);
                    //边框-下
                    dataCellStyle.BorderBottom = BorderStyle.Thin;
                    //边框-左
                    dataCellStyle.BorderLeft = BorderStyle.Thin;
                    //边框-右
                    dataCellStyle.BorderRight = BorderStyle.Thin;
                    //边框-上
                    dataCellStyle.BorderTop = BorderStyle.Thin;
                    //自动换行（用于对文本框中每行的文本进行换行） 
                    dataCellStyle.WrapText = true;

                    int iColumns = 1;

                    row = sheet.CreateRow(0);//excel第一行设为列名
                    // Row height is in twentieths of a point, so 18 * 22 = 396 gives about 19.8
                    // points.
                    row.Height = 18 * 22;
                    // Column widths are in 1/256 of a character width. So 12 * 256 = 3072 gives a
                    // column about 12 characters wide, and 22 * 256 below gives about 22.
                    sheet.SetColumnWidth(0, 12 * 256);
                    cell = row.CreateCell(0);
                    // Header cells take dataCellStyle, the style with the 14-point font. The data
                    // rows below take titleCellStyle, which sets no font.
                    cell.CellStyle = dataCellStyle;
                    // GetRow(0).GetCell(0) returns the cell just created, so this is the same as
                    // setting the value through cell.
                    sheet.GetRow(0).GetCell(0).SetCellValue("设备地址");

                    sheet.SetColumnWidth(1, 22 * 256);
                    cell = row.CreateCell(1);
                    cell.CellStyle = dataCellStyle;
                    sheet.GetRow(0).GetCell(1).SetCellValue("测量时间");


                    iColumns = 2;//第一列



                    //v1.61测量温度判断
                    if (this.dataGridView2.Columns[2].Visible == true)
                    {
                        // The third header is added only when grid column 2 is visible, and its
                        // text is copied from that column's HeaderText.
                        sheet.SetColumnWidth(iColumns, 16 * 256);
                        cell = row.CreateCell(iColumns);
                        cell.CellStyle = dataCellStyle;
                        sheet.GetRow(0).GetCell(iColumns).SetCellValue(this.dataGridView2.Columns[2].HeaderText);
                        iColumns++;
                    }

                    // With CurrentPtr at 0 the loop body never runs and the file holds only the
                    // header row. CurrentPtr must not exceed the first dimension of DataStrArr, or
                    // indexing throws and the export ends in the catch block.
                    for (iLen = 0; iLen < this.SignalRecord.CurrentPtr; iLen++)
                    {
                        row = sheet.CreateRow(iLen + 1);
                        row.Height = 18 * 22;

                        // The address comes from the first row of dataGridView2 for every record.
                        // The grid therefore needs at least one row with a non-null value in cell
                        // 0; otherwise an exception ends the export in the catch block.
                        strBuff = this.dataGridView2.Rows[0].Cells[0].Value.ToString();
                        cell = row.CreateCell(0);
                        cell.CellStyle = titleCellStyle;
                        sheet.GetRow(iLen + 1).GetCell(0).SetCellValue(strBuff);

                        iColumns = 0;
                        for (jLen = 0; jLen < 3; jLen++)
                        {
                            cell = row.CreateCell(jLen);
                            cell.CellStyle = titleCellStyle;
                            strBuff = this.SignalRecord.DataStrArr[iLen, jLen];
                            if (jLen == 2)
                            {
                                // Only column 2 gets a unit.
                                strBuff += "m";//v1.61
                            }

                            // SetCellValue with a string stores text, so a value such as "1.25"
                            // becomes the text "1.25m", not a number.
                            sheet.GetRow(iLen + 1).GetCell(jLen).SetCellValue(strBuff);

                        }
                    }

                    // Nothing reaches the file until this call serializes the whole workbook into
                    // fs.
                    workbook.Write(fs);

                    // Only an OK answer opens the folder; Cancel simply leaves the method with the
                    // file complete.
                    if (System.Windows.Forms.MessageBox.Show("EXCEL文件已生成，打开此文件的文件夹？", "文件导出提示:", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)//如果点击“确定”按钮
                    {
                        filedir = System.IO.Path.GetDirectoryName(filePath);
                        // The folder comes from filePath, not from fileName.
                        System.Diagnostics.Process.Start(filedir);
                    }
                }
                catch (System.Exception e)
                {
                    // An exception here, including one from Write, leaves the file partly written
                    // or empty, and the caller is not told.
                    System.Windows.Forms.MessageBox.Show("Exception: " + e.Message);
                }
                finally
                {
                    // The finally block runs on every exit from the try, including the early
                    // return, so the stream is closed before the using block ends.
                    fs.Close();
                    fs.Dispose();
                }

            }

        }

        //20141008增加
        private void RecordAllDataWriteToExcel_English(string fileName, string filePath)
        {

            // This is the English counterpart of the signal export, with up to six optional value
            // columns. Each of the headers from Temperature to Differental pressure is added only
            // when the matching grid column, 2 to 7 of dataGridView2, is visible. Each record's
            // data cells are packed left to right, and a unit is appended by data index.
            int iLen, jLen;
            string strBuff, filedir;

            IRow row;//接口不能直接new,需要下面决定类型v1.28
            ICell cell;
            IWorkbook workbook = null;
            FileStream fs = null;
            ISheet sheet = null;

            using (fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
            {
                // This uses the same extension test as the Chinese export: ".xlsx" is checked
                // first, and the match is case-sensitive.
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                {
                    workbook = new XSSFWorkbook();
                }
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                {
                    workbook = new HSSFWorkbook();
                }

                try
                {
                    if (workbook != null)
                    {
                        sheet = workbook.CreateSheet();
                    }
                    else
                    {
                        return;
                    }

                    //写第一行，此格式在所有cell生成前就生成，避免所有cell都需要设置
                    ICellStyle titleCellStyle = workbook.CreateCellStyle();
                    //水平居中
                    titleCellStyle.Alignment = HorizontalAlignment.Center;
                    //垂直居中
                    titleCellStyle.VerticalAlignment = VerticalAlignment.Center;
                    //边框-下
                    titleCellStyle.BorderBottom = BorderStyle.Thin;
                    //边框-左
                    titleCellStyle.BorderLeft = BorderStyle.Thin;
                    //边框-右
                    titleCellStyle.BorderRight = BorderStyle.Thin;
                    //边框-上
                    titleCellStyle.BorderTop = BorderStyle.Thin;
                    //自动换行（用于对文本框中每行的文本进行换行） 
                    titleCellStyle.WrapText = true;


                    //写数据行,此格式需要单独设置
                    ICellStyle dataCellStyle = workbook.CreateCellStyle();
                    //水平居中
                    dataCellStyle.Alignment = HorizontalAlignment.Center;
                    //垂直居中
                    dataCellStyle.VerticalAlignment = VerticalAlignment.Center;
                    //范例字体
                    IFont CellTitle2 = workbook.CreateFont();
                    CellTitle2.FontName = "宋体";
                    CellTitle2.FontHeightInPoints = 14;
                    dataCellStyle.SetFont(CellTitle2);
                    //边框-下
                    dataCellStyle.BorderBottom = BorderStyle.Thin;
                    //边框-左
                    dataCellStyle.BorderLeft = BorderStyle.Thin;
                    //边框-右
                    dataCellStyle.BorderRight = BorderStyle.Thin;
                    //边框-上
                    dataCellStyle.BorderTop = BorderStyle.Thin;
                    //自动换行（用于对文本框中每行的文本进行换行） 
                    dataCellStyle.WrapText = true;

                    int iColumns = 1;

                    row = sheet.CreateRow(0);//excel第一行设为列名
                    row.Height = 18 * 22;
                    sheet.SetColumnWidth(0, 12 * 256);
                    cell = row.CreateCell(0);
                    cell.CellStyle = dataCellStyle;
                    sheet.GetRow(0).GetCell(0).SetCellValue("Address");

                    sheet.SetColumnWidth(1, 22 * 256);
                    cell = row.CreateCell(1);
                    cell.CellStyle = dataCellStyle;
                    sheet.GetRow(0).GetCell(1).SetCellValue("Measurement Time");


                    iColumns = 2;//第一列



                    //v1.61测量温度判断
                    if (this.dataGridView2.Columns[2].Visible == true)
                    {
                        sheet.SetColumnWidth(iColumns, 16 * 256);
                        cell = row.CreateCell(iColumns);
                        cell.CellStyle = dataCellStyle;
                        // The optional headers here are fixed English strings, not the grid's
                        // HeaderText.
                        sheet.GetRow(0).GetCell(iColumns).SetCellValue("Temperature");
                        iColumns++;
                    }                    
                    
                    //v2.57测量湿度判断
                    if (this.dataGridView2.Columns[3].Visible == true)
                    {
                        // Each optional header takes the next free column. With the Temperature
                        // column hidden and Humidity visible, Humidity is written to column 2.
                        sheet.SetColumnWidth(iColumns, 16 * 256);
                        cell = row.CreateCell(iColumns);
                        cell.CellStyle = dataCellStyle;
                        sheet.GetRow(0).GetCell(iColumns).SetCellValue("Humidity");
                        iColumns++;
                    }

                    //v2.57测量露点判断
                    if (this.dataGridView2.Columns[4].Visible == true)
                    {
                        sheet.SetColumnWidth(iColumns, 16 * 256);
                        cell = row.CreateCell(iColumns);
                        cell.CellStyle = dataCellStyle;
                        sheet.GetRow(0).GetCell(iColumns).SetCellValue("Dew Point");
                        iColumns++;
                    }                

                    //v1.61测量二氧化碳判断
                    if (this.dataGridView2.Columns[5].Visible == true)
                    {
                        sheet.SetColumnWidth(iColumns, 16 * 256);
                        cell = row.CreateCell(iColumns);
                        cell.CellStyle = dataCellStyle;
                        sheet.GetRow(0).GetCell(iColumns).SetCellValue("CO2");
                        iColumns++;
                    }
                
                    //v1.61测量噪音判断
                    if (this.dataGridView2.Columns[6].Visible == true)
                    {
                        sheet.SetColumnWidth(iColumns, 16 * 256);
                        cell = row.CreateCell(iColumns);
                        cell.CellStyle = dataCellStyle;
                        sheet.GetRow(0).GetCell(iColumns).SetCellValue("Noise");
                        iColumns++;
                    }
                
                    //v1.61测量压力判断
                    if (this.dataGridView2.Columns[7].Visible == true)
                    {
                        // The pressure column is wider, at 28 * 256, giving about 28 characters
                        // for its longer header.
                        sheet.SetColumnWidth(iColumns, 28 * 256);
                        cell = row.CreateCell(iColumns);
                        cell.CellStyle = dataCellStyle;
                        sheet.GetRow(0).GetCell(iColumns).SetCellValue("Differental pressure");
                        iColumns++;
                    }


                    // One sheet row is created per record, from row 1 to row CurrentPtr.
                    for (iLen = 0; iLen < this.SignalRecord.CurrentPtr; iLen++)
                    {
                        row = sheet.CreateRow(iLen + 1);
                        row.Height = 18 * 22;

                        strBuff = this.dataGridView2.Rows[0].Cells[0].Value.ToString();
                        cell = row.CreateCell(0);
                        cell.CellStyle = titleCellStyle;
                        sheet.GetRow(iLen + 1).GetCell(0).SetCellValue(strBuff);


                        //v1.61 add
                        iColumns = 0;
                        // Data index jLen is tied to grid column jLen + 1, and iColumns counts the
                        // cells already written, so hidden columns leave no gap. For example, with
                        // grid columns 1, 2 and 5 visible, jLen 0 goes to sheet column 1, jLen 1
                        // goes to column 2 with "℃", and jLen 4 goes to column 3 with "ppm".
                        for (jLen = 0; jLen < 7; jLen++)
                        {
                            if (this.dataGridView2.Columns[jLen + 1].Visible == true)
                            {
                                cell = row.CreateCell(iColumns + 1);
                                cell.CellStyle = titleCellStyle;
                                strBuff = this.SignalRecord.DataStrArr[iLen, jLen];
                                switch (jLen)
                                {
                                    // Units are chosen by data index.
                                    case 1:
                                    // Indexes 1 and 3 get degrees Celsius, matching the
                                    // Temperature and Dew Point headers. Index 0, the time, gets
                                    // no unit.
                                    case 3:
                                        strBuff += "℃";
                                        break;
                                    case 2:
                                        strBuff += "%RH";
                                        break;
                                    case 4:
                                        strBuff += "ppm";
                                        break;
                                    case 5:
                                        strBuff += "dB";
                                        break;
                                    case 6:
                                        strBuff += "Pa";
                                        break;
                                }

                                // As in the other exports, the value is stored as text with its
                                // unit attached.
                                sheet.GetRow(iLen + 1).GetCell(iColumns + 1).SetCellValue(strBuff);
                                iColumns++;
                            }

                        }

                    }

                    workbook.Write(fs);

                    // The prompt text is in English here, and the folder again comes from
                    // filePath.
                    if (System.Windows.Forms.MessageBox.Show("The file has been generated，Open the folder for this file？", "File Export:", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)//如果点击“确定”按钮
                    {
                        filedir = System.IO.Path.GetDirectoryName(filePath);
                        System.Diagnostics.Process.Start(filedir);
                    }
                }
                catch (System.Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("Exception: " + e.Message);
                }
                finally
                {
                    fs.Close();
                    fs.Dispose();
                }

            }

        }

        //20141008增加
        private void TrafficAllDataWriteToExcel(string fileName, string filePath)
        {

            // Exports TrafficRecord with Chinese headers, built the same way as the SignalRecord
            // export. It reads dataGridView3 instead and appends "m3/h" to the third field. Rows
            // run from 1 to TrafficRecord.CurrentPtr, and errors are shown in a message box.
            int iLen, jLen;
            string strBuff, filedir;

            IRow row;//接口不能直接new,需要下面决定类型v1.28
            ICell cell;
            IWorkbook workbook = null;
            FileStream fs = null;
            ISheet sheet = null;

            using (fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
            {
                // ".xlsx" is tested before ".xls" for the same substring reason as in the other
                // exports.
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                {
                    workbook = new XSSFWorkbook();
                }
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                {
                    workbook = new HSSFWorkbook();
                }

                try
                {
                    if (workbook != null)
                    {
                        sheet = workbook.CreateSheet();
                    }
                    else
                    {
                        return;
                    }

                    //写第一行，此格式在所有cell生成前就生成，避免所有cell都需要设置
                    ICellStyle titleCellStyle = workbook.CreateCellStyle();
                    //水平居中
                    titleCellStyle.Alignment = HorizontalAlignment.Center;
                    //垂直居中
                    titleCellStyle.VerticalAlignment = VerticalAlignment.Center;
                    //边框-下
                    titleCellStyle.BorderBottom = BorderStyle.Thin;
                    //边框-左
                    titleCellStyle.BorderLeft = BorderStyle.Thin;
                    //边框-右
                    titleCellStyle.BorderRight = BorderStyle.Thin;
                    //边框-上
                    titleCellStyle.BorderTop = BorderStyle.Thin;
                    //自动换行（用于对文本框中每行的文本进行换行） 
                    titleCellStyle.WrapText = true;


                    //写数据行,此格式需要单独设置
                    ICellStyle dataCellStyle = workbook.CreateCellStyle();
                    //水平居中
                    dataCellStyle.Alignment = HorizontalAlignment.Center;
                    //垂直居中
                    dataCellStyle.VerticalAlignment = VerticalAlignment.Center;
                    //范例字体
                    IFont CellTitle2 = workbook.CreateFont();
                    CellTitle2.FontName = "宋体";
                    CellTitle2.FontHeightInPoints = 14;
                    dataCellStyle.SetFont(CellTitle2);
                    //边框-下
                    dataCellStyle.BorderBottom = BorderStyle.Thin;
                    //边框-左
                    dataCellStyle.BorderLeft = BorderStyle.Thin;
                    //边框-右
                    dataCellStyle.BorderRight = BorderStyle.Thin;
                    //边框-上
                    dataCellStyle.BorderTop = BorderStyle.Thin;
                    //自动换行（用于对文本框中每行的文本进行换行） 
                    dataCellStyle.WrapText = true;

                    int iColumns = 1;

                    row = sheet.CreateRow(0);//excel第一行设为列名
                    row.Height = 18 * 22;
                    sheet.SetColumnWidth(0, 12 * 256);
                    cell = row.CreateCell(0);
                    cell.CellStyle = dataCellStyle;
                    sheet.GetRow(0).GetCell(0).SetCellValue("设备地址");

                    sheet.SetColumnWidth(1, 22 * 256);
                    cell = row.CreateCell(1);
                    cell.CellStyle = dataCellStyle;
                    sheet.GetRow(0).GetCell(1).SetCellValue("测量时间");


                    iColumns = 2;//第一列



                    //流量值列判断
                    if (this.dataGridView3.Columns[2].Visible == true)
                    {
                        // The optional third header is added only when grid column 2 of
                        // dataGridView3 is visible.
                        sheet.SetColumnWidth(iColumns, 16 * 256);
                        cell = row.CreateCell(iColumns);
                        cell.CellStyle = dataCellStyle;
                        sheet.GetRow(0).GetCell(iColumns).SetCellValue("流量值");
                        iColumns++;
                    }



                    // TrafficRecord's CurrentPtr bounds the rows, and 0 gives a header-only sheet.
                    for (iLen = 0; iLen < this.TrafficRecord.CurrentPtr; iLen++)
                    {
                        row = sheet.CreateRow(iLen + 1);
                        row.Height = 18 * 22;

                        // The address cell reads dataGridView3's first row, so that grid needs a
                        // row with a non-null value in cell 0.
                        strBuff = this.dataGridView3.Rows[0].Cells[0].Value.ToString();
                        cell = row.CreateCell(0);
                        cell.CellStyle = titleCellStyle;
                        sheet.GetRow(iLen + 1).GetCell(0).SetCellValue(strBuff);

                        iColumns = 0;
                        for (jLen = 0; jLen < 3; jLen++)
                        {
                            cell = row.CreateCell(jLen);
                            cell.CellStyle = titleCellStyle;
                            strBuff = this.TrafficRecord.DataStrArr[iLen, jLen];
                            if (jLen == 2)
                            {
                                // A flow value of "3.5" is written as the text "3.5m3/h".
                                strBuff += "m3/h";//v1.61
                            }

                            sheet.GetRow(iLen + 1).GetCell(jLen).SetCellValue(strBuff);

                        }
                    }

                    workbook.Write(fs);

                    if (System.Windows.Forms.MessageBox.Show("EXCEL文件已生成，打开此文件的文件夹？", "文件导出提示:", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)//如果点击“确定”按钮
                    {
                        filedir = System.IO.Path.GetDirectoryName(filePath);
                        System.Diagnostics.Process.Start(filedir);
                    }

                }
                catch (System.Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("Exception: " + e.Message);
                }
                finally
                {
                    // The stream is closed here on every exit from the try, including the early
                    // return.
                    fs.Close();
                    fs.Dispose();
                }

            }
        }

        /// <summary>
        /// Walks the control tree depth-first and stores each control's width, height, left, top
        /// and font size in Tag as one '?'-separated string. A 120 by 30 control at (10, 20) with a
        /// 9-point font gets "120?30?10?20?9". Any existing Tag is overwritten. This must run
        /// before ResizeAllControls, which rescales from these values.
        /// </summary>
        public void WriteIn_Tags(Control cons)
        {
            foreach (Control c1 in cons.Controls)
            {
                string VisualParameter = c1.Width.ToString() + "?" + c1.Height.ToString() + "?" + c1.Left.ToString() + "?" + c1.Top.ToString() + "?" + c1.Font.Size.ToString();//把控件的宽，高，离左边界的距离,离顶部边线的距离存入Tag，再把Tag转化为数组保存
                c1.Tag = VisualParameter;
                // The recursion reaches nested containers at any depth, so every descendant gets
                // its own Tag.
                if (c1.Controls.Count > 0)
                {
                    WriteIn_Tags(c1);
                }
            }
        }

        /// <summary>
        /// Scales every tagged control from its stored original geometry, by DX horizontally and DY
        /// vertically. For example, an original width of 120 and left of 10 with DX 1.5 give a
        /// width of 180 and a left of 15, and an original height of 30 with DY 0.8 gives 24.
        /// Controls inside an untagged control are not visited, because the recursion happens only
        /// inside the Tag check.
        /// </summary>
        public void ResizeAllControls(Control cons, double DX, double DY)//根据窗口的伸缩程度，使界面对应控件的尺寸及位置也相应变化。
        {

            foreach (Control c in cons.Controls)
            {
                // Any non-null Tag is parsed as the five-part string from WriteIn_Tags. A Tag set
                // to anything else makes Convert or the array index throw.
                if (c.Tag != null)
                {
                    string[] Parameters = c.Tag.ToString().Split(new char[] { '?' });//把tag里字符转化为字符串再存入数组，c1.Tag等于上面的VisualParameter
                    int OriginalWidth = Convert.ToInt32(Parameters[0]);//返回指定数据类型,Parameters[0]为控件的原始宽度
                    int OriginalHeight = Convert.ToInt32(Parameters[1]);//Parameters[1]为控件的原始高度
                    int OriginalLeft = Convert.ToInt32(Parameters[2]);//Parameters[2]为控件的原始左边线距离窗口左边的距离
                    int OriginalTop = Convert.ToInt32(Parameters[3]);//Parameters[3]为控件的原始顶边线距离窗口上边的距离
                    double OriginalFontSize = Convert.ToDouble(Parameters[4]);//控件文本框里的字体大小
                    // Sizes are always computed from the values stored at tagging time, never from
                    // the current ones, so repeated resizes do not add up rounding errors.
                    c.Width = Convert.ToInt32(OriginalWidth * DX);//根据比例调整控件的大小，Width是系统属性，DX为比例
                    c.Height = Convert.ToInt32(OriginalHeight * DY);
                    c.Left = Convert.ToInt32(OriginalLeft * DX);
                    c.Top = Convert.ToInt32(OriginalTop * DY);
                    // Font scaling uses DX only, and Convert.ToInt32 rounds half to even. A result
                    // of 0 is not a valid size for new Font.
                    int FontSize = Convert.ToInt32(OriginalFontSize * DX);//原字体大小乘以缩放比例
                    // The font is changed only when the form-level scaleX or scaleY is below 1,
                    // rather than by testing the DX and DY arguments. The new font keeps the
                    // control's font name but takes its style from the form's Font. For example,
                    // size 9 with DX 0.5 gives 4.5, which rounds to 4.
                    if (scaleX < 1 || scaleY < 1)//窗体变小时才缩放字体
                        c.Font = new Font(c.Font.Name, FontSize, this.Font.Style);

                    // Children are scaled from their own tagged values with the same factors.
                    // Their Left and Top are relative to the parent, so they scale along with it.
                    if (c.Controls.Count > 0) //如果该控件里有子控件再用嵌套的方式把子控件也缩放掉
                    {
                        ResizeAllControls(c, DX, DY);
                    }
                }

            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // This is standard form disposal. The components container is released only when
            // disposing is true, and the base Form disposal runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
