/*
 * Changes coefficient 5 through its box, then checks the working array, all three driving-mode
 * rows, the graph point and the frame sent. It then moves the curve with a button and with the
 * scroll bar, saves it, and opens a new main form to see the saved bytes come back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class FineTuningTests
    {
        /// <summary>
        /// A coefficient changed in its box goes to the controller, moves the graph and the other
        /// driving modes; the +/- buttons and the scroll bar move the curve; Save stores it, and
        /// the next start shows it.
        /// </summary>
        [Fact]
        public void CoefficientsAreChangedLinkedSavedAndReadBack()
        {
            using (var rig = new Rig())
            {
                var boxes = rig.Get<NumericUpDown[]>("numericUpDownArr");
                var work = rig.Get<byte[]>("akoefWork");
                var modes = rig.Get<byte[,]>("akoefArr");
                Assert.Equal(1, rig.Get<byte>("DrivingMode"));
                rig.ClearFrames();

                boxes[5].Value = 1.5m;
                // In driving mode 1, the value 1.5 is stored as 64, and the two other rows take 64
                // minus 4 and 64 plus 4.
                Assert.Equal(64, work[5]);
                Assert.Equal(new[] { 60, 64, 68 }, new int[] { modes[0, 5], modes[1, 5], modes[2, 5] });
                // The graph is drawn upside down: its Y is 255 minus the stored byte, here 191.
                Assert.Equal(255 - 64, rig.Get<System.Drawing.PointF[]>("aptkoef")[5].Y);
                // 05 is the coefficient index and 40 is 64 in hex.
                rig.Until(() => rig.Frames("got 14 [05 40]").Count == 1, "the coefficient sent");

                decimal before = boxes[4].Value;
                rig.Click("buttonM1loadPN");
                Assert.Equal(before + 0.02m, boxes[4].Value);

                decimal far = boxes[12].Value;
                rig.Call("pictureBoxGraph_DoubleClick", null, null);
                rig.Get<VScrollBar>("vScrollBar1").Value -= 10;
                Assert.Equal(far + 0.079m, boxes[12].Value);

                rig.Click("buttonSaveN");
                string saved = "got 09 [1F 01 " + string.Join(" ", work.Select(b => b.ToString("X2"))) + "]";
                rig.Until(() => rig.Frames(saved).Count == 1, "the curve saved");
                byte[] kept = (byte[])work.Clone();
                rig.Form.Close();
                rig.Form = new Form1();
                rig.Until(() => rig.Get<byte[]>("akoefWork").SequenceEqual(kept), "the curve read back");
            }
        }
    }
}
