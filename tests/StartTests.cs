using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensConnectsAndShowsLiveData()
        {
            using (var rig = new Rig())
            {
                var tabs = rig.Get<TabControl>("tabControl1");
                Assert.Equal(10, tabs.TabPages.Count);
                Assert.Equal("Setup", tabs.TabPages[0].Text);
                rig.Until(() => rig.Get<Control>("LabelSV").Text == "5.7.4.1", "the software version");
                string rpm = rig.Get<Control>("GlabelRPM").Text;
                rig.Until(() => rig.Get<Control>("GlabelRPM").Text != rpm, "a new RPM value");
                Assert.Equal("LPG", rig.Get<Control>("comboBoxFuelTypeN").Text);
                // The sensor status (VPS3, 7 bar) comes after live data has started; the steady
                // gas pressure of the closed valve (raw 36) is then shown on the 7-bar scale.
                rig.Until(() => rig.Get<Control>("GlabelPB1").Text == "0.98", "the gas pressure on the 7-bar scale");
            }
        }
    }
}
