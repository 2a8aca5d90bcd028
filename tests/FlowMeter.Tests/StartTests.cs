/*
 * Checks start-up and language switching without a meter. The form opens in Chinese with five
 * tabs, SwitchLanguage(1) brings the English title and ten tabs ending in tabPage10, and switching
 * back restores the five tabs with controls that fit the window. A second test widens the window
 * by half and expects the tab control to grow in proportion.
 */
using System.Windows.Forms;
using Xunit;

namespace FlowMeter.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensInChineseAndSwitchesLanguageBothWays()
        {
            using (FormHost host = new FormHost())
            {
                TabControl tabs = host.Get<TabControl>("tabControl1");
                Assert.Contains("用户版", host.Form.Text);
                Assert.Equal(5, tabs.TabPages.Count);
                Assert.Equal("实时监测", tabs.TabPages[0].Text);
                Assert.Equal("数据记录清零？", tabs.TabPages[4].Text);

                host.SwitchLanguage(1);
                Assert.StartsWith("Ultrosonic Meter Data Acquisition", host.Form.Text);
                Assert.Equal(10, tabs.TabPages.Count);
                Assert.Equal("Set Alarm", tabs.TabPages[4].Text);
                Assert.Same(host.Get<TabPage>("tabPage10"), tabs.TabPages[9]);
                Assert.Equal("Start", host.Text("button5").Trim());

                host.SwitchLanguage(0);
                Assert.Contains("用户版", host.Form.Text);
                Assert.Equal(5, tabs.TabPages.Count);
                Assert.Equal("数据记录清零？", tabs.TabPages[4].Text);
                // Laid out from the Chinese sizes, not from those the English layout left.
                Assert.InRange(host.Get<Control>("comboBox13").Right, 1, host.Form.ClientSize.Width);
                Assert.InRange(host.Get<Control>("button5").Right, 1, tabs.Width);
            }
        }

        [Fact]
        public void ResizingTheWindowScalesTheControls()
        {
            using (FormHost host = new FormHost())
            {
                TabControl tabs = host.Get<TabControl>("tabControl1");
                int width = tabs.Width;
                // Width * 3 / 2 widens the window by 50 percent, so a proportionally scaled tab
                // control must land between 1.4 and 1.6 times its old width; pumping messages lets
                // the resize handling run.
                host.Form.Width = host.Form.Width * 3 / 2;
                host.Pump(100);
                Assert.InRange(tabs.Width, width * 14 / 10, width * 16 / 10);
            }
        }
    }
}
