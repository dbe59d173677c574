using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class PortTests
    {
        /// <summary>
        /// The COM/language dialog switches the texts and reopens the port; the next start opens
        /// the saved port in the saved language by itself.
        /// </summary>
        [Fact]
        public void LanguageChosenInTheDialogSwitchesTextsAndIsKept()
        {
            using (var rig = new Rig())
            {
                // Armed before the click, since the dialog is modal and the timer acts from inside
                // its loop.
                Rig.WhenShown("PortForm", dialog =>
                {
                    ((ComboBox)dialog.Controls["comboBoxLanguage"]).SelectedItem = "Deutsch";
                    ((Button)dialog.Controls["buttonOK"]).PerformClick();
                });
                rig.Click("ButtonCOMLang");
                Assert.Equal(Form1.Languages[9, 190], rig.Get<TabPage>("tabPageSetup").Text);
                Assert.Equal("Deutsch", Rig.ReadSetting("Language"));
                Assert.Equal(rig.Port, Rig.ReadSetting("Port"));
                rig.Form.Close();
                // The new Form1 reads the saved settings: SelLang 9 matches Deutsch and the port
                // opens without the dialog.
                rig.Form = new Form1();
                Assert.Equal(9, Form1.SelLang);
                Assert.Equal(Form1.Languages[9, 191], rig.Get<TabPage>("tabPageSwitchover").Text);
                Assert.True(rig.Get<System.IO.Ports.SerialPort>("sp").IsOpen);
            }
        }

        [Fact]
        public void PortThatCannotBeOpenedIsReportedAndTheWindowStaysUsable()
        {
            // connect is false because no chain can run on a path with no port behind it.
            using (var rig = new Rig(connect: false, port: "/tmp/brireren-no-such-port"))
            {
                // Rig's timer answers the busy box; "Setup" shows the default language is kept.
                Assert.Equal(new[] { "COM Port Busy" }, rig.Messages);
                Assert.True(Form1.FL_PortBusy);
                Assert.Equal("Setup", rig.Get<TabPage>("tabPageSetup").Text);
                // With no open port this click and pump must not throw, since Rig makes unhandled
                // exceptions fail the test.
                rig.Click("ButtonGAS");
                rig.Pump(500);
            }
        }
    }
}
