/*
 * Runs the serial path end to end: socat creates a pty at /dev/ttyUSB9 bridged to the TCP port of
 * a MeterStandIn. The form selects that pty in comboBox52 and opens it with button11. The test
 * first confirms that Start without an open port only produces a message. It then polls until the
 * real-time labels show the meter's values, and finally stops and closes the port. The finally
 * block stops the server and ends socat even when an assertion fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using MeterStub;
using Xunit;

namespace FlowMeter.Tests
{
    /// <summary>
    /// The serial link, through a socat pty joined to the meter stand-in. Mono's SerialPort opens
    /// the pty only with stubs/SerialShim preloaded (see the README's test command), and it never
    /// raises DataReceived, so the test calls the handler whenever bytes wait, as the runtime would.
    /// </summary>
    public class SerialTests
    {
        /// <summary>
        /// This is the pty path socat creates, and it must also show up in the form's port list.
        /// </summary>
        const string Link = "/dev/ttyUSB9";

        [Fact]
        public void SerialLinkPollsRealTimeValuesUntilStopped()
        {
            MeterStandIn meter = new MeterStandIn(FormHost.DataFile("meter-data.txt"));
            int port = meter.Start(0);
            // UseShellExecute is false so that the returned Process can be waited on and killed.
            Process socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Link + " tcp:127.0.0.1:" + port) { UseShellExecute = false });
            try
            {
                using (FormHost host = new FormHost())
                {
                    host.Click("button5");
                    Assert.Contains(host.Messages, m => m.Contains("请先打开串口"));
                    // socat creates the link asynchronously, so the port list is only read once
                    // the path exists.
                    Assert.True(host.PumpUntil(() => File.Exists(Link), 5000));

                    Assert.Equal(0, host.Get<ComboBox>("comboBox51").SelectedIndex);   // 串口
                    ComboBox ports = host.Get<ComboBox>("comboBox52");
                    // The drop-down handler refills the port list, which must then include the
                    // pty.
                    host.Call("comboBox52_DropDown", null, EventArgs.Empty);
                    Assert.Contains(Link, ports.Items.Cast<object>());
                    ports.SelectedItem = Link;
                    host.Click("button11");
                    Assert.True(host.Text("button11") == "关闭", "the port did not open (is stubs/SerialShim preloaded?): " + string.Join(" / ", host.Messages));

                    host.Click("button5");
                    Assert.True(host.PumpUntil(() => meter.RequestCount > 0, 5000));
                    Assert.Equal(0x03, meter.LastFunction);
                    SerialPort serial = host.Get<SerialPort>("serialPort1");
                    Assert.True(host.PumpUntil(() =>
                    {
                        if (serial.BytesToRead > 0) host.Call("serialPort1_DataReceived", null, null);
                        return host.Text("label1102") == "12345.68";
                    }, 5000));
                    Assert.Equal("56.700", host.Text("label1101"));

                    host.Click("button6");
                    host.Click("button11");
                    Assert.Equal("打开", host.Text("button11"));
                    Assert.False(serial.IsOpen);
                }
            }
            finally
            {
                meter.Stop();
                // If socat has not exited within 2000 ms of the server stopping, it is killed, and
                // the final wait lets it finish before the test returns.
                if (!socat.WaitForExit(2000)) socat.Kill();
                socat.WaitForExit();
            }
        }
    }
}
