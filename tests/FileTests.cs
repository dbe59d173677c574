/*
 * Exercises the main form's vehicle and client file buttons and its factory-settings button from
 * end to end. Each test sets controls through the Rig helper and points a file dialog at a file in
 * a fresh temp folder with Rig.ChooseFile before clicking. It then checks the controls, the texts
 * collected in rig.Messages and the frames logged by the rig. Frame texts are matched as written:
 * "got", a command byte, then the data bytes in brackets, all in hex.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Creates a new, uniquely named directory under the temp path on each call, so no two
        /// tests share or overwrite a file. The GUID in "N" form has no hyphens.
        /// </summary>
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

                // Other choices are picked before loading, so the asserts below can pass only if
                // the load restores the saved ones.
                rig.Get<RadioButton>("radioButtonGAMA01").PerformClick();
                rig.Get<RadioButton>("radioButtonRAIL3").PerformClick();
                rig.Get<RadioButton>("radioButtonVPS1").PerformClick();
                Rig.ChooseFile(rig.Get<OpenFileDialog>("openFileDialogAD"), file);
                rig.Click("buttonLoadADN");
                // No message means the load was accepted.
                Assert.Empty(rig.Messages);
                Assert.Equal("VIKARS", rig.Get<Control>("comboBoxReducerN").Text);
                Assert.Equal("HORIZON", rig.Get<Control>("comboBoxRailN").Text);
                Assert.Equal("VPS3", rig.Get<Control>("comboBoxPressureSensor").Text);

                // The line at index 12 of the saved file is overwritten with 7, and loading must
                // then report the file as corrupted.
                string[] lines = File.ReadAllLines(file);
                lines[12] = "7";
                File.WriteAllLines(file, lines);
                // RAIL 3 is picked again, so the last assert shows that the refused file left the
                // rail choice as it was.
                rig.Get<RadioButton>("radioButtonRAIL3").PerformClick();
                Rig.ChooseFile(rig.Get<OpenFileDialog>("openFileDialogAD"), file);
                rig.Click("buttonLoadADN");
                // Exactly one message is expected, since the earlier, successful load added none.
                Assert.Equal(new[] { "File is corrupted" }, rig.Messages);
                Assert.Equal("RAIL 3", rig.Get<Control>("comboBoxRailN").Text);
            }
        }

        /// <summary>
        /// A client file needs the car's data first; saved, it loads back its customer fields
        /// and its setup goes to the controller, which confirms it.
        /// </summary>
        [Fact]
        public void ClientFileIsCheckedSavedLoadedAndSentToTheController()
        {
            using (var rig = new Rig())
            {
                rig.Click("buttonSaveCDN");
                // With no car data entered, the save is refused with the English text at index 77.
                Assert.Equal(new[] { Form1.Languages[1, 77] }, rig.Messages);

                rig.Get<TextBox>("textBoxAutomobile").Text = "Opel";
                rig.Get<TextBox>("textBoxModel").Text = "Astra";
                rig.Get<TextBox>("textBoxEngineType").Text = "1.4";
                rig.Get<ComboBox>("comboBoxNozzles").Text = "1.8";
                rig.Get<TextBox>("textBoxCustomerName").Text = "Ivan Petrov";
                rig.Get<TextBox>("textBoxCarNumber").Text = "CA1234AB";
                string file = Path.Combine(Folder(), "astra.cnt");
                Rig.ChooseFile(rig.Get<SaveFileDialog>("saveFileDialogAD"), file);
                rig.Click("buttonSaveCDN");
                // The saved file carries the marker ClientData as its line at index 69.
                Assert.Equal("ClientData", File.ReadAllLines(file)[69]);

                // The name is emptied, so the assert after loading proves that the file restored
                // it.
                rig.Get<TextBox>("textBoxCustomerName").Text = "";
                Rig.ChooseFile(rig.Get<OpenFileDialog>("openFileDialogAD"), file);
                rig.Click("buttonLoadCDN");
                Assert.Equal("Ivan Petrov", rig.Get<TextBox>("textBoxCustomerName").Text);

                // Frames are cleared, so the counts below cover only what sending the setup
                // produced.
                rig.ClearFrames();
                rig.Click("buttonLoadECUN");
                // The first message is the earlier refusal; the second must be the controller's
                // confirmation.
                rig.Until(() => rig.Messages.Count == 2, "the controller's confirmation");
                Assert.Equal(Form1.Languages[1, 82], rig.Messages[1]);
                Assert.Equal(12, rig.Frames("got 1A").Count);
                Assert.NotEmpty(rig.Frames("got 09 [07"));
            }
        }

        /// <summary>The factory settings, once confirmed, are written and then read back.</summary>
        [Fact]
        public void DefaultsAreWrittenAndReadBack()
        {
            using (var rig = new Rig())
            {
                // 30 is 1E in hex, hence the awaited frame 29 [1E]. Waiting for it makes sure this
                // setting arrived before the defaults replace it.
                rig.Get<gTrackBar.gTrackBar>("trackBarPWMN").Value = 30;
                rig.Until(() => rig.Frames("got 29 [1E]").Count == 1, "a setting of its own");
                // Yes answers the confirmation that the defaults button asks for.
                rig.Answer = DialogResult.Yes;
                rig.Click("ButtonDefault");
                rig.Until(() => rig.Frames("got 2F [00]").Count == 1, "the defaults' last frame");
                rig.Until(() => rig.Frames("got 29 [00]").Count == 2, "the second read");
                // After the second read, the slider must show the default 25 instead of the 30 set
                // above.
                rig.Until(() => rig.Get<gTrackBar.gTrackBar>("trackBarPWMN").Value == 25, "the default read back");
                Assert.All(rig.Get<byte[]>("akoefWork"), b => Assert.Equal(51, b));
                Assert.Equal(5, rig.Get<gTrackBar.gTrackBar>("trackBarDcoldN").Value);
            }
        }
    }
}
