using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using cyvenia;
using MeterStub;
using Xunit;

namespace FlowMeter.Tests
{
    public class CommTests
    {
        [Fact]
        public void NetworkLinkPollsRealTimeValuesUntilStopped()
        {
            MeterStandIn meter = new MeterStandIn(FormHost.DataFile("meter-data.txt"));
            // Port 0 lets the OS pick a free port, and the returned port is what the form is told
            // to dial.
            int port = meter.Start(0);
            try
            {
                using (FormHost host = new FormHost())
                {
                    host.ConnectNetwork(port);
                    // A successful connect swaps button2 to its connected caption, so this
                    // confirms the link before polling starts.
                    Assert.Equal("断开", host.Text("button2"));
                    host.Click("button5");
                    // Polling runs on the form's timers, so the test pumps messages until the
                    // first value from the data file appears, giving up after 5 s.
                    Assert.True(host.PumpUntil(() => host.Text("label1102") == "12345.68", 5000));
                    Assert.Equal("56.700", host.Text("label1101"));
                    Assert.Equal("1.234", host.Text("label1105"));
                    // The decoded reply also lands in the ocfmc struct, so this checks the parsed
                    // value and not only its display.
                    Assert.Equal(20240101u, host.Get<uint>("ocfmc", "EquipmentSerialNumber"));

                    host.Click("button6");
                    // 300 ms lets an in-flight request finish. The count is then sampled and must
                    // stay the same over another 1.5 s of pumping, which shows the poll timer
                    // itself stopped.
                    host.Pump(300);
                    int requests = meter.RequestCount;
                    host.Pump(1500);
                    Assert.Equal(requests, meter.RequestCount);
                }
            }
            finally
            {
                meter.Stop();
            }
        }

        [Fact]
        public void LostLinkStopsPollingWithAMessage()
        {
            MeterStandIn meter = new MeterStandIn(FormHost.DataFile("meter-data.txt"));
            int port = meter.Start(0);
            using (FormHost host = new FormHost())
            {
                host.ConnectNetwork(port);
                host.Click("button5");
                Assert.True(host.PumpUntil(() => host.Text("label1102") == "12345.68", 5000));
                meter.Stop();
                Assert.True(host.PumpUntil(() => host.Text("label31") == "通讯连接中断！", 5000));
                // Trim makes the comparison ignore spaces around the start caption.
                Assert.Equal("启动", host.Text("button5").Trim());
                Assert.True(host.Get<System.Windows.Forms.Button>("button26").Enabled);
            }
        }

        [Fact]
        public void UnansweredRequestIsSentSixTimesThenTimesOut()
        {
            // This listener accepts but never answers, so every request the form sends goes
            // unanswered.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            int port = ((IPEndPoint)silent.LocalEndpoint).Port;
            int frames = 0;
            // Each Receive that returns data counts as one frame. The loop ends when the peer
            // closes, or with a SocketException once silent.Stop runs. Interlocked is used because
            // the test thread reads the count.
            Thread reader = new Thread(() =>
            {
                try
                {
                    using (Socket s = silent.AcceptSocket())
                    {
                        byte[] buffer = new byte[64];
                        while (s.Receive(buffer) > 0) Interlocked.Increment(ref frames);
                    }
                }
                catch (SocketException) { }
            });
            // As a background thread, a reader still blocked in Receive cannot keep the test
            // process alive.
            reader.IsBackground = true;
            reader.Start();
            try
            {
                using (FormHost host = new FormHost())
                {
                    host.ConnectNetwork(port);
                    host.Click("button26");
                    Assert.False(host.Get<System.Windows.Forms.Button>("button26").Enabled);
                    // Six frames means the first send plus five resends, all read before the form
                    // reports the timeout; 15 s leaves room for every retry interval.
                    Assert.True(host.PumpUntil(() => host.Text("label31") == "通讯超时！", 15000));
                    Assert.Equal(6, frames);
                    Assert.True(host.Get<System.Windows.Forms.Button>("button26").Enabled);
                }
            }
            finally
            {
                silent.Stop();
            }
        }

        [Fact]
        public void NoListenerShowsConnectionFailure()
        {
            // Binding a free port and releasing it right away leaves a port that is very likely
            // unused, so the form's connect attempt is refused.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (FormHost host = new FormHost())
            {
                host.ConnectNetwork(port);
                // The failure opens a modal box, which FormHost answers and records in Messages.
                host.Pump(300);
                Assert.Contains(host.Messages, m => m.Contains("网络连接失败"));
                Assert.Equal("连接", host.Text("button2"));
            }
        }

        [Fact]
        public void EmptyAddressBoxShowsConnectionFailureAndConnectWorksAfter()
        {
            MeterStandIn meter = new MeterStandIn(FormHost.DataFile("meter-data.txt"));
            int port = meter.Start(0);
            try
            {
                using (FormHost host = new FormHost())
                {
                    host.ConnectNetwork(port);
                    // button2 toggles, so this first click disconnects.
                    host.Click("button2");
                    // Blanking one address part makes the next connect fail while the port is
                    // still valid.
                    host.Get<System.Windows.Forms.TextBox>("textBox17").Text = "";
                    host.Click("button2");
                    Assert.Contains(host.Messages, m => m.Contains("网络连接失败"));
                    Assert.Equal("连接", host.Text("button2"));
                    // Restoring "0" rebuilds the loopback address, and the connect must succeed
                    // after the earlier failure.
                    host.Get<System.Windows.Forms.TextBox>("textBox17").Text = "0";
                    host.Click("button2");
                    Assert.Equal("断开", host.Text("button2"));
                }
            }
            finally
            {
                meter.Stop();
            }
        }

        [Fact]
        public void StartPollsAfterLanguageSwitchWhileConnected()
        {
            MeterStandIn meter = new MeterStandIn(FormHost.DataFile("meter-data.txt"));
            int port = meter.Start(0);
            try
            {
                using (FormHost host = new FormHost())
                {
                    host.ConnectNetwork(port);
                    // Index 1 switches the captions to English while the link stays up.
                    host.SwitchLanguage(1);
                    Assert.Equal("Break", host.Text("button2"));
                    host.Click("button5");
                    // After the switch, the same labels show different readings with a unit
                    // suffix, so the expected text changes with the language.
                    Assert.True(host.PumpUntil(() => host.Text("label1102") == "1.234 m", 5000));
                    Assert.Equal("2.266 m", host.Text("label1109"));
                }
            }
            finally
            {
                meter.Stop();
            }
        }

        [Fact]
        public void CrcIsModbusLowByteFirstAndChecksReceivedFrames()
        {
            LcrcCheck crc = new LcrcCheck();
            // The last two bytes of this frame are the CRC of its first six. The send form
            // computes them low byte first, and the receive form, given all 8 bytes, returns the
            // same pair.
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x08, 0x44, 0x0C };
            Assert.Equal(new byte[] { 0x44, 0x0C }, crc.CalculateCrc16(frame, 6));
            Assert.Equal(new byte[] { 0x44, 0x0C }, crc.CalculateCrc16_Receive(frame, 8));
            // "123456789" is the standard CRC check input, and its CRC-16/MODBUS value 0x4B37
            // appears low byte first as 37 4B.
            byte[] check = System.Text.Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(new byte[] { 0x37, 0x4B }, crc.CalculateCrc16(check, 9));
        }

        /// <summary>
        /// Every row encodes the same π. "1234" and "12345678" are big-endian IEEE 754 (40 49 0F
        /// DB). "4321" reverses every byte, "3412" and "78563412" reverse the order of the 16-bit
        /// words, and "2143" and "21436587" swap the bytes inside each word.
        /// </summary>
        [Theory]
        [InlineData("1234", "12345678", new byte[] { 0x40, 0x49, 0x0F, 0xDB }, new byte[] { 0x40, 0x09, 0x21, 0xFB, 0x54, 0x44, 0x2D, 0x18 })]
        [InlineData("3412", "78563412", new byte[] { 0x0F, 0xDB, 0x40, 0x49 }, new byte[] { 0x2D, 0x18, 0x54, 0x44, 0x21, 0xFB, 0x40, 0x09 })]
        [InlineData("4321", "87654321", new byte[] { 0xDB, 0x0F, 0x49, 0x40 }, new byte[] { 0x18, 0x2D, 0x44, 0x54, 0xFB, 0x21, 0x09, 0x40 })]
        [InlineData("2143", "21436587", new byte[] { 0x49, 0x40, 0xDB, 0x0F }, new byte[] { 0x09, 0x40, 0xFB, 0x21, 0x44, 0x54, 0x18, 0x2D })]
        public void ByteOrdersConvertBothWays(string floatOrder, string doubleOrder, byte[] floatBytes, byte[] doubleBytes)
        {
            LconvNumType conv = new LconvNumType();
            // Both directions are checked, so each order string must decode and encode to the same
            // permutation. Exact equality holds because the bytes are exactly (float)π and π.
            Assert.Equal((float)Math.PI, conv.HextoFloatData(floatBytes, floatOrder));
            Assert.Equal(floatBytes, conv.FloattoHexData((float)Math.PI, floatOrder));
            Assert.Equal(Math.PI, conv.HexToDoubleData(doubleBytes, doubleOrder));
            Assert.Equal(doubleBytes, conv.DoubletoHexData(Math.PI, doubleOrder));
        }
    }
}
