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
                rig.Get<RadioButton>("radioButtonZAVOLI").PerformClick();
                rig.Get<RadioButton>("radioButtonMATRIX").PerformClick();
                rig.Until(() => rig.Frames("got 09 [0D 04]").Count == 1, "the rail frame");
                rig.Form.Close();
                rig.Form = new Form1();
                rig.Until(() => rig.Get<Control>("comboBoxRailN").Text == "MATRIX", "the rail read back");
                Assert.Equal("ZAVOLI", rig.Get<Control>("comboBoxReducerN").Text);
            }
        }
    }
}
