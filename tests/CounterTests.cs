/*
 * Drives the main form through the Rig helper. It waits until the connect has filled the petrol
 * and service counters, then calls the two erase handlers by name with null sender and arguments.
 * After each call it checks that only the intended counters were reset.
 */
using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class CounterTests
    {
        /// <summary>The counters are shown on connect; the service counter and then all are erased.</summary>
        [Fact]
        public void CountersAreShownAndErased()
        {
            using (var rig = new Rig())
            {
                var petrol = rig.Get<Label>("labelWTPVal");
                var service = rig.Get<Label>("labelMinGasLSVal");
                rig.Until(() => petrol.Text != "" && petrol.Text != "0 h  0 min" && service.Text != "0 h  0 min", "the counters");
                string shown = petrol.Text;
                rig.Call("buttonEraseWTInj_Click", null, null);
                rig.Until(() => service.Text == "0 h  0 min", "the service counter erased");
                // The petrol counter must keep its value when only the service counter is erased.
                Assert.Equal(shown, petrol.Text);
                rig.Call("buttonEraseAllWTInj_Click", null, null);
                rig.Until(() => petrol.Text == "0 h  0 min" && rig.Get<Label>("labelBrInjVal").Text == "0 cycles", "all counters erased");
            }
        }
    }
}
