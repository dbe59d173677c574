using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    /// <summary>The framing, conversion, temperature and vehicle-file rules, mostly on a link whose other end the test plays.</summary>
    public class RuleTests
    {
        static byte[] Read(Rig rig, int count)
        {
            var got = new byte[count];
            for (int i = 0; i < count; i++) got[i] = (byte)rig.Peer.ReadByte();
            return got;
        }

        /// <summary>
        /// TX_ISR doubles every 0x55, the checksum too; RX_ISR takes a doubled 0x55 as data,
        /// drops a frame with a bad checksum and is not fooled by a stray byte after a frame.
        /// </summary>
        [Fact]
        public void FramesAreStuffedBothWaysAndBadOnesDropped()
        {
            using (var rig = new Rig(connect: false, options: null))
            {
                rig.Form.Hide();
                rig.Get<Timer>("timer1").Stop();
                rig.Peer.DiscardInBuffer();
                rig.Call("TX_ISR", new byte[] { 0x0B, 1, 0xA0 });
                Assert.Equal(new byte[] { 0x55, 0x0B, 0x01, 0xA0, 0x55, 0x55 }, Read(rig, 6));
                rig.Call("TX_ISR", new byte[] { 0x15, 1, 0x55 });
                Assert.Equal(new byte[] { 0x55, 0x15, 0x01, 0x55, 0x55, 0x96 }, Read(rig, 6));

                var hw = rig.Get<Control>("LabelHV");
                var sw = rig.Get<Control>("LabelSV");
                // 0x80 [0x55, 0x21]: checksum 0xFF - 0xF8 + 2 = 0x09.
                rig.Peer.Write(new byte[] { 0x55, 0x80, 0x02, 0x55, 0x55, 0x21, 0x09 }, 0, 7);
                rig.Pump(200);
                rig.Call("RX_ISR");
                Assert.Equal("85", hw.Text);
                Assert.Equal("33", sw.Text);
                // A stray byte equal to the re-taken checksum, then a frame with a bad checksum.
                rig.Peer.Write(new byte[] { 0xF8, 0x55, 0x80, 0x02, 0x07, 0x08, 0x00 }, 0, 7);
                rig.Pump(200);
                hw.Text = "";
                rig.Call("RX_ISR");
                Assert.Equal("", hw.Text);
            }
        }

        /// <summary>The coefficient byte and the coefficient map onto each other both ways.</summary>
        [Fact]
        public void CoefficientBytesAndValuesConvertBothWays()
        {
            Assert.Equal(1f, KoefConversion.HextoOne(0));
            Assert.Equal(2.5f, KoefConversion.HextoOne(191));
            Assert.Equal(51, KoefConversion.OnetoHex(1.4m));
            Assert.Equal(0, KoefConversion.OnetoHex(0.9m));
            Assert.Equal(191, KoefConversion.OnetoHex(2.6m));
            for (int b = 0; b <= 191; b++)
            {
                Assert.Equal(b, KoefConversion.OnetoHex((decimal)KoefConversion.HextoOne((byte)b)));
            }
        }

        /// <summary>
        /// The switch temperature goes out as the sensor byte and comes back as the same
        /// temperature, on both tables; readings outside the shown range give "-".
        /// </summary>
        [Fact]
        public void TemperaturesConvertToSensorBytesAndBack()
        {
            using (var rig = new Rig(connect: false, options: null))
            {
                foreach (string table in new[] { "1", "2" })
                {
                    var bytes = rig.Get<byte[]>("abTemp" + table);
                    var degrees = rig.Get<short[]>("atTemp" + table);
                    for (byte t = 0; t <= 100; t += 5)
                    {
                        byte sensor = (byte)rig.Call("SetTByte", t, bytes, degrees);
                        string shown = (string)rig.Call("SetMinMaxTemp", sensor, bytes, degrees);
                        Assert.InRange(rig.Get<double>("TempTemp"), t - 1, t + 1);
                        Assert.EndsWith("°C", shown);
                    }
                    Assert.Equal("-", rig.Call("SetMinMaxTemp", (byte)255, bytes, degrees));
                    Assert.Equal("-", rig.Call("SetMinMaxTemp", (byte)1, bytes, degrees));
                }
            }
        }

        /// <summary>
        /// A coefficient edited in the economy or the sport mode carries to the other modes by
        /// the ModeTable steps, clamped to the byte range.
        /// </summary>
        [Fact]
        public void DrivingModesAreLinkedFromEitherEnd()
        {
            using (var rig = new Rig(connect: false, options: null))
            {
                var boxes = rig.Get<NumericUpDown[]>("numericUpDownArr");
                var modes = rig.Get<byte[,]>("akoefArr");
                rig.Set("FL_MustCalcKoef", true);
                rig.Set("DrivingMode", (byte)0);
                boxes[3].Value = 2.5m;
                Assert.Equal(new[] { 191, 191, 191 }, new int[] { modes[0, 3], modes[1, 3], modes[2, 3] });
                rig.Set("DrivingMode", (byte)2);
                boxes[3].Value = 1.5m;
                Assert.Equal(new[] { 56, 60, 64 }, new int[] { modes[0, 3], modes[1, 3], modes[2, 3] });
                boxes[3].Value = 1m;
                Assert.Equal(new[] { 0, 0, 0 }, new int[] { modes[0, 3], modes[1, 3], modes[2, 3] });
            }
        }

        /// <summary>Each bound of a vehicle file takes the window's last choice and refuses the next value.</summary>
        [Fact]
        public void VehicleFileBoundsFollowTheWindowsChoices()
        {
            using (var rig = new Rig(connect: false, options: null))
            {
                rig.Get<TextBox>("textBoxAutomobile").Text = "Lada";
                rig.Get<RadioButton>("radioButton15K").PerformClick();
                rig.Get<RadioButton>("radioButtonSL1").PerformClick();
                var stream = new MemoryStream();
                var writer = new StreamWriter(stream);
                rig.Call("Write_AD", writer);
                writer.Flush();
                string[] lines = System.Text.Encoding.UTF8.GetString(stream.ToArray()).Split(new[] { writer.NewLine }, StringSplitOptions.None).Take(69).ToArray();
                // Line: last choice accepted, next value refused (cylinders, power, fuel, lambda,
                // reducer, rail, SecPPH, pressure sensor, PWM).
                var bounds = new[] { Tuple.Create(7, 4), Tuple.Create(8, 4), Tuple.Create(9, 1), Tuple.Create(10, 4), Tuple.Create(11, 6), Tuple.Create(12, 6), Tuple.Create(62, 20), Tuple.Create(64, 2), Tuple.Create(68, 37) };
                foreach (var bound in bounds)
                {
                    string[] file = (string[])lines.Clone();
                    file[bound.Item1] = bound.Item2.ToString();
                    Assert.True((bool)rig.Call("Check_Error_File", new object[] { file }), "line " + bound.Item1);
                    file[bound.Item1] = (bound.Item2 + 1).ToString();
                    Assert.False((bool)rig.Call("Check_Error_File", new object[] { file }), "line " + bound.Item1);
                }
                Assert.False((bool)rig.Call("Check_Error_File", new object[] { lines.Take(68).ToArray() }));
                Assert.Equal(bounds.Length + 1, rig.Messages.Count(m => m == "File is corrupted"));
            }
        }
    }
}
