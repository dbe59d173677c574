using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class MapTests
    {
        static void Edit(Rig rig, string mode, int value)
        {
            Rig.WhenShown("MapTuneForm", f =>
            {
                ((RadioButton)f.Controls[mode]).Checked = true;
                // Typed as a user types it: the box's own text box takes the number.
                foreach (Control box in f.Controls["numericUpDownValue"].Controls)
                {
                    if (box is TextBox) box.Text = value.ToString();
                }
                ((Button)f.Controls["buttonOK"]).PerformClick();
            });
            rig.Call("dataGridView1_KeyDown", rig.Get<DataGridView>("dataGridView1"), new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Enter on selected cells edits them through the map-tune dialog, set, add or percent,
        /// each with the number typed in its reused box, and each edited column goes to the
        /// controller.
        /// </summary>
        [Fact]
        public void SelectedCellsAreSetRaisedAndScaledAndTheColumnIsSent()
        {
            using (var rig = new Rig())
            {
                var grid = rig.Get<DataGridView>("dataGridView1");
                var map = rig.Get<byte[,]>("MAPTable");
                grid.ClearSelection();
                for (int row = 2; row <= 4; row++) grid[3, row].Selected = true;
                rig.ClearFrames();

                Edit(rig, "radioButtonSet", 150);
                Assert.Equal(64, map[3, 3]);
                Edit(rig, "radioButtonAdd", 10);
                Assert.Equal(77, map[2, 3]);
                Edit(rig, "radioButtonPercent", 10);
                Assert.Equal(97, map[4, 3]);
                Assert.Equal("1.76", grid[3, 4].Value);

                string column = "got 19 [03";
                for (int row = 0; row < 16; row++) column += " " + map[row, 3].ToString("X2");
                rig.Until(() => rig.Frames("got 19").Count == 3, "the column sent after each edit");
                Assert.Equal(column + "]", rig.Frames("got 19")[2]);

                // A selection over two columns sends both, one after the other's acknowledgement.
                rig.Pump(1000);
                grid.ClearSelection();
                for (int col = 6; col <= 7; col++) grid[col, 0].Selected = grid[col, 1].Selected = true;
                Edit(rig, "radioButtonSet", 100);
                rig.Until(() => rig.Frames("got 19").Count == 5, "both columns sent");
                Assert.StartsWith("got 19 [06 00 00", rig.Frames("got 19")[3]);
                Assert.StartsWith("got 19 [07 00 00", rig.Frames("got 19")[4]);
            }
        }

        /// <summary>
        /// The nozzle calculator opens with each of the seven reducers of the main window and
        /// gives 1.6 mm for the first power, 60 HP, over 4 cylinders at 1.2 bar.
        /// </summary>
        [Fact]
        public void CalculatorOpensForEveryReducerAndComputesTheBore()
        {
            using (var rig = new Rig(connect: false))
            {
                Form1.CBC_SI = 1;
                Form1.CBP_SI = 0;
                for (int reducer = 6; reducer >= 0; reducer--)
                {
                    Form1.CBR_SI = reducer;
                    string shown = null, bore = null;
                    Rig.WhenShown("Calculator", f =>
                    {
                        shown = ((ComboBox)f.Controls.Find("comboBoxReducerCalc", true)[0]).Text;
                        rig.Call(f, "buttonCalculateN_ClickButtonArea");
                        bore = f.Controls.Find("labelCalc", true)[0].Text;
                        f.Close();
                    });
                    rig.Click("ButtonNozzlesCalc");
                    Assert.Equal(rig.Get<RadioButton>(new[] { "radioButtonGAMA01", "radioButtonTOMASSETO", "radioButtonMOTOR", "radioButtonBRC", "radioButtonROMANO", "radioButtonZAVOLI", "radioButtonVIKARS" }[reducer]).Text, shown);
                    if (reducer == 0) Assert.Equal(Form1.Languages[1, 175] + "1.6 mm", bore);
                }
            }
        }
    }
}
