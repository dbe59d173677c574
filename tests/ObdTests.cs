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
                rig.Until(() => rig.Get<Label>("labelOBD").Text == Form1.Languages[1, 137], "the car connected");
                rig.Click("ButtonOBD_READ_ERS");
                rig.Until(() => errors.Items.Count == 3, "the error codes");
                Assert.Equal(new object[] { "P0171", "P0300", "P0420" }, new object[] { errors.Items[0], errors.Items[1], errors.Items[2] });
                Assert.StartsWith("P0171 System Too Lean", description.Text);
                errors.SelectedIndex = 2;
                Assert.StartsWith("P0420 Catalyst System Efficiency Below Threshold", description.Text);

                rig.Click("ButtonOBD_CLEAR_ERS");
                rig.Until(() => errors.Items.Count == 0, "the codes cleared");
                rig.Click("ButtonOBD_READ_ERS");
                rig.Until(() => description.Text == Form1.Languages[1, 138], "no codes stored");
            }
        }
    }
}
