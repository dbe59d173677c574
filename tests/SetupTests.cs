using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class SetupTests
    {
        /// <summary>The rail goes to the controller as the rail and leaves the reducer as it was.</summary>
        [Fact]
        public void RailChoiceIsSentAsRailAndLeavesTheReducer()
        {
            using (var rig = new Rig())
            {
                // The reducer is chosen first and the rail second; the one "got 09 [0D 04]" frame
                // is the rail, and the reducer read back is still ZAVOLI.
                rig.Get<RadioButton>("radioButtonZAVOLI").PerformClick();
                rig.Get<RadioButton>("radioButtonMATRIX").PerformClick();
                rig.Until(() => rig.Frames("got 09 [0D 04]").Count == 1, "the rail frame");
                rig.Form.Close();
                rig.Form = new Form1();
                rig.Until(() => rig.Get<Control>("comboBoxRailN").Text == "MATRIX", "the rail read back");
                Assert.Equal("ZAVOLI", rig.Get<Control>("comboBoxReducerN").Text);
            }
        }

        /// <summary>
        /// Every setup choice goes to the controller, the level references after their countdown,
        /// and the next start shows the controller's own settings.
        /// </summary>
        [Fact]
        public void SetupChoicesAreSentAndShownAtTheNextStart()
        {
            // radios[i] and boxes[i] pair by position: the read back compares each combo box with
            // the radio button at the same index, so both arrays need the same order and length.
            string[] radios = { "radioButtonCyl6", "radioButton150hp", "radioButtonCNG", "radioButtonLambda1", "radioButton10K", "radioButtonVPS2", "radioButtonSL2" };
            string[] boxes = { "comboBoxCylN", "comboBoxPowerN", "comboBoxFuelTypeN", "comboBoxLambdaTypeN", "comboBoxTempSN", "comboBoxPressureSensor", "comboBoxSensorLevelN" };
            using (var rig = new Rig())
            {
                foreach (string radio in radios) rig.Get<RadioButton>(radio).PerformClick();
                // 40 goes out as 0x28 in the "got 22 [03 28" frame, which waits for the
                // references' countdown, hence Until and not an immediate check.
                rig.Get<gTrackBar.gTrackBar>("trackBarReserveN").Value = 40;
                rig.Until(() => rig.Frames("got 22 [03 28").Count == 1, "the level sensor and its references");
                // Last takes the newest frame of each kind, so frames from the connect chain don't
                // count; it throws if a kind is missing.
                Assert.Equal(new[] { "got 09 [0A 03]", "got 09 [09 02]", "got 09 [08 01]", "got 09 [0B 01]", "got 10 [03]", "got 23 [02]" },
                    new[] { "got 09 [0A", "got 09 [09", "got 09 [08", "got 09 [0B", "got 10", "got 23" }.Select(f => rig.Frames(f).Last()));
                rig.Form.Close();
                rig.Form = new Form1();
                rig.Until(() => rig.Get<gTrackBar.gTrackBar>("trackBarReserveN").Value == 40
                    && Enumerable.Range(0, radios.Length).All(i => rig.Get<Control>(boxes[i]).Text == rig.Get<RadioButton>(radios[i]).Text), "the settings read back");
            }
        }
    }
}
