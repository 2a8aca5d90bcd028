/*
 * Starts, stops and saves reads of three kinds of meter records (alarm, level and flow), each with
 * its own grid, progress bar, read button and save button. A click on a read button first looks at
 * its caption: while it reads "Stop Read" or "停止读", the click only sets that kind's read flag to
 * "stop". Otherwise the handler checks the port, resets that record's counters and grid, turns the
 * button into a stop button, sets the read flag to "SerialRead" and puts a starting number in
 * MainStepBuff. The save buttons share one file dialog, and the file's extension picks the Excel
 * format.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace cyvenia
{
    /// <summary>Reading the alarm, level and flow records, and saving them to Excel.</summary>
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// The caption doubles as the read state; a caption written anywhere else must match one of
        /// these two strings, or a click on a running read starts a new one instead of stopping it.
        /// </summary>
        private bool ReadingCaptionFun(Button button)
        {
            return button.Text == "停止读" || button.Text == "Stop Read";
        }

        private void RecordReadStartFun(Button readButton, Button saveButton, ProgressBar bar, Label percent)
        {
            bar.Value = 0;
            bar.Visible = true;
            percent.Text = ChineseEnglishFlag == "english" ? "reading 0%" : "已读取 0%";
            percent.Visible = true;
            // The shared disable runs first, and the read button is enabled again afterwards so
            // that it stays clickable as the stop control; in the other order, no button could
            // stop the read.
            All_Button_DisEnable_Fun();
            readButton.Text = ChineseEnglishFlag == "english" ? "Stop Read" : "停止读";
            readButton.ForeColor = Color.Red;
            readButton.Enabled = true;
            // Saving stays off while a read is filling the grid.
            saveButton.Enabled = false;
            PrioritySendFlag = "need";
        }

        /// <summary>The read buttons' captions after a read that the meter or the link ended; the alarm read ends too.</summary>
        private void RecordReadCaptionResetFun()
        {
            // All three captions go back together, whichever read ended. Only the flow read's bar
            // and label (progressBar3, label517) are hidden here, and the alarm flag is set to
            // "SerialRead_ok" in every case.
            bool english = ChineseEnglishFlag == "english";
            button31.Text = english ? "Read Records" : "读报警";
            button41.Text = english ? "Read Records" : "读记录";
            button51.Text = english ? "Read Records" : "读记录";
            button31.ForeColor = button41.ForeColor = button51.ForeColor = Color.Black;
            AlarmSerialReadFlag = "SerialRead_ok";
            progressBar3.Visible = false;
            label517.Visible = false;
        }

        /// <summary>读报警 / 停止读 (also called from the date pickers' Enter key).</summary>
        private void button31_Click(object sender, EventArgs e)
        {
            byte start, stop;
            if (ReadingCaptionFun(button31))
            {
                // Only the flag changes here; this handler changes no caption.
                AlarmSerialReadFlag = "stop";
                return;
            }
            if (ComPortCheckFun() == 1) return;
            // Empty, non-numeric or out-of-range text (over 255, or negative) falls back to 1 for
            // the start and 255 for the stop.
            if (!byte.TryParse(textBox3.Text, out start)) start = 1;
            if (!byte.TryParse(textBox4.Text, out stop)) stop = 255;
            AlarmRecordStartNumber = start;
            AlarmRecordStopNumber = stop;
            // byte minus byte is computed as int; for example, start 10 and stop 20 give 11
            // records to query.
            AlarmRecord.QueryAlarmTotal = stop - start + 1;
            AlarmRecord.CurrentPtr = 0;
            AlarmRecord.errCode = 0;
            dataGridView1.Rows.Clear();
            // With the length at 0, button34 has nothing to save until new rows arrive.
            AlarmRecord.DataStrArrLength = 0;
            label318.Visible = false;
            RecordReadStartFun(button31, button34, progressBar1, label317);
            AlarmSerialReadFlag = "SerialRead";
            MainStepBuff = 720;
        }

        /// <summary>读记录 / 停止读 of the level records.</summary>
        private void button41_Click(object sender, EventArgs e)
        {
            if (ReadingCaptionFun(button41))
            {
                SignalSerialReadFlag = "stop";
                return;
            }
            if (ComPortCheckFun() == 1) return;
            // The query window is taken from the two date pickers as they stand at the click.
            SignalRecord.startStampQuery = dateTimePicker3.Value;
            SignalRecord.stopStampQuery = dateTimePicker4.Value;
            SignalRecord.CurrentPtr = 0;
            SignalRecord.OneFrameRecordCount = 0;
            SignalRecord.errCode = 0;
            SignalRecord.errType = 0;
            Add300ms = 0;
            dataGridView2.Rows.Clear();
            label418.Visible = false;
            RecordReadStartFun(button41, button44, progressBar2, label417);
            SignalSerialReadFlag = "SerialRead";
            MainStepBuff = 831;
        }

        /// <summary>读记录 / 停止读 of the flow records.</summary>
        private void button51_Click(object sender, EventArgs e)
        {
            if (ReadingCaptionFun(button51))
            {
                TrafficSerialReadFlag = "stop";
                return;
            }
            if (ComPortCheckFun() == 1) return;
            TrafficRecord.startStampQuery = dateTimePicker5.Value;
            TrafficRecord.stopStampQuery = dateTimePicker6.Value;
            TrafficRecord.CurrentPtr = 0;
            TrafficRecord.OneFrameRecordCount = 0;
            TrafficRecord.errCode = 0;
            TrafficRecord.errType = 0;
            Add300ms = 0;
            dataGridView3.Rows.Clear();
            label518.Visible = false;
            RecordReadStartFun(button51, button54, progressBar3, label517);
            TrafficSerialReadFlag = "SerialRead";
            MainStepBuff = 941;
        }

        /// <summary>
        /// Returns null when the dialog is not closed with OK. The name is cleared first, so no
        /// earlier file name is offered.
        /// </summary>
        private string AskExcelFileNameFun()
        {
            saveFileDialog1.Filter = "Excel 2003 (*.xls)|*.xls|Excel 2007 (*.xlsx)|*.xlsx";
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return null;
            return saveFileDialog1.FileName;
        }

        /// <summary>保存记录 of the alarm records.</summary>
        private void button34_Click(object sender, EventArgs e)
        {
            // With no alarm rows, no dialog is shown.
            if (AlarmRecord.DataStrArrLength == 0) return;
            string name = AskExcelFileNameFun();
            // The same name serves as the file to write and as the path whose folder may be
            // opened.
            if (name != null) AlarmRecordDataWriteToExcel(name, name);
        }

        /// <summary>保存记录 of the level records in the table view; 缩小 (zoom out) in the chart view.</summary>
        private void button44_Click(object sender, EventArgs e)
        {
            if (radioButton42.Checked)
            {
                // In chart view each click doubles the visible X width, for example 60 then 120
                // then 240, and counts the step in chart2ScaleCount.
                chart2ScaleViewSize *= 2;
                chart2.ChartAreas[0].AxisX.ScaleView.Size = chart2ScaleViewSize;
                chart2ScaleCount++;
                return;
            }
            // A save needs both a moved read pointer and at least one grid row.
            if (SignalRecord.CurrentPtr == 0 || dataGridView2.Rows.Count == 0) return;
            string name = AskExcelFileNameFun();
            if (name != null) RecordAllDataWriteToExcel(name, name);
        }

        /// <summary>保存记录 of the flow records in the table view; 缩小 (zoom out) in the chart view.</summary>
        private void button54_Click(object sender, EventArgs e)
        {
            if (radioButton52.Checked)
            {
                chart3ScaleViewSize *= 2;
                chart3.ChartAreas[0].AxisX.ScaleView.Size = chart3ScaleViewSize;
                chart3ScaleCount++;
                return;
            }
            if (TrafficRecord.CurrentPtr == 0 || dataGridView3.Rows.Count == 0) return;
            string name = AskExcelFileNameFun();
            if (name != null) TrafficAllDataWriteToExcel(name, name);
        }

        /// <summary>The alarm rows shown in the table (AlarmRecord.DataStrArr) to an .xls or .xlsx file.</summary>
        private void AlarmRecordDataWriteToExcel(string fileName, string filePath)
        {
            IWorkbook workbook;
            // ".xlsx" is tested before ".xls" because ".xls" is also found inside ".xlsx". A match
            // at position 0 or no match at all returns without writing anything and without a
            // message.
            if (fileName.IndexOf(".xlsx") > 0)
                workbook = new XSSFWorkbook();
            else if (fileName.IndexOf(".xls") > 0)
                workbook = new HSSFWorkbook();
            else
                return;

            ISheet sheet = workbook.CreateSheet();
            IRow row = sheet.CreateRow(0);
            for (int j = 0; j < 4; j++)
            {
                // Widths are in 1/256 of a character: 10 characters for the first column and 30
                // for the other three. The headers are the grid's first four column titles.
                sheet.SetColumnWidth(j, (j == 0 ? 10 : 30) * 256);
                row.CreateCell(j).SetCellValue(dataGridView1.Columns[j].HeaderText);
            }
            for (int i = 0; i < AlarmRecord.DataStrArrLength; i++)
            {
                // Data starts at row 1 because row 0 holds the headers; there are at most 256
                // rows, the size of DataStrArr.
                row = sheet.CreateRow(i + 1);
                for (int j = 0; j < 4; j++)
                {
                    row.CreateCell(j).SetCellValue(AlarmRecord.DataStrArr[i, j]);
                }
            }
            // FileMode.Create replaces an existing file of that name.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
            {
                workbook.Write(fs);
            }
            if (MessageBox.Show("EXCEL文件已生成，打开此文件的文件夹？", "文件导出提示:", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Process.Start on a directory path opens that folder in the shell.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(filePath));
            }
        }
    }
}
