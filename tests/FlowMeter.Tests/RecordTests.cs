/*
 * Drives the alarm, level and flow record tabs of the form against a MeterStandIn server that is
 * fed from meter-data.txt and reached over the network. Each test builds a fresh server and
 * FormHost in the constructor and tears both down in Dispose, so no state carries over between
 * tests. The Read helper selects a tab, sets a one-day date range when given pickers, clicks the
 * read button and pumps messages until the caption changes back. The tests then check grid rows,
 * chart points, status labels, exported workbook rows or the last function the server received.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MeterStub;
using NPOI.SS.UserModel;
using Xunit;

namespace FlowMeter.Tests
{
    /// <summary>Reading the alarm, level and flow records from the stand-in (45, 75 and 75 records: several 30-record frames).</summary>
    public class RecordTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own server, and the data file fixes the 45 alarm records and
        /// 75 level and flow records that the assertions count on.
        /// </summary>
        private readonly MeterStandIn meter = new MeterStandIn(FormHost.DataFile("meter-data.txt"));
        private readonly FormHost host;

        public RecordTests()
        {
            // Start(0) returns the port that was actually bound, and the form connects to that
            // port, so the server has to be running before ConnectNetwork is called.
            int port = meter.Start(0);
            host = new FormHost();
            host.ConnectNetwork(port);
        }

        public void Dispose()
        {
            // The host is disposed while the server is still running, and the server is stopped
            // only afterwards.
            host.Dispose();
            meter.Stop();
        }

        /// <summary>
        /// The tab argument is the tabControl1 page index (1 alarms, 2 level, 3 flow here). A null
        /// startPicker leaves the date pickers untouched, which the alarm read relies on because it
        /// is bounded by textBox3 and textBox4. The stop picker is set one day after start, so new
        /// DateTime(2024, 5, 1) reads from May 1 to May 2.
        /// </summary>
        private DataGridView Read(int tab, string button, string startPicker, string stopPicker, DateTime start, string grid)
        {
            host.Get<TabControl>("tabControl1").SelectedIndex = tab;
            if (startPicker != null)
            {
                host.Get<DateTimePicker>(startPicker).Value = start;
                host.Get<DateTimePicker>(stopPicker).Value = start.AddDays(1);
            }
            host.Click(button);
            // The caption must change to 停止读 right after the click, which proves a read started;
            // the pump then waits up to 10000 ms for it to change again, marking the end of the
            // read.
            Assert.Equal("停止读", host.Text(button));
            Assert.True(host.PumpUntil(() => host.Text(button) != "停止读", 10000));
            return host.Get<DataGridView>(grid);
        }

        /// <summary>
        /// NPOI's WorkbookFactory opens both .xls and .xlsx files. This returns the first three
        /// cells of a zero-based row on the first sheet, where row 0 is the header. A missing row
        /// or a non-string cell throws, which fails the test.
        /// </summary>
        private string[] ExportedRow(string file, int row)
        {
            using (FileStream fs = File.OpenRead(file))
            {
                IRow r = WorkbookFactory.Create(fs).GetSheetAt(0).GetRow(row);
                return new[] { r.GetCell(0).StringCellValue, r.GetCell(1).StringCellValue, r.GetCell(2).StringCellValue };
            }
        }

        [Fact]
        public void AlarmRecordsAreReadToTheEnd()
        {
            // With textBox3 and textBox4 left alone, the read covers the whole alarm log, so all
            // 45 rows must arrive and the read must carry on past the first frame.
            DataGridView grid = Read(1, "button31", null, null, default(DateTime), "dataGridView1");
            Assert.Equal(45, grid.Rows.Count);
            Assert.Equal("报警记录读取完成。", host.Text("label31"));
            Assert.Equal("001", grid.Rows[0].Cells[0].Value);
            Assert.Equal("2024-05-01 06:00:00", grid.Rows[0].Cells[2].Value);
            // button34 must be enabled once the read has filled the grid.
            Assert.True(host.Get<Button>("button34").Enabled);
        }

        [Fact]
        public void AlarmChartDrawsTheRowsOfARangedReadAndZoomsOnTheWheel()
        {
            // textBox3 and textBox4 bound the alarm read by record number, so 5 to 14 inclusive
            // gives 10 records, and the chart must plot every one of them.
            host.Get<TextBox>("textBox3").Text = "5";
            host.Get<TextBox>("textBox4").Text = "14";
            Read(1, "button31", null, null, default(DateTime), "dataGridView1");
            // radioButton32 switches the alarm tab from the grid to the chart.
            host.Click("radioButton32");
            var chart = host.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1");
            int points = 0;
            foreach (var s in chart.Series) points += s.Points.Count;
            Assert.Equal(10, points);
            // The axis maximum is compared as an OLE Automation date to six decimal places; 1e-6
            // of a day is about 0.086 s, so the maximum must sit on 14:01 almost exactly.
            Assert.Equal(new DateTime(2024, 5, 1, 14, 1, 0).ToOADate(), chart.ChartAreas[0].AxisX.Maximum, 6);
            double size = chart.ChartAreas[0].AxisX.ScaleView.Size;
            // OnMouseWheel is protected, so it is invoked through reflection; a delta of 120 is
            // one forward notch, and the visible X range must halve.
            typeof(Control).GetMethod("OnMouseWheel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, 100, 100, 120) });
            Assert.Equal(size / 2, chart.ChartAreas[0].AxisX.ScaleView.Size);
        }

        [Fact]
        public void AlarmChartAfterANoDataAnswerIsEmpty()
        {
            // A full read first fills the grid and the chart data, so the empty answer that
            // follows has earlier points to replace.
            Read(1, "button31", null, null, default(DateTime), "dataGridView1");
            // Records 46 to 60 lie past the 45 that are stored, so the meter answers with no data
            // and the grid ends up empty.
            host.Get<TextBox>("textBox3").Text = "46";
            host.Get<TextBox>("textBox4").Text = "60";
            Assert.Empty(Read(1, "button31", null, null, default(DateTime), "dataGridView1").Rows);
            host.Click("radioButton32");
            var chart = host.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1");
            // After the empty answer, the four series together hold exactly one point, at Y 0 in
            // the first series, and none of the earlier read's points.
            Assert.Equal(0, chart.Series[0].Points[0].YValues[0]);
            Assert.Equal(1, chart.Series[0].Points.Count + chart.Series[1].Points.Count + chart.Series[2].Points.Count + chart.Series[3].Points.Count);
        }

        [Fact]
        public void AlarmChartInEnglishDrawsEachRecordAsALinePointOfItsChannel()
        {
            // SwitchLanguage(1) selects the English layout, where the idle caption is Read
            // Records, so the wait looks for that text instead of using Read.
            host.SwitchLanguage(1);
            host.Get<TabControl>("tabControl1").SelectedIndex = 1;
            host.Click("button31");
            Assert.True(host.PumpUntil(() => host.Text("button31") == "Read Records", 10000));
            host.Click("radioButton32");
            int points = 0;
            foreach (var s in host.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1").Series)
            {
                // Every series must be drawn as a line, and together the series hold one point per
                // alarm record.
                Assert.Equal(System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line, s.ChartType);
                points += s.Points.Count;
            }
            Assert.Equal(45, points);
        }

        [Fact]
        public void LevelRecordsAreReadToTheEnd()
        {
            DataGridView grid = Read(2, "button41", "dateTimePicker3", "dateTimePicker4", new DateTime(2024, 5, 1), "dataGridView2");
            // SignalRecord.CurrentPtr counts the records received; 75 shows that the read
            // continued to the last record, whose 20:20 time sits in row 74.
            Assert.Equal(75, host.Get<int>("SignalRecord", "CurrentPtr"));
            Assert.Equal("2024-05-01 08:00:00", grid.Rows[0].Cells[1].Value);
            Assert.Equal("2024-05-01 20:20:00", grid.Rows[74].Cells[1].Value);
        }

        [Fact]
        public void FlowRecordsAreReadToTheEndInEnglish()
        {
            host.SwitchLanguage(1);
            host.Get<TabControl>("tabControl1").SelectedIndex = 3;
            host.Get<DateTimePicker>("dateTimePicker5").Value = new DateTime(2024, 5, 1);
            host.Get<DateTimePicker>("dateTimePicker6").Value = new DateTime(2024, 5, 2);
            host.Click("button51");
            // In English the running caption is Stop Read rather than 停止读, which is why this test
            // does its own clicking and waiting.
            Assert.Equal("Stop Read", host.Text("button51"));
            Assert.True(host.PumpUntil(() => host.Text("button51") == "Read Records", 10000));
            Assert.Equal(75, host.Get<DataGridView>("dataGridView3").Rows.Count);
            host.Click("radioButton52");
            // The chart3 series named Traffic must carry one point per flow row.
            Assert.Equal(75, host.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart3").Series["Traffic"].Points.Count);
        }

        [Fact]
        public void StopEndsALevelReadEarly()
        {
            host.Get<TabControl>("tabControl1").SelectedIndex = 2;
            host.Get<DateTimePicker>("dateTimePicker3").Value = new DateTime(2024, 5, 1);
            host.Get<DateTimePicker>("dateTimePicker4").Value = new DateTime(2024, 5, 2);
            host.Click("button41");
            // Waiting until some records have arrived makes the second click stop a read that is
            // already under way.
            Assert.True(host.PumpUntil(() => host.Get<int>("SignalRecord", "CurrentPtr") > 0, 5000));
            host.Click("button41");
            Assert.True(host.PumpUntil(() => host.Text("button41") == "读记录", 5000));
            // A count between 30 and 60 means at least one full frame arrived and the read ended
            // well before all 75 records.
            Assert.InRange(host.Get<int>("SignalRecord", "CurrentPtr"), 30, 60);
        }

        [Fact]
        public void EmptyRangeShowsTheMetersNoDataMessage()
        {
            // May 2023 holds no stored records, so label31 must show the meter's no-data text and
            // the button must return to its idle caption.
            Read(3, "button51", "dateTimePicker5", "dateTimePicker6", new DateTime(2023, 5, 1), "dataGridView3");
            Assert.Equal("无数据！", host.Text("label31"));
            Assert.Equal("读记录", host.Text("button51"));
        }

        [Fact]
        public void AlarmRecordsExportToExcel()
        {
            Read(1, "button31", null, null, default(DateTime), "dataGridView1");
            string file = Path.Combine(Path.GetTempPath(), "alarm-records.xlsx");
            // host.Answer supplies the result for any dialog the export raises, so the call does
            // not wait for a user.
            host.Answer = DialogResult.Cancel;
            // The export handler is invoked by name through the host, with the same path passed
            // for both arguments.
            host.Call("AlarmRecordDataWriteToExcel", file, file);
            Assert.Equal(new[] { "序号", "报警类型", "报警时间" }, ExportedRow(file, 0));
            Assert.Equal("2024-05-01 06:00:00", ExportedRow(file, 1)[2]);
        }

        [Fact]
        public void LevelRecordsExportToExcel()
        {
            Read(2, "button41", "dateTimePicker3", "dateTimePicker4", new DateTime(2024, 5, 1), "dataGridView2");
            string file = Path.Combine(Path.GetTempPath(), "level-records.xls");
            host.Answer = DialogResult.Cancel;
            host.Call("RecordAllDataWriteToExcel", file, file);
            // Row 75 is the last of 75 data rows below the header and must hold the 20:20 time.
            Assert.Equal("2024-05-01 20:20:00", ExportedRow(file, 75)[1]);
        }

        [Fact]
        public void FlowRecordsExportToExcel()
        {
            Read(3, "button51", "dateTimePicker5", "dateTimePicker6", new DateTime(2024, 5, 1), "dataGridView3");
            string file = Path.Combine(Path.GetTempPath(), "flow-records.xlsx");
            host.Answer = DialogResult.Cancel;
            host.Call("TrafficAllDataWriteToExcel", file, file);
            // Row 1 is the first data row below the header and must start at 08:00, like the grid.
            Assert.Equal("2024-05-01 08:00:00", ExportedRow(file, 1)[1]);
        }

        [Fact]
        public void EnglishAlarmReadStopsAtTheQueriedTotal()
        {
            host.SwitchLanguage(1);
            host.Get<TextBox>("textBox3").Text = "1";
            host.Get<TextBox>("textBox4").Text = "30";
            host.Get<TabControl>("tabControl1").SelectedIndex = 1;
            host.Click("button31");
            Assert.True(host.PumpUntil(() => host.Text("button31") == "Read Records", 10000));
            // Bounding the English read to records 1 to 30 must stop it at exactly 30 rows.
            Assert.Equal(30, host.Get<DataGridView>("dataGridView1").Rows.Count);
            // The last request the server received must carry function byte 0x21.
            Assert.Equal((byte)0x21, meter.LastFunction);
        }
    }
}
