/*
 * Draws two recorded histories as time-series line charts, level or distance on chart2 and flow on
 * chart3, and zooms a chart's time axis with the mouse wheel. Each display routine reads a
 * record's string table, where column 1 holds a timestamp and column 2 a value. It sets the Y
 * range from the scanned values and the X range from the first and last filled rows, optionally
 * opens a zoom window, then plots every filled row into a series named for the current language.
 * Both display routines read and set AmplifyFlag2. Each wheel handler keeps its own index into
 * deltas, which picks the X tick step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace cyvenia
{
    public partial class 超声波明渠流量计数据采集 : Form
    {
        /// <summary>
        /// Rebuilds chart2 from SignalRecord: axis titles and formats, Y and X ranges, scrollbar,
        /// optional initial zoom, then the points; rows 0 to CurrentPtr-1 are the filled ones.
        /// </summary>
        private void Chart2_Display_Fun()//水位/距离显示
        {
            // While the button shows either of these captions the method leaves the chart as it
            // is.
            if (this.button41.Text == "停止读" || this.button41.Text == "Stop Read")
            {
                return;
            }

            int i;

            float value;
            float DataMin, DataMax;

            // Only Series[0] is cleared here; the named series filled at the end is addressed by
            // name.
            this.chart2.Series[0].Points.Clear();

            this.progressBar2.Visible = false;  //进度条
            this.label417.Visible = false;
            this.chart2.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            this.chart2.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;

            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    this.chart2.ChartAreas["ChartArea1"].AxisX.Title = "时间";
                    // measureMode 0 selects the level title, any other value the distance title;
                    // the English title covers both cases.
                    this.chart2.ChartAreas["ChartArea1"].AxisY.Title = ocfmcpara.measureMode == 0 ? "水位（m）" : "距离（m）";
                    break;
                case "english":
                    this.chart2.ChartAreas["ChartArea1"].AxisX.Title = "Time Axis";
                    this.chart2.ChartAreas["ChartArea1"].AxisY.Title = "Distance/Level（m）";
                    break;
                default:
                    break;
            }

            this.chart2.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "N3";

            this.chart2.Series[0].XValueType = ChartValueType.DateTime;
            this.chart2.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";

            DateTime dtp = System.DateTime.Now;
            //加滚动条//加滚动条//加滚动条//加滚动条
            this.chart2.ChartAreas[0].AxisX.LabelStyle.Angle = -45;

            // An empty record gets one zero point at the current time so the chart is not blank,
            // and no ranges are set.
            if (SignalRecord.CurrentPtr == 0)
            {
                this.chart2.Series[0].Points.AddXY(dtp, 0);
                return;
            }

            // Starting both bounds at 0 keeps 0 inside the Y range, so they can only end equal
            // when every scanned value is 0 or the first row fails to parse.
            DataMax = 0.00f; DataMin = 0.00f;
            // This scans up to Total rather than CurrentPtr and stops at the first row whose value
            // does not parse, so unfilled rows end the scan.
            for (i = 0; i < SignalRecord.Total; i++)
            {
                if (Single.TryParse(SignalRecord.DataStrArr[i, 2], out value) == false)
                    break;
                if (value < DataMin)
                    DataMin = value;
                if (value > DataMax)
                    DataMax = value;
            }

            // A flat record is widened by 1 on each side so the Y range is never zero height, as
            // in the flow chart.
            if (DataMin == DataMax)
            {
                DataMin--;
                DataMax++;
            }
            // Scaling by 1.1 moves each bound 10% away from zero; for values 2.5 and 3.0 the range
            // is 0 to 3.3, and for an all-zero record it is -1.1 to 1.1.
            this.chart2.ChartAreas["ChartArea1"].AxisY.Minimum = DataMin * 1.1f;
            this.chart2.ChartAreas["ChartArea1"].AxisY.Maximum = DataMax * 1.1f;

            // X limits come from the first and last filled rows as OLE Automation dates;
            // DateTime.Parse throws if a timestamp string cannot be read.
            dtp = System.DateTime.Parse(SignalRecord.DataStrArr[0, 1]);
            this.chart2.ChartAreas[0].AxisX.Minimum = dtp.ToOADate();

            dtp = System.DateTime.Parse(SignalRecord.DataStrArr[SignalRecord.CurrentPtr - 1, 1]);
            this.chart2.ChartAreas[0].AxisX.Maximum = dtp.ToOADate();

            this.chart2.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;  //不启用图表区域3D模式

            this.chart2.ChartAreas[0].AxisX.ScrollBar.Enabled = true;
            this.chart2.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.None;  //右下角的按钮显示
            this.chart2.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = false;  //true：滚动条落在图表区域内   false:滚动条落在坐标轴上
            this.chart2.ChartAreas[0].AxisX.ScrollBar.Size = 20;  //滚动条的大小
            //加滚动条//加滚动条//加滚动条//加滚动条

            if (AmplifyFlag2 != "NoAmplify")
            {
                // Any value other than "NoAmplify" is set to "MustAmplify", so the zoom setup
                // below runs on each redraw until the flag is set to "NoAmplify".
                AmplifyFlag2 = "MustAmplify";
                int viewSeconds;
                DateTime Time0 = System.DateTime.Parse(SignalRecord.DataStrArr[0, 1]);
                DateTime Time1 = System.DateTime.Parse(SignalRecord.DataStrArr[SignalRecord.CurrentPtr - 1, 1]);
                TimeSpan span = Time1 - Time0;
                // This adds up the span's parts to get whole seconds, and any fraction is dropped.
                int seconds = span.Seconds + span.Minutes * 60 + span.Hours * 3600 + span.Days * 24 * 3600;

                // With MinSizeType set to Minutes, the user cannot zoom the view below one minute.
                this.chart2.ChartAreas[0].AxisX.ScaleView.MinSize = 1;  //最小可以放大到1分钟，再大就看不到波形了
                this.chart2.ChartAreas[0].AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;	//最小放大单位：分钟
                this.chart2.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = 1;
                this.chart2.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;	//显示单位：秒
                // With fewer than 50 points the view spans the whole record. Otherwise it spans
                // 40 points' worth of time, assuming even spacing.
                if (SignalRecord.CurrentPtr < 50)
                    viewSeconds = seconds;
                else
                    viewSeconds = 40 * seconds / SignalRecord.CurrentPtr;

                // For 200 points spread over 3600 s, the view is 40 * 3600 / 200 = 720 s; for 30
                // points it is the full 3600 s.
                this.chart2.ChartAreas[0].AxisX.ScaleView.Size = viewSeconds * 1.0;	//时间跨度为viewSeconds,
                // The view width is kept in a field alongside the chart.
                chart2ScaleViewSize = viewSeconds;
                this.chart2.ChartAreas[0].AxisX.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;	//显示单位：秒

                // The Second component of 00:01:00 is 0, so this sets Interval to 0.
                this.chart2.ChartAreas[0].AxisX.Interval = System.DateTime.Parse("00:01:00").Second;
                this.chart2.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;	//横坐标刻度间隔：秒

                this.chart2.ChartAreas[0].AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
                this.chart2.ChartAreas[0].AxisX.TitleAlignment = System.Drawing.StringAlignment.Near;// 标题横坐标与竖坐标右下方对齐  遥测数据修改
                this.chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = true;//是否显示网格
                this.chart2.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                this.chart2.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";
                this.chart2.ChartAreas[0].AxisX.LabelStyle.Angle = -45;
            }

            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    // The series name follows the same measureMode choice as the Y title.
                    string seriesName = ocfmcpara.measureMode == 0 ? "水位" : "距离";

                    chart2.Series[seriesName].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;//值类型为DateTime  必须要设置
                    chart2.Series[seriesName].XValueType = ChartValueType.DateTime;
                    chart2.Series[seriesName].IsValueShownAsLabel = false;   //是否在数据点上显示值
                    chart2.Series[seriesName].MarkerStyle = MarkerStyle.Circle;  //数据样式
                    chart2.Series[seriesName].Color = Color.Blue;
                    chart2.Series[seriesName].BorderWidth = 1;

                    // Here float.Parse throws on a value that is not a number, while the English
                    // branch plots such a value as 0.
                    for (i = 0; i < SignalRecord.CurrentPtr; i++)
                    {
                        dtp = System.DateTime.Parse(SignalRecord.DataStrArr[i, 1]);
                        chart2.Series[seriesName].Points.AddXY(dtp, float.Parse(SignalRecord.DataStrArr[i, 2]));
                    }

                    break;
                case "english":
                    this.chart2.Series["Distance"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;//值类型为DateTime  必须要设置
                    this.chart2.Series["Distance"].XValueType = ChartValueType.DateTime;
                    this.chart2.Series["Distance"].IsValueShownAsLabel = false;   //是否在数据点上显示值
                    this.chart2.Series["Distance"].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;  //数据样式
                    this.chart2.Series["Distance"].Color = Color.Blue;
                    this.chart2.Series["Distance"].BorderWidth = 1;

                    for (i = 0; i < SignalRecord.CurrentPtr; i++)
                    {
                        dtp = System.DateTime.Parse(SignalRecord.DataStrArr[i, 1]);
                        // Unparsable values become 0 so that every filled row still produces a
                        // point.
                        if (Single.TryParse(SignalRecord.DataStrArr[i, 2], out value) == false) value = 0;
                        chart2.Series["Distance"].Points.AddXY(dtp, value);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds chart3 from TrafficRecord in the same steps as Chart2_Display_Fun, with flow
        /// titles and the series "流量" or "Traffic".
        /// </summary>
        private void Chart3_Display_Fun()//流量显示
        {
            // The display is skipped while the button shows either of these captions.
            if (this.button51.Text == "停止读" || this.button51.Text == "Stop Read")
            {
                return;
            }

            int i;
            float value;
            float DataMin, DataMax;

            this.chart3.Series[0].Points.Clear();

            this.progressBar3.Visible = false;  //进度条
            this.label517.Visible = false;
            this.chart3.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            this.chart3.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    this.chart3.ChartAreas["ChartArea1"].AxisX.Title = "时间";
                    this.chart3.ChartAreas["ChartArea1"].AxisY.Title = "流量（m³/h）";
                    break;
                case "english":
                    this.chart3.ChartAreas["ChartArea1"].AxisX.Title = "Time Axis";
                    this.chart3.ChartAreas["ChartArea1"].AxisY.Title = "Traffic（m³/h）";
                    break;
                default:
                    break;
            }

            this.chart3.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "N3";

            this.chart3.Series[0].XValueType = ChartValueType.DateTime;
            this.chart3.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";

            DateTime dtp = System.DateTime.Now;
            //加滚动条//加滚动条//加滚动条//加滚动条
            this.chart3.ChartAreas[0].AxisX.LabelStyle.Angle = -45;

            // An empty flow record gets one zero point at the current time and stops before any
            // range is set.
            if (TrafficRecord.CurrentPtr == 0)
            {
                this.chart3.Series[0].Points.AddXY(dtp, 0);
                return;
            }

            DataMax = 0.00f; DataMin = 0.00f;
            // As for chart2, bounds start at 0 and the scan runs to Total, stopping at the first
            // unparsable value.
            for (i = 0; i < TrafficRecord.Total; i++)
            {
                if (Single.TryParse(TrafficRecord.DataStrArr[i, 2], out value) == false)
                    break;
                if (value < DataMin)
                    DataMin = value;
                if (value > DataMax)
                    DataMax = value;
            }

            // A flat record is widened by 1 on each side so the Y range is never zero height.
            if (DataMin == DataMax)
            {
                DataMin--;
                DataMax++;
            }
            // A record whose values run from -2 to 5 gets a Y range of -2.2 to 5.5.
            this.chart3.ChartAreas["ChartArea1"].AxisY.Minimum = DataMin * 1.1f;
            this.chart3.ChartAreas["ChartArea1"].AxisY.Maximum = DataMax * 1.1f;

            dtp = System.DateTime.Parse(TrafficRecord.DataStrArr[0, 1]);
            this.chart3.ChartAreas[0].AxisX.Minimum = dtp.ToOADate();

            dtp = System.DateTime.Parse(TrafficRecord.DataStrArr[TrafficRecord.CurrentPtr - 1, 1]);
            this.chart3.ChartAreas[0].AxisX.Maximum = dtp.ToOADate();

            this.chart3.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;  //不启用图表区域3D模式

            this.chart3.ChartAreas[0].AxisX.ScrollBar.Enabled = true;
            this.chart3.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.None;  //右下角的按钮显示
            this.chart3.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = false;  //true：滚动条落在图表区域内   false:滚动条落在坐标轴上
            this.chart3.ChartAreas[0].AxisX.ScrollBar.Size = 20;  //滚动条的大小
            //加滚动条//加滚动条//加滚动条//加滚动条

            if (AmplifyFlag2 != "NoAmplify")
            {
                // This routine shares AmplifyFlag2 with Chart2_Display_Fun, so setting the flag to
                // "NoAmplify" turns off the zoom setup in both.
                AmplifyFlag2 = "MustAmplify";
                int viewSeconds;
                DateTime Time0 = System.DateTime.Parse(TrafficRecord.DataStrArr[0, 1]);
                DateTime Time1 = System.DateTime.Parse(TrafficRecord.DataStrArr[TrafficRecord.CurrentPtr - 1, 1]);
                TimeSpan span = Time1 - Time0;
                int seconds = span.Seconds + span.Minutes * 60 + span.Hours * 3600 + span.Days * 24 * 3600;

                this.chart3.ChartAreas[0].AxisX.ScaleView.MinSize = 1;  //最小可以放大到1分钟，再大就看不到波形了
                this.chart3.ChartAreas[0].AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;	//最小放大单位：分钟
                this.chart3.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = 1;
                this.chart3.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;	//显示单位：秒
                // Example: 100 rows over 7200 s give 40 * 7200 / 100 = 2880 s of view.
                if (TrafficRecord.CurrentPtr < 50)
                    viewSeconds = seconds;
                else
                    viewSeconds = 40 * seconds / TrafficRecord.CurrentPtr;

                this.chart3.ChartAreas[0].AxisX.ScaleView.Size = viewSeconds * 1.0;	//时间跨度为viewSeconds,
                // The flow chart's view width is kept in its own field.
                chart3ScaleViewSize = viewSeconds;
                this.chart3.ChartAreas[0].AxisX.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;	//显示单位：秒

                // As for chart2, the Second component of 00:01:00 is 0.
                this.chart3.ChartAreas[0].AxisX.Interval = System.DateTime.Parse("00:01:00").Second;
                this.chart3.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;	//横坐标刻度间隔：秒

                this.chart3.ChartAreas[0].AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
                this.chart3.ChartAreas[0].AxisX.TitleAlignment = System.Drawing.StringAlignment.Near;// 标题横坐标与竖坐标右下方对齐  遥测数据修改
                this.chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;//是否显示网格
                this.chart3.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                this.chart3.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";
                this.chart3.ChartAreas[0].AxisX.LabelStyle.Angle = -45;

            }
            switch (ChineseEnglishFlag)
            {
                case "chinese":
                    this.chart3.Series["流量"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;//值类型为DateTime  必须要设置
                    this.chart3.Series["流量"].XValueType = ChartValueType.DateTime;
                    this.chart3.Series["流量"].IsValueShownAsLabel = false;   //是否在数据点上显示值
                    this.chart3.Series["流量"].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;  //数据样式
                    this.chart3.Series["流量"].Color = Color.Blue;
                    this.chart3.Series["流量"].BorderWidth = 1;

                    for (i = 0; i < TrafficRecord.CurrentPtr; i++)
                    {
                        dtp = System.DateTime.Parse(TrafficRecord.DataStrArr[i, 1]);
                        // float.Parse throws on any non-numeric value in the filled rows.
                        chart3.Series["流量"].Points.AddXY(dtp, float.Parse(TrafficRecord.DataStrArr[i, 2]));
                    }

                    break;
                case "english":
                    this.chart3.Series["Traffic"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;//值类型为DateTime  必须要设置
                    this.chart3.Series["Traffic"].XValueType = ChartValueType.DateTime;
                    this.chart3.Series["Traffic"].IsValueShownAsLabel = false;   //是否在数据点上显示值
                    this.chart3.Series["Traffic"].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;  //数据样式
                    this.chart3.Series["Traffic"].Color = Color.Blue;
                    this.chart3.Series["Traffic"].BorderWidth = 1;

                    for (i = 0; i < TrafficRecord.CurrentPtr; i++)
                    {
                        dtp = System.DateTime.Parse(TrafficRecord.DataStrArr[i, 1]);
                        // A value that does not parse is plotted as 0 instead of stopping the
                        // loop.
                        if (Single.TryParse(TrafficRecord.DataStrArr[i, 2], out value) == false) value = 0;
                        chart3.Series["Traffic"].Points.AddXY(dtp, value);
                    }
                    break;
                default:
                    break;
            }
        }



        #region charts抓取投影更改代替ctrl按键放大缩小
        //charts抓取投影更改代替ctrl按键放大缩小

        private void chart1_MouseWheel(object sender, MouseEventArgs e)
        {
            // ScaleView.Size is NaN until a view size has been set, so wheel input does nothing on
            // an unzoomed chart.
            if (double.IsNaN(((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size))
            {
                return;
            }
            // A positive Delta zooms in; zero or a negative Delta zooms out.
            if (e.Delta > 0)
            {
                // Halving stops once the size falls below 0.5; for example 720 becomes 360, then
                // 180.
                if (((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size >= 0.5)
                    ((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size *= 0.5;

                // Convert.ToInt32 rounds the span to the nearest integer before comparing. Below
                // 20 the tick step resets to the first deltas entry; otherwise it moves one entry
                // back.
                if (Convert.ToInt32(((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size) < 20)
                {
                    // From 30, halving gives 15, which is below 20, so the tick step resets to the
                    // first deltas entry.
                    IntervalNow1 = 0;
                    ((Chart)sender).ChartAreas[0].AxisX.Interval = System.DateTime.Parse(deltas[IntervalNow1]).Second;
                }
                else
                {
                    // The index moves one step back on each zoom-in and is clamped at 0.
                    IntervalNow1 -= 1;
                    if (IntervalNow1 < 0) IntervalNow1 = 0;
                    ((Chart)sender).ChartAreas[0].AxisX.Interval = System.DateTime.Parse(deltas[IntervalNow1]).Second;
                }
            }
            else
            {
                // Doubling is allowed only up to 100000, so the size can reach at most 200000.
                if (((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size <= 100000)
                    ((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size *= 2;

                // Unlike the zoom-in branch, this compares the unrounded size with 20.
                if (((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size < 20)
                {
                    IntervalNow1 = 0;
                    ((Chart)sender).ChartAreas[0].AxisX.Interval = System.DateTime.Parse(deltas[IntervalNow1]).Second;
                }
                else
                {
                    IntervalNow1 += 1;
                    // The index is clamped at 8, so deltas must hold at least 9 entries; the
                    // Interval used is the Second component of the parsed entry.
                    if (IntervalNow1 >= 9) IntervalNow1 = 8;
                    ((Chart)sender).ChartAreas[0].AxisX.Interval = System.DateTime.Parse(deltas[IntervalNow1]).Second;
                }
            }
        }


        /// <summary>
        /// Same zoom logic as chart1_MouseWheel, but it keeps its tick-step position in
        /// IntervalNow2, so each handler's index moves independently.
        /// </summary>
        private void chart2_MouseWheel(object sender, MouseEventArgs e)
        {
            if (double.IsNaN(((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size))
            {
                return;
            }
            if (e.Delta > 0)
            {
                if (((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size >= 0.5)
                    ((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size *= 0.5;

                // Convert.ToInt32 rounds the span to the nearest integer before comparing with 20.
                if (Convert.ToInt32(((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size) < 20)
                {
                    // For example, halving 30 gives 15, which rounds to 15 and is below 20, so the
                    // index resets to 0.
                    IntervalNow2 = 0;
                    ((Chart)sender).ChartAreas[0].AxisX.Interval = System.DateTime.Parse(deltas[IntervalNow2]).Second;
                }
                else
                {
                    // Each zoom-in steps the index back by one, and it never goes below 0.
                    IntervalNow2 -= 1;
                    if (IntervalNow2 < 0) IntervalNow2 = 0;
                    ((Chart)sender).ChartAreas[0].AxisX.Interval = System.DateTime.Parse(deltas[IntervalNow2]).Second;
                }
            }
            else
            {
                // Zooming out doubles the size only while it is at most 100000.
                if (((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size <= 100000)
                    ((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size *= 2;

                if (((Chart)sender).ChartAreas[0].AxisX.ScaleView.Size < 20)
                {
                    IntervalNow2 = 0;
                    ((Chart)sender).ChartAreas[0].AxisX.Interval = System.DateTime.Parse(deltas[IntervalNow2]).Second;
                }
                else
                {
                    IntervalNow2 += 1;
                    // The index never goes above 8, the last deltas entry this handler reads.
                    if (IntervalNow2 >= 9) IntervalNow2 = 8;
                    ((Chart)sender).ChartAreas[0].AxisX.Interval = System.DateTime.Parse(deltas[IntervalNow2]).Second;
                }
            }
        }
        #endregion
    }
}
