/*
 * Switches the history and alarm-record pages of the form between a table view and a chart view,
 * and draws the alarm chart for the first page. Each radio-button handler hides one set of
 * controls and shows the other. It also relabels the shared buttons in the language held in
 * ChineseEnglishFlag, enlarges and bolds the chosen radio button, and moves the progress bar and
 * its label to suit the view. The chart handlers then call a display routine. Chart1_Display_Fun
 * reads alarm rows from AlarmRecord.DataStrArr and plots them into up to four channel series of
 * chart1. radioButton32_Click sets radioBoxClickFlag to "prohibit" only around that call, which
 * lets the routine pre-tick the channel check boxes before plotting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        //*********************以下是顶端选项区按键函数
        #region 以下是采集历史数据菜单按键函数
        private void radioButton31_Click(object sender, EventArgs e)//采集历史数据表格
        {
            // Table view of the first page: the chart, its four channel check boxes and the paging
            // and import controls are hidden, and only the grid and button34 are made visible;
            // button33 and button35 still get new captions below while staying hidden.
            chart1.Visible = false;
            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;
            checkBox4.Visible = false;

            label34.Visible = false;
            label35.Visible = false;
            label36.Visible = false;
            label37.Visible = false;
            button32.Visible = false;
            textBox31.Visible = false;
            label316.Visible = false;
            button33.Visible = false;
            button35.Visible = false;

            dataGridView1.Visible = true;
            button34.Visible = true;

            // A value of ChineseEnglishFlag other than "chinese" or "english" matches no case, so
            // captions, fonts and positions are then left unchanged.
            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    {
                        button33.Text = "下一页";
                        button34.Text = "保存记录";
                        button35.Text = "导入记录";

                        // In Chinese mode the font sizes are multiplied by scaleX * scaleY; for
                        // example with scaleX 1.25 and scaleY 1.2 the chosen button gets 14 * 1.5
                        // = 21 points and the other 12 * 1.5 = 18.
                        radioButton31.Font = new Font("幼圆", (float)(14 * scaleX * scaleY), FontStyle.Bold);
                        radioButton32.Font = new Font("幼圆", (float)(12 * scaleX * scaleY), FontStyle.Regular);
                        //为了更好的适应网络屏，位置变更
                        progressBar1.Left = 110;
                        progressBar1.Top = 361;
                        progressBar1.Width = 490;
                        progressBar1.Height = 22;
                        // Only the Chinese branch places progressBar1 and label317 for the table
                        // view; the English branch leaves them wherever they were last put.
                        label317.Left = 280;
                        label317.Top = 340;

                        if (ChineseEnglishFlag == "english")
                        { label317.Text = "Read 0%"; }
                        else
                        { label317.Text = "已读取 0%"; }

                        // The label gets the AppWorkspace background here, while the chart views
                        // of the alarm pages give their matching labels a white background.
                        label317.ForeColor = Color.DarkGreen;
                        label317.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
                        break;
                    }
                case "english":
                    {
                        button33.Text = "Next";
                        button34.Text = "Save";
                        button35.Text = "Input";

                        // In English mode the font sizes stay fixed at 14 and 12 points and are
                        // not scaled by scaleX and scaleY.
                        radioButton31.Font = new Font("幼圆", 14, FontStyle.Bold);
                        radioButton32.Font = new Font("幼圆", 12, FontStyle.Regular);
                        break;
                    }
            }
        }
        /// <summary>
        /// Chart view of the first page: the grid and all its buttons and paging controls are
        /// hidden and chart1 with the four channel check boxes is shown; button33 to button35 get
        /// zoom and chart-save captions while hidden.
        /// </summary>
        private void radioButton32_Click(object sender, EventArgs e)//采集历史数据图表
        {
            dataGridView1.Visible = false;
            button32.Visible = false;
            button33.Visible = false;
            button34.Visible = false;
            button35.Visible = false;
            textBox31.Visible = false;
            label316.Visible = false;

            chart1.Visible = true;
            checkBox1.Visible = true;
            checkBox2.Visible = true;
            checkBox3.Visible = true;
            checkBox4.Visible = true;

            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    {
                        button33.Text = "放  大";
                        button34.Text = "缩  小";
                        button35.Text = "图表保存";
                        break;
                    }
                case "english":
                    {
                        button33.Text = "Amplify";
                        button34.Text = "Reduce";
                        button35.Text = "Chart Save";
                        break;
                    }
            }
            // These fonts sit outside the language switch, so in this view they are scaled by
            // scaleX * scaleY in both languages.
            radioButton31.Font = new Font("幼圆", (float)(12 * scaleX * scaleY), FontStyle.Regular);
            radioButton32.Font = new Font("幼圆", (float)(14 * scaleX * scaleY), FontStyle.Bold);

            // Chart1_Display_Fun presets the channel check boxes from comboBox31 or from the grid
            // only while this flag is "prohibit"; setting it back to "allow" afterwards means a
            // call of the routine from anywhere else keeps the user's own ticks.
            radioBoxClickFlag = "prohibit";
            Chart1_Display_Fun();
            radioBoxClickFlag = "allow";
        }
        #endregion

        #region 以下是历史报警记录菜单按键函数
        /// <summary>
        /// Table view of the page with dataGridView2: the grid, the paging box and its buttons are
        /// shown, while chart2 and its three check boxes are hidden.
        /// </summary>
        private void radioButton41_Click(object sender, EventArgs e)//历史报警记录表格
        {
            dataGridView2.Visible = true;
            chart2.Visible = false;
            checkBox410.Visible = false;
            checkBox411.Visible = false;
            checkBox412.Visible = false;
            //隐藏绿色进度条的碎片
            label34.Visible = false;
            label35.Visible = false;
            label36.Visible = false;
            label37.Visible = false;

            button42.Visible = true;
            textBox41.Visible = true;
            label416.Visible = true;
            button43.Visible = true;
            button44.Visible = true;
            // button45 stays hidden in this view although it is relabelled below.
            button45.Visible = false;
            button55.Visible = false;

            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    {
                        button43.Text = "下一页";
                        button44.Text = "保存记录";
                        button45.Text = "导入记录";
                        break;
                    }
                case "english":
                    {
                        button43.Text = "Next Page";
                        button44.Text = "Save Records";
                        button45.Text = "Input Records";
                        break;
                    }
            }

            // These fonts use fixed sizes in both languages, unlike the scaled fonts of the first
            // page.
            radioButton41.Font = new Font("幼圆", 14, FontStyle.Bold);
            radioButton42.Font = new Font("幼圆", 12, FontStyle.Regular);
            //为了更好的适应网络屏，位置变更
            progressBar2.Left = 110;
            progressBar2.Top = 361;
            progressBar2.Width = 490;
            progressBar2.Height = 22;
            // Table views place the progress bar at top 361 and its label at top 340; the matching
            // chart handler moves both lower, to 561 and 540, and widens the bar to 540.
            label417.Left = 280;
            label417.Top = 340;
            label417.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
        }
        /// <summary>
        /// Same layout as the dataGridView2 handler, applied to the page with dataGridView3,
        /// chart3, its three check boxes, button52 to button55, progressBar3 and label517.
        /// </summary>
        private void radioButton51_Click(object sender, EventArgs e)//历史报警记录表格
        {
            dataGridView3.Visible = true;
            chart3.Visible = false;
            checkBox510.Visible = false;
            checkBox511.Visible = false;
            checkBox512.Visible = false;

            button52.Visible = true;
            textBox51.Visible = true;
            label516.Visible = true;
            button53.Visible = true;
            button54.Visible = true;
            // button55, which gets the import caption below, stays hidden in this view.
            button55.Visible = false;
            button55.Visible = false;

            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    {
                        button53.Text = "下一页";
                        button54.Text = "保存记录";
                        button55.Text = "导入记录";
                        break;
                    }
                case "english":
                    {
                        button53.Text = "Next Page";
                        button54.Text = "Save Records";
                        button55.Text = "Input Records";
                        break;
                    }
            }

            radioButton51.Font = new Font("幼圆", 14, FontStyle.Bold);
            radioButton52.Font = new Font("幼圆", 12, FontStyle.Regular);
            //为了更好的适应网络屏，位置变更
            progressBar3.Left = 110;
            progressBar3.Top = 361;
            progressBar3.Width = 490;
            progressBar3.Height = 22;
            label517.Left = 280;
            label517.Top = 340;
            label517.BackColor = Color.FromKnownColor(KnownColor.AppWorkspace);
        }

        /// <summary>
        /// Chart view of the dataGridView2 page: the grid and its paging, save and import controls
        /// are hidden and chart2 is shown; the buttons get zoom and chart-save captions, and the
        /// three check boxes keep whatever visibility they had.
        /// </summary>
        private void radioButton42_Click(object sender, EventArgs e)//历史报警记录图表
        {
            dataGridView2.Visible = false;
            chart2.Visible = true;
            button42.Visible = false;
            textBox41.Visible = false;
            label416.Visible = false;
            button43.Visible = false;
            button44.Visible = false;
            button45.Visible = false;

            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    {
                        button43.Text = "放  大";
                        button44.Text = "缩  小";
                        button45.Text = "图表保存";
                        break;
                    }
                case "english":
                    {
                        button43.Text = "Amplify";
                        button44.Text = "Reduce";
                        button45.Text = "Chart Save";
                        break;
                    }
            }

            radioButton41.Font = new Font("幼圆", 12, FontStyle.Regular);
            radioButton42.Font = new Font("幼圆", 14, FontStyle.Bold);
            // The bar and label move lower and the bar widens compared with the table view, and
            // the label background becomes white; the table handler moves them back.
            progressBar2.Left = 80;
            progressBar2.Top = 561;
            progressBar2.Width = 540;
            progressBar2.Height = 22;
            label417.Left = 270;
            label417.Top = 540;
            label417.BackColor = Color.White;
            
            // The chart is redrawn each time this view is chosen, after the layout has been set.
            Chart2_Display_Fun();
        }
        /// <summary>
        /// Same as the chart2 handler, for the page with dataGridView3, chart3, button52 to
        /// button55, progressBar3 and label517.
        /// </summary>
        private void radioButton52_Click(object sender, EventArgs e)//历史报警记录图表
        {
            dataGridView3.Visible = false;
            chart3.Visible = true;
            button52.Visible = false;
            textBox51.Visible = false;
            label516.Visible = false;
            button53.Visible = false;
            button54.Visible = false;
            button55.Visible = false;

            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    {
                        button53.Text = "放  大";
                        button54.Text = "缩  小";
                        button55.Text = "图表保存";
                        break;
                    }
                case "english":
                    {
                        button53.Text = "Amplify";
                        button54.Text = "Reduce";
                        button55.Text = "Chart Save";
                        break;
                    }
            }
            radioButton51.Font = new Font("幼圆", 12, FontStyle.Regular);
            radioButton52.Font = new Font("幼圆", 14, FontStyle.Bold);
            progressBar3.Left = 80;
            progressBar3.Top = 561;
            progressBar3.Width = 540;
            progressBar3.Height = 22;
            label517.Left = 270;
            label517.Top = 540;
            label517.BackColor = Color.White;
            
            // Chart3_Display_Fun runs after the layout changes, each time this chart view is
            // chosen.
            Chart3_Display_Fun();
        }
        #endregion

        /// <summary>
        /// Rebuilds the four series of chart1 from the alarm records. It clears all points, may
        /// preset the channel check boxes, and then either adds one zero point at the current time
        /// or sets the axis ranges from AlarmRecord.DataStrArr and adds one point per matching
        /// record. The zero point is used when the grid is empty, no channel is ticked or
        /// AlarmRecord.Total is zero. In each record, column 1 holds the channel text, column 2 the
        /// timestamp and column 3 the alarm value.
        /// </summary>
        private void Chart1_Display_Fun()
        {
            int i, j, PointsCount, temp1, temp2, temp3, temp4, recordsPresent;
            float fTemp1, dataMin, value, spanSeconds, alarmValue;
            string channelText;
            string[,] DataTable = new string[200, 4];     //总共读入200组4个数据

            // Nothing is redrawn while button31 shows its stop caption in either language.
            if (button31.Text == "停止读" || button31.Text == "Stop Read")
                return;
            // Nothing is drawn either while the grid has no columns yet.
            if (dataGridView1.Columns.Count < 1)
                return;

            // The series are cleared by index 0 to 3, so chart1 must hold at least four series;
            // without clearing, points from the previous draw would remain and the new ones would
            // be added to them.
            for (i = 0; i < 4; i++)
                chart1.Series[i].Points.Clear();
            //初始化相关参数
            for (i = 0; i < AlarmRecord.DataStrArrLength; i++)
            {
                // The loop indexes grid rows by the record count, so the grid must hold at least
                // AlarmRecord.DataStrArrLength rows and that count must not exceed the 200 rows of
                // DataTable.
                for (j = 0; j < 4; j++)
                {
                    DataTable[i, j] = dataGridView1.Rows[i].Cells[j].ToString();//【4】数据表代表 时间数据报警
                }
            }

            //******以下判断是否有报警值
            PointsCount = dataGridView1.Rows.Count;

            if (radioBoxClickFlag == "prohibit")//此标志以允许单选框产生执行动作，所以要为Chart1_Display_Fun函数判断一次是否有所报
            {
                // SelectedIndex 1 to 4 ticks exactly that one channel; index 0, -1 or any larger
                // value falls to the default case, which ticks every channel that appears in the
                // grid.
                switch (comboBox31.SelectedIndex)
                {
                    case 1:
                        {
                            checkBox1.Checked = true;
                            checkBox2.Checked = false;
                            checkBox3.Checked = false;
                            checkBox4.Checked = false;
                            break;
                        }
                    case 2:
                        {
                            checkBox1.Checked = false;
                            checkBox2.Checked = true;
                            checkBox3.Checked = false;
                            checkBox4.Checked = false;
                            break;
                        }
                    case 3:
                        {
                            checkBox1.Checked = false;
                            checkBox2.Checked = false;
                            checkBox3.Checked = true;
                            checkBox4.Checked = false;
                            break;
                        }
                    case 4:
                        {
                            checkBox1.Checked = false;
                            checkBox2.Checked = false;
                            checkBox3.Checked = false;
                            checkBox4.Checked = true;
                            break;
                        }
                    default:
                        {
                            temp1 = 0;
                            temp2 = 0;
                            temp3 = 0;
                            temp4 = 0;
                            for (i = 0; i < PointsCount; i++)
                            {
                                // A row marks channel n when its channel text in cell 1 contains
                                // the digit n anywhere; for example "Channel 3" marks only the
                                // third channel.
                                channelText = dataGridView1.Rows[i].Cells[1].Value.ToString();

                                if (channelText.IndexOf("1") != -1)
                                { temp1 = 1; }
                                if (channelText.IndexOf("2") != -1)
                                { temp2 = 1; }
                                if (channelText.IndexOf("3") != -1)
                                { temp3 = 1; }
                                if (channelText.IndexOf("4") != -1)
                                { temp4 = 1; }
                            }

                            // Boxes for channels found in no row are cleared, so the scan replaces
                            // earlier ticks rather than adding to them.
                            if (temp1 == 1)
                            { checkBox1.Checked = true; }
                            else
                            {
                                checkBox1.Checked = false;
                            }
                            if (temp2 == 1)
                            { checkBox2.Checked = true; }
                            else
                            {
                                checkBox2.Checked = false;
                            }
                            if (temp3 == 1)
                            { checkBox3.Checked = true; }
                            else
                            {
                                checkBox3.Checked = false;
                            }
                            if (temp4 == 1)
                            { checkBox4.Checked = true; }
                            else
                            {
                                checkBox4.Checked = false;
                            }
                            break;
                        }
                }
            }

            //设定显示折线图的显示区域
            if (PointsCount == 0)
            {
                // With an empty grid the first series gets one point of value 0 at the current
                // time, so the date axis has a point to show.
                chart1.ChartAreas["ChartArea1"].AxisX.Title = "时间";
                chart1.ChartAreas["ChartArea1"].AxisY.Title = "值";
                chart1.Series[0].XValueType = ChartValueType.DateTime;
                chart1.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";
                DateTime time = System.DateTime.Now;
                chart1.ChartAreas[0].AxisX.LabelStyle.Angle = -45;                              //以下先赋值无数据的图表
                chart1.Series[0].Points.AddXY(time, 0);
            }
            else
            {
                // Once the grid has rows, the read progress bar and its label are hidden before
                // drawing.
                progressBar1.Visible = false;
                label317.Visible = false;

                chart1.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.LightGray;
                chart1.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.LightGray;

                switch (ChineseEnglishFlag)
                {
                    case "chinese":
                        {
                            chart1.ChartAreas["ChartArea1"].AxisX.Title = "时间";
                            chart1.ChartAreas["ChartArea1"].AxisY.Title = "报警值";
                            break;
                        }
                    case "english":
                        {
                            chart1.ChartAreas["ChartArea1"].AxisX.Title = "Time Axis";
                            chart1.ChartAreas["ChartArea1"].AxisY.Title = "Alarm Value";
                            break;
                        }
                }
                // Y labels show three decimals, and X labels show full date and time turned 45
                // degrees.
                chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "N3";
                chart1.Series[0].XValueType = ChartValueType.DateTime;
                chart1.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";
                DateTime time = System.DateTime.Now;
                chart1.ChartAreas[0].AxisX.LabelStyle.Angle = -45;//以下先赋值无数据的图表

                // temp1 to temp4 now hold the check box states as 0 or 1 instead of the grid scan
                // results.
                if (checkBox1.Checked)
                { temp1 = 1; }
                else
                { temp1 = 0; }
                if (checkBox2.Checked)
                { temp2 = 1; }
                else
                { temp2 = 0; }
                if (checkBox3.Checked)
                { temp3 = 1; }
                else
                { temp3 = 0; }
                if (checkBox4.Checked)
                { temp4 = 1; }
                else
                { temp4 = 0; }

                // recordsPresent mirrors whether AlarmRecord.Total is nonzero.
                if (AlarmRecord.Total != 0)
                { recordsPresent = 1; }
                else
                { recordsPresent = 0; }

                // temp2 is reused as the number of ticked channels; for example boxes 1 and 3
                // ticked give 1 + 0 + 1 + 0 = 2. With no ticked box or no records, only the
                // placeholder point at the current time is drawn.
                temp2 = temp1 + temp2 + temp3 + temp4;
                if ((temp2 == 0) || (recordsPresent == 0) || (AlarmRecord.Total == 0))
                {
                    chart1.Series[0].Points.AddXY(time, 0);

                }
                else//此时将数据组赋值
                {//设定显示区域参数
                    fTemp1 = 0.0f;
                    dataMin = 0.0f;
                    // The scan stops at the first value in column 3 that does not parse, so later
                    // records do not widen the range. Example: values 2.5, -1 and 4 give dataMin
                    // -1 and fTemp1 4, hence a Y axis from -1.1 to 4.4; values 3 and 5 give 0 to
                    // 5.5.
                    for (i = 0; i < AlarmRecord.DataStrArrLength; i++)
                    {
                        if (float.TryParse(AlarmRecord.DataStrArr[i, 3], out value) == false)
                        {
                            break;
                        }
                        if (value < dataMin)
                        {
                            dataMin = value;
                        }
                        if (value > fTemp1)
                        {
                            fTemp1 = value;
                        }
                    }
                    // The Y range is the data range widened by 10% on each side. Both ends start
                    // at 0, so the range always includes zero and the minimum is never above zero.
                    chart1.ChartAreas["ChartArea1"].AxisY.Minimum = dataMin * 1.1f;
                    chart1.ChartAreas["ChartArea1"].AxisY.Maximum = fTemp1 * 1.1f;

                    time = System.DateTime.Parse(AlarmRecord.DataStrArr[0, 2]);
                    // The X axis spans from the timestamp in column 2 of the first row to that of
                    // the last row read, so the rows are taken to be in time order; any entry that
                    // DateTime.Parse rejects throws here.
                    chart1.ChartAreas[0].AxisX.Minimum = time.ToOADate();
                    time = System.DateTime.Parse(AlarmRecord.DataStrArr[AlarmRecord.DataStrArrLength - 1, 2]);
                    chart1.ChartAreas[0].AxisX.Maximum = time.ToOADate();

                    // The X scroll bar is placed outside the plot area, with size 20 and no arrow
                    // buttons.
                    chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;
                    chart1.ChartAreas[0].AxisX.ScrollBar.Enabled = true;
                    chart1.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.None;
                    chart1.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = false;
                    chart1.ChartAreas[0].AxisX.ScrollBar.Size = 20;

                    // timeA and timeB parse the first and last timestamps again to get their
                    // difference ts.
                    DateTime timeA = System.DateTime.Parse(AlarmRecord.DataStrArr[0, 2].ToString());
                    DateTime timeB = System.DateTime.Parse(AlarmRecord.DataStrArr[AlarmRecord.DataStrArrLength - 1, 2].ToString());
                    TimeSpan ts = timeB - timeA;

                    // The zoom window is set only when AmplifyFlag1 is not "NoAmplify", and the
                    // flag is then set to "MustAmplify"; with "NoAmplify" the X axis keeps the
                    // full range set above.
                    if (AmplifyFlag1 != "NoAmplify")
                    {
                        AmplifyFlag1 = "MustAmplify";
                        timeA = System.DateTime.Parse(AlarmRecord.DataStrArr[0, 2].ToString());
                        timeB = System.DateTime.Parse(AlarmRecord.DataStrArr[AlarmRecord.DataStrArrLength - 1, 2].ToString());
                        ts = timeB - timeA;
                        // This is the whole span between first and last record in seconds.
                        spanSeconds = ts.Seconds + 60 * ts.Minutes + 3600 * ts.Hours + 86400 * ts.Days;     //此数据代表ts对应的秒数
                        chart1.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = 1;
                        chart1.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Minutes;
                        // Example: a first record at 10:00:00 and a last at 12:30:00 give ts of 2
                        // h 30 min and spanSeconds 9000; with 150 records the window is the full
                        // 9000 s, and with 400 records it is 200 * 9000 / 400 = 4500 s.
                        if (AlarmRecord.DataStrArrLength < 200)
                        {
                            fTemp1 = spanSeconds;
                        }
                        else
                        {
                            // With 200 or more records the visible window is scaled to roughly 200
                            // records' worth of time.
                            fTemp1 = 200 * spanSeconds / AlarmRecord.DataStrArrLength;
                            //fTemp1 设置要显示的ScaleView范围   
                        }
                        // The view cannot shrink below one minute, and one small scroll step is at
                        // least one minute.
                        chart1.ChartAreas[0].AxisX.ScaleView.MinSize = 1;
                        chart1.ChartAreas[0].AxisX.ScaleView.MinSizeType = DateTimeIntervalType.Minutes;

                        // The window size is in seconds because SizeType is set to Seconds next;
                        // the same value is also kept in the field chart1ScaleViewSize.
                        chart1.ChartAreas[0].AxisX.ScaleView.Size = fTemp1;
                        chart1ScaleViewSize = fTemp1;
                        chart1.ChartAreas[0].AxisX.ScaleView.SizeType = DateTimeIntervalType.Seconds;
                        chart1.ChartAreas[0].AxisX.Interval = DateTime.Parse("00:01:00").Second;
                        chart1.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Seconds;
                        //添加坐标等显示属性
                        chart1.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;//设定Y轴显示信息分栏
                        chart1.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Near;
                        chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                        chart1.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";
                        chart1.ChartAreas[0].AxisX.LabelStyle.Angle = -45;
                        chart1.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;//设定Y轴显示信息分栏
                        chart1.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Near;
                        chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                        chart1.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";
                        chart1.ChartAreas[0].AxisX.LabelStyle.Angle = -45;//添加坐标等显示属性
                    }

                    // Series are looked up by display name, which differs per language, so
                    // chart1's series names must match the active language; each series is drawn
                    // as a line with circle markers in its own colour.
                    switch (ChineseEnglishFlag)
                    {
                        case "chinese":
                            {
                                chart1.Series["报警通道1"].ChartType = SeriesChartType.Line;
                                chart1.Series["报警通道1"].XValueType = ChartValueType.DateTime;
                                chart1.Series["报警通道1"].IsValueShownAsLabel = false;
                                chart1.Series["报警通道1"].MarkerStyle = MarkerStyle.Circle;
                                chart1.Series["报警通道1"].Color = Color.Red;
                                chart1.Series["报警通道1"].BorderWidth = 1;

                                chart1.Series["报警通道2"].ChartType = SeriesChartType.Line;
                                chart1.Series["报警通道2"].XValueType = ChartValueType.DateTime;
                                chart1.Series["报警通道2"].IsValueShownAsLabel = false;
                                chart1.Series["报警通道2"].MarkerStyle = MarkerStyle.Circle;
                                chart1.Series["报警通道2"].Color = Color.Purple;
                                chart1.Series["报警通道2"].BorderWidth = 1;
                                // This X interval is set after the one in the zoom block, so it is
                                // the value in effect when the chart draws.
                                chart1.ChartAreas["ChartArea1"].AxisX.Interval = DateTime.Parse("0:0").Second;

                                chart1.Series["报警通道3"].ChartType = SeriesChartType.Line;
                                chart1.Series["报警通道3"].XValueType = ChartValueType.DateTime;
                                chart1.Series["报警通道3"].IsValueShownAsLabel = false;
                                chart1.Series["报警通道3"].MarkerStyle = MarkerStyle.Circle;
                                chart1.Series["报警通道3"].Color = Color.Green;
                                chart1.Series["报警通道3"].BorderWidth = 1;

                                chart1.Series["报警通道4"].ChartType = SeriesChartType.Line;
                                chart1.Series["报警通道4"].XValueType = ChartValueType.DateTime;
                                chart1.Series["报警通道4"].IsValueShownAsLabel = false;
                                chart1.Series["报警通道4"].MarkerStyle = MarkerStyle.Circle;
                                chart1.Series["报警通道4"].Color = Color.Blue;
                                chart1.Series["报警通道4"].BorderWidth = 1;
                                alarmValue = 0f;

                                // Records are plotted in array order, each at the time in column
                                // 2.
                                for (i = 0; i < AlarmRecord.DataStrArrLength; i++)
                                {
                                    time = System.DateTime.Parse(AlarmRecord.DataStrArr[i, 2]);
                                    // A value that does not parse is plotted as 0, as in the
                                    // English branch.
                                    if (float.TryParse(AlarmRecord.DataStrArr[i, 3], out alarmValue) == false)
                                    {
                                        alarmValue = 0.0f;
                                    }
                                    // Here a record goes to a channel when column 1 holds the
                                    // channel name, as in the English branch.
                                    if (checkBox1.Checked & (AlarmRecord.DataStrArr[i, 1].IndexOf("报警通道1") != -1))
                                    {
                                        // The four checks are independent: a record whose column 1
                                        // holds more than one channel name goes to each matching
                                        // series, and an unticked channel gets no points even when
                                        // it has records.
                                        chart1.Series["报警通道1"].Points.AddXY(time, alarmValue);
                                    }
                                    if (checkBox2.Checked & (AlarmRecord.DataStrArr[i, 1].IndexOf("报警通道2") != -1))
                                    {
                                        chart1.Series["报警通道2"].Points.AddXY(time, alarmValue);
                                    }
                                    if (checkBox3.Checked & (AlarmRecord.DataStrArr[i, 1].IndexOf("报警通道3") != -1))
                                    {
                                        chart1.Series["报警通道3"].Points.AddXY(time, alarmValue);
                                    }
                                    if (checkBox4.Checked & (AlarmRecord.DataStrArr[i, 1].IndexOf("报警通道4") != -1))
                                    {
                                        chart1.Series["报警通道4"].Points.AddXY(time, alarmValue);
                                    }
                                }
                                break;
                            }
                        // This branch repeats the Chinese one with English series names and
                        // matches column 1 against "Channel 1" to "Channel 4".
                        case "english":
                            {
                                chart1.Series["Alarm Channel 1"].ChartType = SeriesChartType.Line;
                                chart1.Series["Alarm Channel 1"].XValueType = ChartValueType.DateTime;
                                chart1.Series["Alarm Channel 1"].IsValueShownAsLabel = false;
                                chart1.Series["Alarm Channel 1"].MarkerStyle = MarkerStyle.Circle;
                                chart1.Series["Alarm Channel 1"].Color = Color.Red;
                                chart1.Series["Alarm Channel 1"].BorderWidth = 1;

                                chart1.Series["Alarm Channel 2"].ChartType = SeriesChartType.Line;
                                chart1.Series["Alarm Channel 2"].XValueType = ChartValueType.DateTime;
                                chart1.Series["Alarm Channel 2"].IsValueShownAsLabel = false;
                                chart1.Series["Alarm Channel 2"].MarkerStyle = MarkerStyle.Circle;
                                chart1.Series["Alarm Channel 2"].Color = Color.Purple;
                                chart1.Series["Alarm Channel 2"].BorderWidth = 1;
                                // As in the Chinese branch, this X interval replaces the one set
                                // in the zoom block.
                                chart1.ChartAreas["ChartArea1"].AxisX.Interval = DateTime.Parse("0:0").Second;

                                chart1.Series["Alarm Channel 3"].ChartType = SeriesChartType.Line;
                                chart1.Series["Alarm Channel 3"].XValueType = ChartValueType.DateTime;
                                chart1.Series["Alarm Channel 3"].IsValueShownAsLabel = false;
                                chart1.Series["Alarm Channel 3"].MarkerStyle = MarkerStyle.Circle;
                                chart1.Series["Alarm Channel 3"].Color = Color.Green;
                                chart1.Series["Alarm Channel 3"].BorderWidth = 1;

                                chart1.Series["Alarm Channel 4"].ChartType = SeriesChartType.Line;
                                chart1.Series["Alarm Channel 4"].XValueType = ChartValueType.DateTime;
                                chart1.Series["Alarm Channel 4"].IsValueShownAsLabel = false;
                                chart1.Series["Alarm Channel 4"].MarkerStyle = MarkerStyle.Circle;
                                chart1.Series["Alarm Channel 4"].Color = Color.Blue;
                                chart1.Series["Alarm Channel 4"].BorderWidth = 1;

                                for (i = 0; i < AlarmRecord.DataStrArrLength; i++)
                                {
                                    time = System.DateTime.Parse(AlarmRecord.DataStrArr[i, 2]);
                                    if (float.TryParse(AlarmRecord.DataStrArr[i, 3], out alarmValue) == false)
                                    {
                                        alarmValue = 0.0f;
                                    }
                                    // Matching is by substring, so any channel text containing
                                    // "Channel 1" counts for the first series.
                                    if (checkBox1.Checked & (AlarmRecord.DataStrArr[i, 1].IndexOf("Channel 1") != -1))
                                    {
                                        chart1.Series["Alarm Channel 1"].Points.AddXY(time, alarmValue);
                                    }
                                    if (checkBox2.Checked & (AlarmRecord.DataStrArr[i, 1].IndexOf("Channel 2") != -1))
                                    {
                                        chart1.Series["Alarm Channel 2"].Points.AddXY(time, alarmValue);
                                    }
                                    if (checkBox3.Checked & (AlarmRecord.DataStrArr[i, 1].IndexOf("Channel 3") != -1))
                                    {
                                        chart1.Series["Alarm Channel 3"].Points.AddXY(time, alarmValue);
                                    }
                                    if (checkBox4.Checked & (AlarmRecord.DataStrArr[i, 1].IndexOf("Channel 4") != -1))
                                    {
                                        chart1.Series["Alarm Channel 4"].Points.AddXY(time, alarmValue);
                                    }
                                }
                                break;
                            }
                    }
                }
            }
        }
    }
}
