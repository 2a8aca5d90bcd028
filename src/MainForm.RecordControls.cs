/*
 * Event handlers for a form's record tabs: they page through the alarm, signal and flow record
 * grids, zoom chart axes, save charts as images, filter and check typed page numbers, build
 * data-point tooltips and lock tab switching while a read runs. Page state lives in shared
 * counters: AlarmPageCount and AlarmPageTotal for the alarm grid, and SignalRecord and
 * TrafficRecord for the other two. FocusFlag and TextChangeFlag decide whether the page boxes'
 * TextChanged range checks run. Handlers that set a page box's text in code set these flags around
 * the write. Each page change ends by refilling its grid through the matching fill function.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
#region//分控报警图数据点鼠标滚轮事件//
        /// <summary>
        /// Wheel up halves the visible X span of the chart and wheel down doubles it while it is at
        /// most 100000. It then steps IntervalNow3 through deltas to pick the axis interval: one
        /// step lower when zooming in and one step higher when zooming out, kept within 0..8. If
        /// the span is below 20, the index goes back to 0. For example, a span of 40 zoomed in
        /// becomes 20, which still counts as 20 or more, so the index drops by one. A span of 30
        /// becomes 15, so the index resets to 0.
        /// </summary>
        private void chart3_MouseWheel(object sender, MouseEventArgs e)
        {
           Chart chart = (Chart)sender;
           // A NaN size means no zoom view has been set on the axis yet, so the wheel does nothing
           // until one exists.
           if (Double.IsNaN(chart.ChartAreas[0].AxisX.ScaleView.Size))
           {
               return;
           }
            if (e.Delta > 0)
            {
                // The size is halved only while it is at least 0.5, so it never goes below 0.25.
                if (chart.ChartAreas[0].AxisX.ScaleView.Size >= 0.5)
                    chart.ChartAreas[0].AxisX.ScaleView.Size = chart.ChartAreas[0].AxisX.ScaleView.Size * 0.5;
                // Convert.ToInt32 rounds to the nearest integer, so a span of 19.6 counts as 20
                // here. The zoom-out branch compares the raw double instead.
                if (Convert.ToInt32(chart.ChartAreas[0].AxisX.ScaleView.Size) >= 20)
                {
                    IntervalNow3--;
                    if (IntervalNow3 < 0) IntervalNow3 = 0; 
                    // The interval is only the seconds part of the parsed deltas entry, not the
                    // whole time.
                    chart.ChartAreas[0].AxisX.Interval =
                    System.DateTime.Parse(deltas[IntervalNow3]).Second;
                }
                else
                {
                    IntervalNow3 = 0;
                    chart.ChartAreas[0].AxisX.Interval =
          System.DateTime.Parse(deltas[IntervalNow3]).Second;
                }
            }
            else
            {
                if (chart.ChartAreas[0].AxisX.ScaleView.Size <= 100000)
                    chart.ChartAreas[0].AxisX.ScaleView.Size = chart.ChartAreas[0].AxisX.ScaleView.Size * 2;
                if (chart.ChartAreas[0].AxisX.ScaleView.Size >= 20)
                {
                    IntervalNow3++;
                    // The index is capped at 8, so deltas must hold at least nine entries or this
                    // read throws.
                    if (IntervalNow3 >= 9 ) IntervalNow3 = 8; 
                    chart.ChartAreas[0].AxisX.Interval =
          System.DateTime.Parse(deltas[IntervalNow3]).Second;
                }
                else
                {
                    IntervalNow3 = 0;
                    chart.ChartAreas[0].AxisX.Interval =
         System.DateTime.Parse(deltas[IntervalNow3]).Second;
                }
            }

        }
#endregion
#region//报警数据事件//
        /// <summary>
        /// Goes back one alarm page when the grid view is selected, stopping at page 1. The grid is
        /// scrolled to its last row and refilled even when the page did not change.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            if (radioButton31.Checked)
            {
                if (AlarmPageCount > 1)
                {
                    AlarmPageCount--;
                    // FocusFlag is 1 only while the text is written, so textBox31_TextChanged
                    // checks the new number against 0..AlarmPageTotal. It is then set back to 0.
                    FocusFlag = 1;
                    textBox31.Text = AlarmPageCount.ToString();
                    FocusFlag = 0;
                }
                dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.RowCount - 1;
                dataGridView1_Data_Fill_Fun();
            }


        }

        /// <summary>
        /// In grid mode this moves forward one alarm page, stopping at AlarmPageTotal, then scrolls
        /// to the top and refills. In chart mode (radioButton32) it zooms chart1 in instead.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            if (radioButton31.Checked)
            {

                if (AlarmPageCount < AlarmPageTotal)
                {
                    AlarmPageCount++;
                    FocusFlag = 0;
                    textBox31.Text = AlarmPageCount.ToString();
                    FocusFlag = 0;

                }
                dataGridView1.FirstDisplayedScrollingRowIndex = 0;
                dataGridView1_Data_Fill_Fun();
            }


            if (radioButton32.Checked) //坐标放大
            {
               
                // Each click halves the stored span before applying it. There is no lower bound
                // here.
                chart1ScaleViewSize *=  0.5;
                chart1.ChartAreas[0].AxisX.ScaleView.Size = chart1ScaleViewSize;
         
            }

        }

        /// <summary>
        /// Saves chart1 as a picture when chart mode is selected. The suggested file name is a
        /// language-dependent prefix followed by the dateTimePicker1 value as year, then two-digit
        /// month, day, hour, minute and second.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            if (radioButton32.Checked)
            {
                if (ChineseEnglishFlag == "english") 
                {
                    // ToString("00") sets only a minimum width, so a four-digit year keeps all
                    // four digits.
                    saveFileDialog1.FileName = "Alarm Record_" + dateTimePicker1.Value.Year.ToString("00");
                }
                else
                {
                    saveFileDialog1.FileName = "报警记录_" + dateTimePicker1.Value.Year.ToString("00");
                }
                saveFileDialog1.FileName += dateTimePicker1.Value.Month.ToString("00");
                saveFileDialog1.FileName += dateTimePicker1.Value.Day.ToString("00");
                saveFileDialog1.FileName += dateTimePicker1.Value.Hour.ToString("00");
                saveFileDialog1.FileName += dateTimePicker1.Value.Minute.ToString("00");
                saveFileDialog1.FileName += dateTimePicker1.Value.Second.ToString("00");


                saveFileDialog1.RestoreDirectory = true;


                if (ChineseEnglishFlag == "english") 
                {
                    saveFileDialog1.Filter = "BMP files|*.bmp|JPEG files|*.jpg";
                }
                else
                {
                    saveFileDialog1.Filter = "BMP files|*.bmp|JPEG files|*.jpg";
                }
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                   
                    // FilterIndex is 1-based, so 1 is the BMP entry of the filter string and any
                    // other choice saves as JPEG.
                    if (saveFileDialog1.FilterIndex == 1)
                        chart1.SaveImage(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                    else
                        chart1.SaveImage(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }

            }


        }




        /// <summary>
        /// Goes back one signal page when the grid view is selected. The grid is refilled only if
        /// the page actually changed.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            if (radioButton41.Checked)
            {
                if (SignalRecord.currnetPage > 1)
                {
                    SignalRecord.currnetPage--;
                    // "ProhibitChanges" makes textBox41_TextChanged skip its range check while the
                    // page number is written from code. It is cleared right after.
                    TextChangeFlag = "ProhibitChanges";
                    textBox41.Text = SignalRecord.currnetPage.ToString();
                    TextChangeFlag = "";

                    SignalDataFillwithFilterFun(SignalRecord.currnetPage);
                    // The grid is first scrolled to the top and then to its last row, so the view
                    // ends at the bottom of the refilled page.
                    dataGridView2.FirstDisplayedScrollingRowIndex = 0;
                    dataGridView2.FirstDisplayedScrollingRowIndex = dataGridView2.RowCount - 1;
                }
            }
        }

        /// <summary>
        /// Mirrors button42_Click for the flow records in dataGridView3 and textBox51.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
            if (radioButton51.Checked)
            {
                if (TrafficRecord.currnetPage > 1)
                {
                    TrafficRecord.currnetPage--;
                    TextChangeFlag = "ProhibitChanges";
                    textBox51.Text = TrafficRecord.currnetPage.ToString();
                    TextChangeFlag = "";

                    TrafficDataFillwithFilterFun(TrafficRecord.currnetPage);
                    dataGridView3.FirstDisplayedScrollingRowIndex = 0;
                    dataGridView3.FirstDisplayedScrollingRowIndex = dataGridView3.RowCount - 1;
                }
            }
        }

        /// <summary>
        /// In grid mode this moves forward one signal page, stopping at pageTotal. In chart mode it
        /// halves chart2's stored span, applies it and enables button44. It also lowers
        /// chart2ScaleCount by one without letting it go below 0.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            if (radioButton41.Checked)
            {
                if (SignalRecord.currnetPage < SignalRecord.pageTotal)
                {
                    SignalRecord.currnetPage++;
                    TextChangeFlag = "ProhibitChanges";
                    textBox41.Text = SignalRecord.currnetPage.ToString();
                    TextChangeFlag = "";

                    SignalDataFillwithFilterFun(SignalRecord.currnetPage);
                    dataGridView2.FirstDisplayedScrollingRowIndex = 0;
                }
            }


            if (radioButton42.Checked) //坐标放大
            {

                chart2ScaleViewSize *= 0.5;
                chart2.ChartAreas[0].AxisX.ScaleView.Size = chart2ScaleViewSize;
                button44.Enabled = true;

                if (chart2ScaleCount > 0)
                {
                    chart2ScaleCount--;
                }

            }

        }

        /// <summary>
        /// Mirrors button43_Click for the flow records and chart3, enabling button54 and counting
        /// down chart3ScaleCount.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            if (radioButton51.Checked)
            {
                if (TrafficRecord.currnetPage < TrafficRecord.pageTotal)
                {
                    TrafficRecord.currnetPage++;
                    TextChangeFlag = "ProhibitChanges";
                    textBox51.Text = TrafficRecord.currnetPage.ToString();
                    TextChangeFlag = "";

                    TrafficDataFillwithFilterFun(TrafficRecord.currnetPage);
                    dataGridView3.FirstDisplayedScrollingRowIndex = 0;
                }
            }



            if (radioButton52.Checked) //坐标放大
            {

                chart3ScaleViewSize *= 0.5;
                chart3.ChartAreas[0].AxisX.ScaleView.Size = chart3ScaleViewSize;
                button54.Enabled = true;

                if (chart3ScaleCount > 0)
                {
                    chart3ScaleCount--;
                }

            }

        }



        /// <summary>
        /// Copies one 200-row page of AlarmRocordArr into the first four columns of dataGridView1
        /// and blanks the rows past the last record. The grid must already have at least 200 rows,
        /// and the array must hold every index that is read.
        /// </summary>
        private void dataGridView1_Data_Fill_Fun()
        {
            int i, j;
            // The page is 1-based.
            int currentPageOffset = 200 * (AlarmPageCount - 1);
            // This is the number of records left from the offset onward. With AlarmTotal 450 on
            // page 3 it is 50, so rows 0..49 are filled from records 400..449 and rows 50..199 are
            // blanked.
            int tmpAlarmTotalOffset = AlarmTotal - currentPageOffset;
            // When more than 200 records remain, the bound becomes offset+200, which is at least
            // 200 for any page from 1 up, so every row is filled. For example, with AlarmTotal 450
            // on page 1, 450 remain, the bound becomes 200, and rows 0..199 come from records
            // 0..199.
            if (tmpAlarmTotalOffset > 200)
            {
                tmpAlarmTotalOffset = currentPageOffset + 200;
            }

            for (i = 0; i < 200; i++)
            {
                for (j = 0; j < 4; j++)
                {
                    if (i >= tmpAlarmTotalOffset)
                    {
                        dataGridView1.Rows[i].Cells[j].Value = "";
                    }
                    else
                    {
                        dataGridView1.Rows[i].Cells[j].Value = this.AlarmRocordArr[i + currentPageOffset, j];
                    }
                }
            }
            dataGridView1.Refresh();//刷新视图数据
        }


#endregion
#region//环境 温湿度数据记录事件//     

        /// <summary>
        /// Saves chart2 as BMP or JPEG when chart mode is selected. It builds the file name the
        /// same way as button35_Click, with a temperature and humidity prefix.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {

            if (radioButton42.Checked)
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                if (radioButton42.Checked)
                {
                    if (ChineseEnglishFlag == "english")
                    {
                        saveFileDialog1.FileName = "Temperature and humidity_" + dateTimePicker1.Value.Year.ToString("00");
                    }
                    else
                    {
                        saveFileDialog1.FileName = "温湿度记录_" + dateTimePicker1.Value.Year.ToString("00");
                    }
                    saveFileDialog1.FileName += dateTimePicker1.Value.Month.ToString("00");
                    saveFileDialog1.FileName += dateTimePicker1.Value.Day.ToString("00");
                    saveFileDialog1.FileName += dateTimePicker1.Value.Hour.ToString("00");
                    saveFileDialog1.FileName += dateTimePicker1.Value.Minute.ToString("00");
                    saveFileDialog1.FileName += dateTimePicker1.Value.Second.ToString("00");


                    saveFileDialog1.RestoreDirectory = true;


                    if (ChineseEnglishFlag == "english")
                    {
                        saveFileDialog1.Filter = "BMP files|*.bmp|JPEG files|*.jpg";
                    }
                    else
                    {
                        saveFileDialog1.Filter = "BMP files|*.bmp|JPEG files|*.jpg";
                    }
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                        if (saveFileDialog1.FilterIndex == 1)
                            chart2.SaveImage(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        else
                            chart2.SaveImage(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
            }
        }

        /// <summary>
        /// Filters typed characters for the signal page box. Dots, spaces and minus signs are
        /// turned into '\0', which drops the keystroke. Any other printable character is kept only
        /// if the current text with that character added to the end still parses as a double.
        /// Backspace and other control characters are below ' ' and pass through.
        /// </summary>
        private void textBox41_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = '\0';
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';
            if (e.KeyChar == '-')
                e.KeyChar = '\0';

            //如果第二位是负号，最大只接受4个字符
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox41.MaxLength = 3;
            else
                textBox41.MaxLength = 4;

            if (e.KeyChar > ' ')
            {
                try
                {
                    // The character is tested as if appended at the end, whatever the caret
                    // position, so letters are rejected and digits are accepted.
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }

            }

        }

        /// <summary>
        /// Same key filter as textBox41_KeyPress, applied to the flow page box.
        /// </summary>
        private void textBox51_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = '\0';
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';
            if (e.KeyChar == '-')
                e.KeyChar = '\0';

            //如果第二位是负号，最大只接受4个字符
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox51.MaxLength = 3;
            else
                textBox51.MaxLength = 4;

            if (e.KeyChar > ' ')
            {
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }

            }

        }

        /// <summary>
        /// Clears the signal page box when its number is outside 1..SignalRecord.pageTotal. This
        /// runs only when FocusFlag is 1 and TextChangeFlag is not "ProhibitChanges". For example,
        /// with pageTotal 5, typing 7 empties the box and typing 0 does too.
        /// </summary>
        private void textBox41_TextChanged(object sender, EventArgs e)
        {
            int page = 0;
            if (FocusFlag != 1) return;
            if (TextChangeFlag == "ProhibitChanges")
            {
            }
            else
            {
                if ((textBox41.Text != "") & (textBox41.Text != "-"))
                {
                    // The text is parsed as a float and truncated. Empty text and "-" leave page at
                    // 0, which is out of range.
                    page = (int)float.Parse(textBox41.Text);
                }
                if ((page <= 0) || (page > SignalRecord.pageTotal))
                {
                    textBox41.Text = "";
                }
            }

        }

        /// <summary>
        /// Same check as textBox41_TextChanged against TrafficRecord.pageTotal.
        /// </summary>
        private void textBox51_TextChanged(object sender, EventArgs e)
        {
            int page = 0;
            if (FocusFlag != 1) return;
            if (TextChangeFlag == "ProhibitChanges")
            {
            }
            else
            {
                if ((textBox51.Text != "") & (textBox51.Text != "-"))
                {
                    page = (int)float.Parse(textBox51.Text);
                }
                if ((page <= 0) || (page > TrafficRecord.pageTotal))
                {
                    textBox51.Text = "";
                }
            }

        }
     


        /// <summary>
        /// Opens the signal page box for typing, but only when there is more than one page. The
        /// text is cleared before FocusFlag is set, so the clear does not trigger the range check.
        /// </summary>
        private void textBox41_Click(object sender, EventArgs e)
        {
            if (SignalRecord.pageTotal > 1)
            {
                textBox41.Text = "";
                textBox41.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                textBox41.RightToLeft = RightToLeft.No;
                textBox41.ReadOnly = false;
                FocusFlag = 1;
            }



        }

        /// <summary>
        /// Opens the flow page box for typing. This sets FocusFlag, which enables the range check in
        /// textBox51_TextChanged.
        /// </summary>
        private void textBox51_Click(object sender, EventArgs e)
        {
            if (TrafficRecord.pageTotal > 1)
            {
                textBox51.Text = "";
                textBox51.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                textBox51.RightToLeft = RightToLeft.No;
                textBox51.ReadOnly = false;
                FocusFlag = 1;
            }

        }

 

        /// <summary>
        /// Jumps to a typed signal page when Enter is pressed.
        /// </summary>
        private void textBox41_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter does nothing if the box is empty, there are no pages, or the grid shows no row
            // (FirstDisplayedScrollingRowIndex is -1).
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (string.IsNullOrEmpty(textBox41.Text))
                {
                    return;
                }
                if (SignalRecord.pageTotal < 1) return; //没数据时禁用
                if (dataGridView2.FirstDisplayedScrollingRowIndex < 0)
                {
                    return;
                }

                // TryParse writes straight into SignalRecord.currnetPage, which as an out argument
                // must be a field. On failure the page becomes 1, but the grid is not refilled in
                // that branch.
                if (!int.TryParse(textBox41.Text, out SignalRecord.currnetPage))
                {
                    SignalRecord.currnetPage = 1;
                }
                else
                {
                    // Typed pages are clamped to 1..pageTotal, and the back and forward buttons
                    // are enabled to match. For example, with pageTotal 5, typing 9 gives page 5,
                    // the box shows "5", back is enabled and forward is disabled.
                    if (SignalRecord.currnetPage >= SignalRecord.pageTotal)
                    {
                        // FocusFlag is set to 1 before the box is rewritten, and TextChangeFlag is
                        // not set, so the range check runs on the clamped value and keeps it.
                        FocusFlag = 1;
                        textBox41.Text = SignalRecord.pageTotal.ToString();
                        SignalRecord.currnetPage = SignalRecord.pageTotal;
                        button42.Enabled = true;
                        button43.Enabled = false;
                    }
                    else if (SignalRecord.currnetPage <= 1)
                    {
                        SignalRecord.currnetPage = 1;
                        button42.Enabled = false;
                        button43.Enabled = true;
                    }
                    else
                    {
                        button42.Enabled = true;
                        button43.Enabled = true;

                    }
                    dataGridView2.FirstDisplayedScrollingRowIndex = 0;

                    SignalDataFillwithFilterFun(SignalRecord.currnetPage);


                }

            }

        }

        /// <summary>
        /// Mirrors textBox41_KeyDown for the flow records, dataGridView3 and buttons 52 and 53.
        /// </summary>
        private void textBox51_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (string.IsNullOrEmpty(textBox51.Text))
                {
                    return;
                }
                if (TrafficRecord.pageTotal < 1) return; //没数据时禁用
                if (dataGridView3.FirstDisplayedScrollingRowIndex < 0)
                {
                    return;
                }

                if (!int.TryParse(textBox51.Text, out TrafficRecord.currnetPage))
                {
                    TrafficRecord.currnetPage = 1;
                }
                else
                {
                    if (TrafficRecord.currnetPage >= TrafficRecord.pageTotal)
                    {
                        FocusFlag = 1;
                        textBox51.Text = TrafficRecord.pageTotal.ToString();
                        TrafficRecord.currnetPage = TrafficRecord.pageTotal;
                        button52.Enabled = true;
                        button53.Enabled = false;
                    }
                    else if (TrafficRecord.currnetPage <= 1)
                    {
                        TrafficRecord.currnetPage = 1;
                        button52.Enabled = false;
                        button53.Enabled = true;
                    }
                    else
                    {
                        button52.Enabled = true;
                        button53.Enabled = true;

                    }
                    dataGridView3.FirstDisplayedScrollingRowIndex = 0;

                    TrafficDataFillwithFilterFun(TrafficRecord.currnetPage);


                }

            }

        }


        /// <summary>
        /// Jumps to a typed alarm page on Enter, clamped to 1..AlarmPageTotal, with buttons 32 and
        /// 33 enabled to match, then refills from the top. An empty box keeps the current page.
        /// int.Parse throws on text that is not an integer, so it relies on the KeyPress filter.
        /// </summary>
        private void textBox31_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (AlarmPageCount < 1) return; //没数据时禁用
                if (textBox31.Text != "")
                {
                    AlarmPageCount = int.Parse(textBox31.Text);
                }
                if (AlarmPageCount >= AlarmPageTotal)
                {
                    AlarmPageCount = AlarmPageTotal;
                    FocusFlag = 1;
                    textBox31.Text = AlarmPageTotal.ToString();
                    button32.Enabled = true;
                    button33.Enabled = false;
                }
                else if (AlarmPageCount <= 1)
                {
                    AlarmPageCount = 1;
                    button32.Enabled = false;
                    button33.Enabled = true;
                }
                else
                {
                    button32.Enabled = true;
                    button33.Enabled = true;

                }
                dataGridView1.FirstDisplayedScrollingRowIndex = 0;
                dataGridView1_Data_Fill_Fun();
            }

        }
        /// <summary>
        /// Same key filter as textBox41_KeyPress, applied to the alarm page box.
        /// </summary>
        private void textBox31_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = '\0';
            if (e.KeyChar == ' ')
                e.KeyChar = '\0';
            if (e.KeyChar == '-')
                e.KeyChar = '\0';

            //如果第二位是负号，最大只接受4个字符
            if (((TextBox)sender).Text.IndexOf("-") == -1)
                textBox31.MaxLength = 3;
            else
                textBox31.MaxLength = 4;

            if (e.KeyChar > ' ')
            {
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar.ToString());
                }
                catch
                {
                    e.KeyChar = '\0';
                }

            }

        }
        /// <summary>
        /// Unlike the signal and flow boxes, there is no TextChangeFlag test here, and the lower
        /// bound lets 0 stay. Enter in textBox31_KeyDown then turns 0 into page 1.
        /// </summary>
        private void textBox31_TextChanged(object sender, EventArgs e)
        {
            int page = 0;
            if (FocusFlag != 1) return;
            if ((textBox31.Text != "") & (textBox31.Text != "-"))
            {
                page = (int)float.Parse(textBox31.Text);
            }
            if ((page < 0) || (page > AlarmPageTotal))
            {
                textBox31.Text = "";
            }
        }

        /// <summary>
        /// The test is on AlarmTotal, the record count, not the page count. Unlike the other page
        /// boxes, the text is set right-to-left and the alignment is left unchanged.
        /// </summary>
        private void textBox31_Click(object sender, EventArgs e)
        {
            if (AlarmTotal > 1)
            {
                textBox31.Text = "";
                textBox31.RightToLeft = RightToLeft.Yes;
                textBox31.ReadOnly = false;
                FocusFlag = 1;
            }

        }

        /// <summary>
        /// Checkboxes 5 to 7 clear chart2's zoom state and redraw it, so toggling a series starts
        /// from the unzoomed view.
        /// </summary>
        private void checkBox5_Click(object sender, EventArgs e)
        {
            AmplifyFlag2 = "NoAmplify";
            Chart2_Display_Fun();


        }

        private void checkBox6_Click(object sender, EventArgs e)
        {
            AmplifyFlag2 = "NoAmplify";
            Chart2_Display_Fun();


        }

        private void checkBox7_Click(object sender, EventArgs e)
        {
            AmplifyFlag2 = "NoAmplify";
            Chart2_Display_Fun();



        }

        /// <summary>
        /// Checkboxes 1 to 4 do the same for chart1 through AmplifyFlag1 and Chart1_Display_Fun.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            AmplifyFlag1 = "NoAmplify";
            Chart1_Display_Fun();


        }

        private void checkBox2_Click(object sender, EventArgs e)
        {
            AmplifyFlag1 = "NoAmplify";
            Chart1_Display_Fun();


        }

        private void checkBox3_Click(object sender, EventArgs e)
        {
            AmplifyFlag1 = "NoAmplify";
            Chart1_Display_Fun();


        }

        private void checkBox4_Click(object sender, EventArgs e)
        {
            AmplifyFlag1 = "NoAmplify";
            Chart1_Display_Fun();


        }

        #endregion

        #region//tabControl1 切换控制事件//
        /// <summary>
        /// Blocks switching tabs while any of the three read buttons shows its stop caption in the
        /// current language. The caption text acts as the running-read state.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (ChineseEnglishFlag == "english")
            {
                if ((button31.Text == "Stop Read") || 
                    (button41.Text == "Stop Read") ||  (button51.Text == "Stop Read"))
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if ((button31.Text == "停止读") ||
                    (button41.Text == "停止读") || (button51.Text == "停止读"))
                {
                    e.Cancel = true;
                }
            }


        }

    
        #endregion
      
        #region//DateTimePicker KeyDown事件//


        /// <summary>
        /// Enter in a date picker starts the alarm read. The sender and args passed are null, so
        /// button31_Click must not use them.
        /// </summary>
        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                button31.Focus();
                button31_Click(null, null);
            }

        }

        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                button31.Focus();
                button31_Click(null, null);
            }

        }

        /// <summary>
        /// Pickers 3 and 4 start the signal read through button41_Click in the same way, also
        /// passing null arguments.
        /// </summary>
        private void dateTimePicker3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                button41.Focus();
                button41_Click(null, null);
            }

        }

        private void dateTimePicker4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                button41.Focus();
                button41_Click(null, null);
            }

        }
        #endregion

        #region//Chart显示信息提示函数//

        /// <summary>
        /// Builds the tooltip for a chart1 data point. The X value is converted back from an OLE
        /// Automation date to a time. The point colour names the alarm channel: red is 1, purple is
        /// 2, green is 3 and blue is 4. The Y value is formatted with DOT2 and given "m". A point
        /// of any other colour gets the time and value with no channel label. A language flag other
        /// than the two handled leaves the tooltip text as it was.
        /// </summary>
        private void chart1_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            DateTime dateTime;
            HitTestResult result = chart1.HitTest(e.X, e.Y, ChartElementType.DataPoint);
            if (result.ChartElementType == ChartElementType.DataPoint)  //判断鼠标所在位置是否为端点标记，并做相应操作
            {
                int index = result.PointIndex;   //获得鼠标所在端点的索引
                DataPoint dp = result.Series.Points[index];   //获得鼠标所在的端点
                dateTime = DateTime.FromOADate(dp.XValue);
                switch (ChineseEnglishFlag)
                {
                    case "chinese":      
                        //触发事件显示要在端点上显示的数据信息
                        e.Text = "时间:" + dateTime.ToString() + "\r\n";
                        if (dp.Color == Color.Red)
                        {
                            e.Text = e.Text + "报警通道1:";
                        }
                        if (dp.Color == Color.Purple)
                        {
                            e.Text = e.Text + "报警通道2:";
                        }
                        if (dp.Color == Color.Green)
                        {
                            e.Text = e.Text + "报警通道3:";
                        }
                        if (dp.Color == Color.Blue)
                        {
                            e.Text = e.Text + "报警通道4:";
                        }
                        e.Text = e.Text + dp.YValues[0].ToString(DOT2) + "m";
                        break;

                    case "english":
                        e.Text = "Time:" + dateTime.ToString() + "\r\n";
                        if (dp.Color == Color.Red)
                        {
                            e.Text = e.Text + "Alarm channel 1:";
                        }
                        if (dp.Color == Color.Purple)
                        {
                            e.Text = e.Text + "Alarm channel 2:";
                        }
                        if (dp.Color == Color.Green)
                        {
                            e.Text = e.Text + "Alarm channel 3:";
                        }
                        if (dp.Color == Color.Blue)
                        {
                            e.Text = e.Text + "Alarm channel 4:";
                        }
                        e.Text = e.Text + dp.YValues[0].ToString(DOT2) + "m";
                        break;

                    default:
                        break;

                }

            }
        }





        /// <summary>
        /// Gives chart2 tooltips only for blue points. The label reads level when
        /// ocfmcpara.measureMode is 0 and distance otherwise, and the value is in metres.
        /// </summary>
        private void chart2_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            string m_distance;
            String valueLabel;
            DateTime dateTime;
            HitTestResult result = chart2.HitTest(e.X, e.Y, ChartElementType.DataPoint);
            if (result.ChartElementType == ChartElementType.DataPoint)  //判断鼠标所在位置是否为端点标记，并做相应操作
            {
         

                int index = result.PointIndex;   //获得鼠标所在端点的索引
                DataPoint dp = result.Series.Points[index];   //获得鼠标所在的端点
                dateTime = DateTime.FromOADate(dp.XValue);
                m_distance = "0";
          
                switch (ChineseEnglishFlag)
                {
                    case "chinese":
                    if (ocfmcpara.measureMode == 0)
                    {
                            valueLabel = "水位:";
                    }
                    else
                    {
                            valueLabel = "距离:";
                    }
                        if (dp.Color == Color.Blue)
                        {
                            m_distance = dp.YValues[0].ToString(DOT2) + "m";
                            e.Text = "时间:" + dateTime.ToString() + "\r\n" + valueLabel + m_distance;
                        }

                        break;

                    case "english":
                        if (dp.Color == Color.Blue)
                        {
                            m_distance = dp.YValues[0].ToString(DOT2) + "m";
                            e.Text = "Time:" + dateTime.ToString() + "\r\n" + (ocfmcpara.measureMode == 0 ? "Level:" : "Distance:") + m_distance;
                        }
                        break;

                    default:
                        break;

                }

            }
     
        }

        /// <summary>
        /// Gives chart3 tooltips only for blue points, showing the time and the flow value in m³/h.
        /// </summary>
        private void chart3_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            string m_distance;
            DateTime dateTime;
            HitTestResult result = chart3.HitTest(e.X, e.Y, ChartElementType.DataPoint);
            if (result.ChartElementType == ChartElementType.DataPoint)  //判断鼠标所在位置是否为端点标记，并做相应操作
            {
                int index = result.PointIndex;   //获得鼠标所在端点的索引
                DataPoint dp = result.Series.Points[index];   //获得鼠标所在的端点
                dateTime = DateTime.FromOADate(dp.XValue);
            
                m_distance = "0";
     
                switch (ChineseEnglishFlag)
                {
                    case "chinese":
                        if (dp.Color == Color.Blue)
                        {
                            m_distance = dp.YValues[0].ToString(DOT2) + "m³/h";
                            e.Text = "时间:" + dateTime.ToString() + "\r\n流量:" + m_distance;
                        }

                        break;

                    case "english":
                        if (dp.Color == Color.Blue)
                        {
                            m_distance = dp.YValues[0].ToString(DOT2) + "m³/h";
                            e.Text = "Time:" + dateTime.ToString() + "\r\nTraffic:" + m_distance;
                        }
                        break;

                    default:
                        break;

                }

            }


        }





        #endregion

        #region//Label 切换事件//////////
        /// <summary>
        /// Resets labels 34 to 37 to white backgrounds with black text, so that only the label
        /// clicked next is highlighted.
        /// </summary>
        private void label34_37_BackColor_Fill_Fun()
        {
            label34.BackColor = System.Drawing.Color.White;
            label35.BackColor = System.Drawing.Color.White;
            label36.BackColor = System.Drawing.Color.White;
            label37.BackColor = System.Drawing.Color.White;

            label34.ForeColor = System.Drawing.Color.Black;
            label35.ForeColor = System.Drawing.Color.Black;
            label36.ForeColor = System.Drawing.Color.Black;
            label37.ForeColor = System.Drawing.Color.Black;
        }
        /// <summary>
        /// Highlights this label and sets chart1's minimum zoom unit to months. Labels 35, 36 and
        /// 37 set days, hours and minutes in the same way.
        /// </summary>
        private void label34_Click(object sender, EventArgs e)
        {
            label34_37_BackColor_Fill_Fun();
            label34.ForeColor = System.Drawing.Color.White;
            label34.BackColor = System.Drawing.Color.OliveDrab;

            chart1.ChartAreas[0].AxisX.ScaleView.MinSizeType = DateTimeIntervalType.Months;


        }

        private void label35_Click(object sender, EventArgs e)
        {
            label34_37_BackColor_Fill_Fun();
            label35.ForeColor = System.Drawing.Color.White;
            label35.BackColor = System.Drawing.Color.OliveDrab;

            chart1.ChartAreas[0].AxisX.ScaleView.MinSizeType = DateTimeIntervalType.Days;

        }

        private void label36_Click(object sender, EventArgs e)
        {
            label34_37_BackColor_Fill_Fun();
            label36.ForeColor = System.Drawing.Color.White;
            label36.BackColor = System.Drawing.Color.OliveDrab;

            chart1.ChartAreas[0].AxisX.ScaleView.MinSizeType = DateTimeIntervalType.Hours;

        }

        private void label37_Click(object sender, EventArgs e)
        {
            label34_37_BackColor_Fill_Fun();
            label37.ForeColor = System.Drawing.Color.White;
            label37.BackColor = System.Drawing.Color.OliveDrab;

            chart1.ChartAreas[0].AxisX.ScaleView.MinSizeType = DateTimeIntervalType.Minutes;

        }

        #endregion
    }
}
