using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class FileTests
    {
        public static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "brireren-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A vehicle file saved with the last reducer, rail and pressure sensor loads back with
        /// the same choices; a value beyond the window's range is refused.
        /// </summary>
        [Fact]
        public void VehicleFileLoadsBackTheLastChoicesAndRefusesOneBeyondTheRange()
        {
            using (var rig = new Rig())
            {
                rig.Get<TextBox>("textBoxAutomobile").Text = "Skoda";
                rig.Get<TextBox>("textBoxModel").Text = "Octavia";
                rig.Get<TextBox>("textBoxEngineType").Text = "1.6 MPI";
                rig.Get<ComboBox>("comboBoxNozzles").Text = "2.0";
                rig.Get<RadioButton>("radioButtonVIKARS").PerformClick();
                rig.Get<RadioButton>("radioButtonHORIZON").PerformClick();
                rig.Get<RadioButton>("radioButtonVPS3").PerformClick();
                string file = Path.Combine(Folder(), "octavia.lpg");
                Rig.ChooseFile(rig.Get<SaveFileDialog>("saveFileDialogAD"), file);
                rig.Click("buttonSaveADN");

                rig.Get<RadioButton>("radioButtonGAMA01").PerformClick();
                rig.Get<RadioButton>("radioButtonRAIL3").PerformClick();
                rig.Get<RadioButton>("radioButtonVPS1").PerformClick();
                Rig.ChooseFile(rig.Get<OpenFileDialog>("openFileDialogAD"), file);
                rig.Click("buttonLoadADN");
                Assert.Empty(rig.Messages);
                Assert.Equal("VIKARS", rig.Get<Control>("comboBoxReducerN").Text);
                Assert.Equal("HORIZON", rig.Get<Control>("comboBoxRailN").Text);
                Assert.Equal("VPS3", rig.Get<Control>("comboBoxPressureSensor").Text);

                string[] lines = File.ReadAllLines(file);
                lines[12] = "7";
                File.WriteAllLines(file, lines);
                rig.Get<RadioButton>("radioButtonRAIL3").PerformClick();
                Rig.ChooseFile(rig.Get<OpenFileDialog>("openFileDialogAD"), file);
                rig.Click("buttonLoadADN");
                Assert.Equal(new[] { "File is corrupted" }, rig.Messages);
                Assert.Equal("RAIL 3", rig.Get<Control>("comboBoxRailN").Text);
            }
        }
    }
}
