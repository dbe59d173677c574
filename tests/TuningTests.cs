using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class TuningTests
    {
        /// <summary>Auto-tuning refuses a cold engine at its first step; a short petrol time is in the first cell.</summary>
        [Fact]
        public void ColdEngineFailsAtTheFirstStep()
        {
            using (var rig = new Rig())
            {
                rig.Click("buttonSAutoTuningN");
                rig.Until(() => rig.Get<byte>("Alg_Step") == 0, "the tuning stopped");
                Assert.Equal(Form1.Languages[1, 49], rig.Get<Label>("labelKoef2").Text);

                // A petrol time under one cell's width tunes the first cell, not the last.
                rig.Set("InjBenzin", (short)10);
                rig.Call("Auto_Alg");
                Assert.Equal(0, rig.Get<byte>("Benzin_CK"));
            }
        }

        /// <summary>
        /// On a warm engine auto-tuning measures petrol, waits for Next twice, switches between
        /// the fuels until the petrol times match, and ends with the curve's verdict.
        /// </summary>
        [Fact]
        public void WarmEngineIsTunedToTheEnd()
        {
            using (var rig = new Rig(options: "--warm"))
            {
                rig.Click("buttonSAutoTuningN");
                rig.Until(() => rig.Get<byte>("Alg_Step") == 3, "the petrol measured");
                rig.Pump(2000);
                rig.Click("buttonATNextN");
                rig.Click("buttonATNextN");
                rig.Until(() => rig.Get<byte>("Alg_Step") == 0, "the tuning done", 150000);
                // The curve's verdict: this car's nozzles are too large for the rail's minimum time.
                Assert.Equal(Form1.Languages[1, 42], rig.Get<Label>("labelKoef2").Text);
                Assert.NotEmpty(rig.Frames("got 0B [02]"));
                rig.Until(() => rig.Frames("got 1A [0B").Count > 0, "the MAP table made and sent");
            }
        }

        /// <summary>
        /// Hand tuning: the slider's coefficient reaches the current cell and the controller after
        /// its countdown; Save sends the curve.
        /// </summary>
        [Fact]
        public void HandTunedCoefficientIsSentAndSaved()
        {
            using (var rig = new Rig())
            {
                rig.Get<CheckBox>("checkBoxHandTune").Checked = true;
                byte cell = rig.Get<byte>("Benzin_CK");
                rig.ClearFrames();
                rig.Get<gTrackBar.gTrackBar>("trackBarKoefN").Value = 100;
                rig.Until(() => rig.Frames("got 14").Count > 0, "the coefficient sent");
                Assert.Equal("got 14 [" + cell.ToString("X2") + " 64]", rig.Frames("got 14")[0]);
                Assert.Equal(100, rig.Get<byte[]>("akoefWork")[cell]);
                rig.Get<NumericUpDown>("numericUpDownMinPT").Value = 4;
                rig.Get<NumericUpDown>("numericUpDownMaxPT").Value = 9;
                rig.Click("buttonSaveHTN");
                rig.Until(() => rig.Frames("got 09 [1F").Count > 0, "the curve saved");
            }
        }
    }
}
