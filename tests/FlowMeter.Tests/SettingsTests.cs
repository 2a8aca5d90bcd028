/*
 * Exercises the English settings tabs against a MeterStandIn server. Each test presses read or
 * write buttons, then checks either the text boxes the form fills from replies or the values the
 * server holds, fetched by address with GetRegister, GetFloat and GetDouble. Requests are queued
 * and handled by timers, so ClickAndWait pumps messages until both a test-specific condition and
 * Idle hold; this keeps the next click from landing while a request is pending. Relink swaps in a
 * server whose data file has extra lines, for tests that need a different starting state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MeterStub;
using Xunit;

namespace FlowMeter.Tests
{
    /// <summary>The settings tabs (English layout) read from, and write to, the meter stand-in.</summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// This field is not readonly because Relink replaces it with a server started from another
        /// data file.
        /// </summary>
        private MeterStandIn meter = new MeterStandIn(FormHost.DataFile("meter-data.txt"));
        private readonly FormHost host;

        public SettingsTests()
        {
            int port = meter.Start(0);
            host = new FormHost();
            // The English layout shows ten tabs where the Chinese one shows five, and the tab
            // pages used here are selected by name.
            host.SwitchLanguage(1);
            host.ConnectNetwork(port);
        }

        public void Dispose()
        {
            host.Dispose();
            meter.Stop();
        }

        /// <summary>Links the form instead to a meter started from meter-data.txt with the given lines added.</summary>
        private void Relink(string lines)
        {
            string file = Path.GetTempFileName();
            // The copy is deleted right after MeterStandIn is constructed, so the constructor must
            // already have read it.
            File.WriteAllText(file, File.ReadAllText(FormHost.DataFile("meter-data.txt")) + lines);
            host.Click("button2");
            meter.Stop();
            meter = new MeterStandIn(file);
            File.Delete(file);
            host.ConnectNetwork(meter.Start(0));
        }

        private void Show(string tabPage)
        {
            host.Get<TabControl>("tabControl1").SelectedTab = host.Get<TabPage>(tabPage);
        }

        private void Type(string box, string text)
        {
            host.Get<TextBox>(box).Text = text;
        }

        /// <summary>No request queued or awaited, and timer2 has shown the last reply.</summary>
        private bool Idle()
        {
            // This is idle only when the priority flag is not need or MainStepBuff is back at 0,
            // ReadWriteFlag is below 100, DataRefreshFlag does not end in ok, NetWorkProTimer is
            // stopped and button18 is enabled again. All of these are required, so a reply that
            // has arrived but is not yet shown still counts as busy.
            return (host.Get<string>("PrioritySendFlag") != "need" || host.Get<int>("MainStepBuff") == 0) && host.Get<int>("ReadWriteFlag") < 100
                && !host.Get<string>("DataRefreshFlag").EndsWith("ok") && !host.Get<Timer>("NetWorkProTimer").Enabled
                && host.Get<Button>("button18").Enabled;
        }

        private void ClickAndWait(string button, Func<bool> done)
        {
            host.Click(button);
            // The wait allows up to 8000 ms, and the button name is the failure message, so a
            // timeout names the step that hung.
            Assert.True(host.PumpUntil(() => done() && Idle(), 8000), button);
        }

        [Fact]
        public void UserSettingsWriteAndReadBack()
        {
            Show("tabPage6");
            ComboBox flowUnit = host.Get<ComboBox>("comboBox5002");
            // The first read shows the file's starting values, 200.000 and the third unit entry.
            ClickAndWait("button8", () => host.Text("textBox5008") == "200.000");
            Assert.Equal(flowUnit.Items[2], flowUnit.Text);

            flowUnit.SelectedIndex = 0;
            Type("textBox5008", "150.000");
            // The float at 0x8D must become 150, and register 0x67 must receive the selected unit
            // index 0.
            ClickAndWait("button9", () => meter.GetFloat(0x8D) == 150f);
            Assert.Equal(0, meter.GetRegister(0x67));

            // Reading back checks that the form shows exactly what it wrote.
            ClickAndWait("button8", () => host.Text("textBox5008") == "150.000");
            Assert.Equal(flowUnit.Items[0], flowUnit.Text);
        }

        [Fact]
        public void CommunicationDefaultsReachTheMeter()
        {
            // The added lines set the two communication registers to 2 and 1, so the defaults
            // written next must visibly turn them to 0.
            Relink("checkbit = 2\nfloatConfWord = 1\n");
            Show("tabPage6");
            // Yes answers the confirmation prompt that the defaults button raises.
            host.Answer = DialogResult.Yes;
            ClickAndWait("button37", () => host.Text("label31") == "Communication parameter writing completed...");
            Assert.Equal(0, meter.GetRegister(0x6E));
            Assert.Equal(0, meter.GetRegister(0x6F));
            Assert.Equal(5, meter.GetRegister(0x6B));
            Show("tabPage5");
            // A read from the alarm tab must still get its 0.500 value after the communication
            // parameters were rewritten.
            ClickAndWait("button15", () => host.Text("textBox4102") == "0.500");
        }

        [Fact]
        public void AlarmDefaultWritesOnlyTheAlarmTab()
        {
            Show("tabPage5");
            host.Answer = DialogResult.Yes;
            // Only alarm values may change; 0x89, 0x70 and 0x67, which other tabs write, must keep
            // 3.5, 1 and 2.
            ClickAndWait("button17", () => meter.GetFloat(0xB1) == 0f);
            Assert.Equal(0, meter.GetRegister(0x71));
            Assert.Equal(0f, meter.GetFloat(0x9F));
            Assert.Equal(3.5f, meter.GetFloat(0x89));
            Assert.Equal(1, meter.GetRegister(0x70));
            Assert.Equal(2, meter.GetRegister(0x67));
        }

        [Fact]
        public void UnansweredWriteEnableIsGivenUp()
        {
            Show("tabPage7");
            Type("textBox1", "9");      // no meter at this address
            host.Answer = DialogResult.Yes;
            host.Click("button20");
            // The form must report the timeout within 15000 ms. After two more seconds
            // NetWorkProTimer must be stopped, so it is not retrying.
            Assert.True(host.PumpUntil(() => host.Text("label31") == "Communication timeout！", 15000));
            host.Pump(2000);
            Assert.False(host.Get<Timer>("NetWorkProTimer").Enabled);
        }

        [Fact]
        public void NewAddressIsUsedForLaterRequests()
        {
            Show("tabPage6");
            host.Answer = DialogResult.OK;
            Type("textBox5010", "7");
            ClickAndWait("button6001", () => meter.Address == 7);
            // The form's own address field must follow the meter to 7.
            Assert.Equal(7, host.Get<ushort>("address"));

            Show("tabPage1");
            host.Click("button5");
            int requests = meter.RequestCount;
            // More than two further requests within 5000 ms, without the interruption message,
            // show that polling reached the meter at its new address.
            Assert.True(host.PumpUntil(() => meter.RequestCount > requests + 2, 5000));
            Assert.NotEqual("Communication connection interrupted！", host.Text("label31"));
        }

        [Fact]
        public void ClockSyncSetsTheMetersClockToTheComputersTime()
        {
            Show("tabPage6");
            host.Pump(1100);    // the computer's time is shown once a second
            host.Click("button5012");
            DateTime meterTime = default(DateTime);
            // The clock read back into textBox5013 must lie within 5 seconds of DateTime.Now.
            Assert.True(host.PumpUntil(() => DateTime.TryParse(host.Text("textBox5013"), out meterTime) &&
                Math.Abs((meterTime - DateTime.Now).TotalSeconds) < 5, 8000));
        }

        [Fact]
        public void AlarmSettingsWriteAndReadBack()
        {
            Show("tabPage5");
            ClickAndWait("button15", () => host.Text("textBox4202") == "1.800");
            host.Get<ComboBox>("comboBox4201").SelectedIndex = 1;
            Type("textBox4202", "2.5");
            ClickAndWait("button16", () => meter.GetFloat(0x9F) == 2.5f);
            Assert.Equal(1, meter.GetRegister(0x72));

            // Clearing the box first makes the 2.500 that follows come only from the meter's
            // reply.
            Type("textBox4202", "");
            ClickAndWait("button15", () => host.Text("textBox4202") == "2.500");
        }

        [Fact]
        public void InstallationSettingsWriteAndReadBack()
        {
            Show("tabPage7");
            ClickAndWait("button18", () => host.Text("textBox6209") == "0.305");
            host.Get<ComboBox>("comboBox6201").SelectedIndex = 3;
            // button621 writes only this combo, whose index 3 must land in register 0x7B.
            ClickAndWait("button621", () => meter.GetRegister(0x7B) == 3);
            Type("textBox6003", "4.25");
            Type("textBox6004", "9");
            Type("textBox6209", "1.55");
            // button19 writes the whole tab at once: 4.25 goes to 0x89, 9 to 0x6B and 1.55 to
            // 0xBD.
            ClickAndWait("button19", () => meter.GetFloat(0xBD) == 1.55f);
            Assert.Equal(4.25f, meter.GetFloat(0x89));
            Assert.Equal(9, meter.GetRegister(0x6B));

            Type("textBox6209", "1.66");
            // button623 writes the 0xBD float alone, and the read that follows must still show
            // 4.250 from 0x89.
            ClickAndWait("button623", () => meter.GetFloat(0xBD) == 1.66f);
            ClickAndWait("button18", () => host.Text("textBox6003") == "4.250");
        }

        [Fact]
        public void CalibrationWriteAndReadBack()
        {
            Show("tabPage8");
            ClickAndWait("button23", () => host.Text("textBox7102") == "20.000");
            Type("textBox7102", "19.95");
            Type("textBox7106", "0.5");
            ClickAndWait("button24", () => meter.GetFloat(0x97) == 0.5f);
            Assert.Equal(19.95f, meter.GetFloat(0x91));
            ClickAndWait("button23", () => host.Text("textBox7102") == "19.950");
        }

        [Fact]
        public void FactorySettingsWriteAndReadBack()
        {
            Show("tabPage9");
            ClickAndWait("button26", () => host.Text("textBox8005") == "8.000");
            Type("textBox8005", "9.5");
            ClickAndWait("button27", () => meter.GetFloat(0x85) == 9.5f);
            ClickAndWait("button26", () => host.Text("textBox8005") == "9.500");
            // button28 must still be disabled after the read and write.
            Assert.False(host.Get<Button>("button28").Enabled);
        }

        [Fact]
        public void SelectedValueStaysOnACopyOrRejectedKey()
        {
            // OnKeyPress is protected, so it is invoked through reflection to run each box's key
            // filter directly.
            Action<string, char> press = (name, key) => typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(host.Get<TextBox>(name), new object[] { new KeyPressEventArgs(key) });
            foreach (string name in new[] { "textBox8005", "textBox8006", "textBox8007", "textBox5010", "textBox5007" })
            {
                TextBox box = host.Get<TextBox>(name);
                box.Text = "1.2";
                box.SelectAll();
                // Ctrl+C (0x03), a letter and a decimal point must each leave the selected 1.2 as
                // it was.
                foreach (char key in new[] { '\x03', 'x', '.' })
                    press(name, key);
                // The box name is prefixed on both sides so that a failed assertion names the box
                // that changed.
                Assert.Equal(name + "1.2", name + box.Text);
            }
            // A digit typed into another box leaves the selected one as it is.
            TextBox other = host.Get<TextBox>("textBox8002");
            other.Text = "1.2";
            other.SelectAll();
            press("textBox6003", '5');
            Assert.Equal("1.2", other.Text);
        }

        [Fact]
        public void ClearButtonsEmptyWhatTheyNameAfterTheWriteEnable()
        {
            Show("tabPage10");
            host.Answer = DialogResult.Cancel;
            // Cancelling the write-enable prompt must leave all 45 alarm records in place.
            host.Click("button9004");
            host.Pump(500);
            Assert.Equal(45, meter.AlarmCount);

            host.Answer = DialogResult.OK;
            // With OK given, each clear must affect only its own target: the float at 14 becomes
            // equal to the one at 10, the float at 18 to the one at 8, the level and flow logs
            // empty, then the alarm log, and the double at 4 becomes 0.
            ClickAndWait("button9001", () => meter.GetFloat(14) == meter.GetFloat(10));
            ClickAndWait("button9002", () => meter.GetFloat(18) == meter.GetFloat(8));
            ClickAndWait("button9003", () => meter.LevelCount == 0 && meter.FlowCount == 0);
            ClickAndWait("button9004", () => meter.AlarmCount == 0);
            ClickAndWait("button9005", () => meter.GetDouble(4) == 0);
            Assert.Equal(1, meter.GetRegister(0x65));
        }
    }
}
