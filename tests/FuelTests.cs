using System;
using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class FuelTests
    {
        /// <summary>
        /// Forced gas, an injector and the gas valve switched off, then petrol: each shows in the
        /// live data, and Diagnostics shows the cylinder sequence and times.
        /// </summary>
        [Fact]
        public void FuelButtonsValveAndInjectorsShowInTheLiveData()
        {
            using (var rig = new Rig())
            {
                rig.Click("ButtonFGAS");
                rig.Until(() => rig.Get<bool>("FL_Fuel") && rig.Get<byte>("ST1Cyl_Old") == 0x0F, "gas on all four injectors");
                var star = rig.Get<CButtonLib.CButton[]>("roundButtonArr2")[2];
                rig.Call("roundButtonArr2_ClickButtonArea", star, EventArgs.Empty);
                rig.Until(() => rig.Get<byte>("ST1Cyl_Old") == 0x0B, "injector 3 off");
                rig.Click("ButtonGASValve");
                rig.Until(() => rig.Get<byte>("ST2Cyl_Old") == 0, "the gas valve closed");

                var tabs = rig.Get<TabControl>("tabControl1");
                tabs.SelectedTab = rig.Get<TabPage>("tabPageDiagnostics");
                rig.Until(() => rig.Get<Label>("labelSequence").Text.Contains("1 "), "the cylinder sequence");
                Assert.True(rig.Get<Label[]>("labelArrPT")[0].Enabled);

                rig.Click("ButtonPetrol");
                rig.Until(() => !rig.Get<bool>("FL_Fuel") && (Form1.RecBufData[6] & 3) == 0, "petrol");
            }
        }
    }
}
