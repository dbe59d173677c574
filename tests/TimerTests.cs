using Xunit;

namespace BRIREREN.Tests
{
    public class TimerTests
    {
        /// <summary>
        /// A slider goes out once, after its countdown; a link that stays quiet is taken as lost
        /// and the program reads everything again, the slider's value among it.
        /// </summary>
        [Fact]
        public void SliderIsSentAfterItsCountdownAndReadBackAfterAQuietLink()
        {
            using (var rig = new Rig())
            {
                var pwm = rig.Get<gTrackBar.gTrackBar>("trackBarPWMN");
                rig.ClearFrames();
                pwm.Value = 30;
                rig.Pump(600);
                Assert.Empty(rig.Frames("got 29"));
                rig.Until(() => rig.Frames("got 29").Count > 0, "the PWM frame");
                rig.Pump(2500);
                Assert.Equal(new[] { "got 29 [1E]" }, rig.Frames("got 29"));

                // A local change that is not sent: the read after the reconnect puts it back.
                pwm.Value = 20;
                rig.Set("Timer_PWM", (byte)0);
                rig.ClearFrames();
                rig.Freeze(true);
                rig.Until(() => !rig.Get<bool>("FL_Connected"), "the link taken as lost");
                rig.Freeze(false);
                rig.Until(() => rig.Frames("got 29 [00]").Count > 0 && pwm.Value == 30, "the PWM read back");
                Assert.NotEmpty(rig.Frames("got 07"));
                Assert.NotEmpty(rig.Frames("got 06"));
            }
        }
    }
}
