using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class ObdTests
    {
        /// <summary>
        /// The connect chain also connects the car; its stored codes are read with their
        /// descriptions and cleared.
        /// </summary>
        [Fact]
        public void ErrorCodesAreReadWithDescriptionsAndCleared()
        {
            using (var rig = new Rig())
            {
                var errors = rig.Get<ListBox>("listBoxOBDErrors");
                var description = rig.Get<TextBox>("textBoxOBDErrorsDescription");
                // Acting before labelOBD shows the connected text would race the car's connect;
                // Until fails after Rig's default 20 seconds.
                rig.Until(() => rig.Get<Label>("labelOBD").Text == Form1.Languages[1, 137], "the car connected");
                rig.Click("ButtonOBD_READ_ERS");
                rig.Until(() => errors.Items.Count == 3, "the error codes");
                Assert.Equal(new object[] { "P0171", "P0300", "P0420" }, new object[] { errors.Items[0], errors.Items[1], errors.Items[2] });
                // The first code's description is shown after the read, and setting SelectedIndex
                // to 2 switches it at once, with no pump, to the third code.
                Assert.StartsWith("P0171 System Too Lean", description.Text);
                errors.SelectedIndex = 2;
                Assert.StartsWith("P0420 Catalyst System Efficiency Below Threshold", description.Text);

                // After clearing, a fresh read puts the no-codes text into the description box
                // instead of listing any codes.
                rig.Click("ButtonOBD_CLEAR_ERS");
                rig.Until(() => errors.Items.Count == 0, "the codes cleared");
                rig.Click("ButtonOBD_READ_ERS");
                rig.Until(() => description.Text == Form1.Languages[1, 138], "no codes stored");
            }
        }

        /// <summary>
        /// The OBD self-test passes; a parameter switched on shows its live value and is kept for
        /// the next start, switched off it shows N/A; one the car lacks, switched on, is shown off
        /// after the next connect.
        /// </summary>
        [Fact]
        public void SelfTestPassesAndParametersShowLiveValues()
        {
            // Saving "0" first means no parameter is switched on from an earlier run, so the later
            // "4" comes only from the switch made here.
            Rig.SaveSetting("OBD", "0");
            using (var rig = new Rig())
            {
                var label = rig.Get<Label>("labelOBD");
                rig.Until(() => label.Text == Form1.Languages[1, 137], "the car connected");
                rig.Call("buttonOBD_Test_Click", null, null);
                rig.Until(() => label.Text == "Test_OBD is OK", "the self-test");

                // Button and value label share the index 2; the button itself is passed as sender
                // to the click handler.
                var button = rig.Get<CButtonLib.CButton[]>("buttonArrOBD")[2];
                var value = rig.Get<Label[]>("labelArrOBDVal")[2];
                rig.Call("buttonArrOBD_ClickButtonArea", button, System.EventArgs.Empty);
                Assert.Equal(Form1.Languages[1, 166], button.Text);
                rig.Until(() => value.Text.EndsWith(" °C"), "the coolant temperature");
                // Closing stores the switched-on parameter as "4", so the new Form1 shows the
                // temperature without a click, and one click switches it off to N/A.
                rig.Form.Close();
                Assert.Equal("4", Rig.ReadSetting("OBD"));
                rig.Form = new Form1();
                button = rig.Get<CButtonLib.CButton[]>("buttonArrOBD")[2];
                value = rig.Get<Label[]>("labelArrOBDVal")[2];
                rig.Until(() => value.Text.EndsWith(" °C"), "the coolant temperature after a new start");
                rig.Call("buttonArrOBD_ClickButtonArea", button, System.EventArgs.Empty);
                Assert.Equal("N/A", value.Text);

                // Index 9 is switched on although the car lacks it; after the reconnect its second
                // fill colour turns red, the off look.
                var wideband = rig.Get<CButtonLib.CButton[]>("buttonArrOBD")[9];
                rig.Call("buttonArrOBD_ClickButtonArea", wideband, System.EventArgs.Empty);
                rig.Click("ButtonOBD_CONNECT");
                rig.Until(() => rig.Get<Label>("labelOBD").Text == Form1.Languages[1, 137], "the car connected again");
                Assert.Equal(System.Drawing.Color.Red, wideband.ColorFillBlend.iColor[1]);
            }
        }
    }
}
