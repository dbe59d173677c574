/*
 * Drives the firmware update form end to end against a controller program run under mono. Each
 * test builds an image with that program's --make-image mode, picks it through the form's private
 * file dialog and calls the open and send handlers. It then polls the form's label, the frame log
 * and the shared flags. The first test sends a good image, waits for the link to return, then
 * tries an image made for type 7 and one with a flipped bit. The second freezes the rig to force
 * the failure path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BRIREREN.Tests
{
    public class UpdateTests
    {
        /// <summary>An image made by the stand-in's encoder, for its seed and the given device type.</summary>
        static string Image(int type, int size = 300)
        {
            // A fresh GUID-named folder per call keeps repeated calls from overwriting each
            // other's files.
            string dir = Path.Combine(Path.GetTempPath(), "brireren-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string plain = Path.Combine(dir, "plain.bin"), image = Path.Combine(dir, "firmware" + type + ".img");
            var data = new byte[size];
            // Seeding Random with the type gives the same plain bytes for the same type and size,
            // so Image(5) twice starts from identical data.
            new Random(type).NextBytes(data);
            File.WriteAllBytes(plain, data);
            string exe = Path.Combine(Rig.Root, "stubs", "Controller", "bin", "Debug", "net48", "Controller.exe");
            // WaitForExit ensures the encoder has finished before the image path is returned.
            Process.Start(new ProcessStartInfo("mono", exe + " --make-image " + plain + " " + image + " " + type) { UseShellExecute = false }).WaitForExit();
            return image;
        }

        static void Update(Rig rig, string image)
        {
            UpdateForm up = rig.Get<UpdateForm>("up");
            // Order matters: the dialog holds the path before the open handler runs, and send
            // comes only after the image is opened.
            Rig.ChooseFile((FileDialog)Rig.Private(up, "openFileDialogUpdate", false), image);
            rig.Call(up, "buttonUpdateOpenN_ClickButtonArea");
            rig.Call(up, "buttonSendN_ClickButtonArea");
        }

        /// <summary>
        /// Opening an image and pressing send writes it block by block, reads it back and
        /// reports it verified, and the controller is read again; an image for another device,
        /// and a damaged one, are refused.
        /// </summary>
        [Fact]
        public void ImageIsWrittenAndVerifiedAndWrongOrDamagedImagesAreRefused()
        {
            using (var rig = new Rig())
            {
                UpdateForm up = rig.Get<UpdateForm>("up");
                var label = (Label)Rig.Private(up, "labelUpdate", false);
                // Long enough for the link to be taken as lost while the bootloader runs.
                Update(rig, Image(5, 2048));
                rig.Until(() => label.Text == Form1.Languages[1, 127], "the verified message");
                Assert.Equal(33, rig.Frames("got 70").Count);
                Assert.Equal(33, rig.Frames("got 71").Count);
                Assert.Equal(32, ((ProgressBar)Rig.Private(up, "progressBarBoot", false)).Value);

                // The bootloader flag must clear first, then a 0A [11 1F] read must appear after
                // the 'bootloader left' line, so only a read made after the update counts.
                rig.Until(() => !Form1.FL_StartBoot, "the bootloader left");
                rig.Until(() =>
                {
                    var log = rig.Frames("");
                    int left = log.FindIndex(line => line.Contains("bootloader left"));
                    return left >= 0 && log.FindIndex(left, line => line.Contains("got 0A [11 1F]")) > left;
                }, "the read after the update");
                rig.Until(() => rig.Get<bool>("FL_Connected"), "the link back after the bootloader");
                // The damaged-image run below waits for exactly one more such read and a live
                // link, so it starts only after the wrong-device attempt is followed by a fresh
                // read.
                int reads = rig.Frames("got 0A [11 1F]").Count;
                Update(rig, Image(7));
                rig.Until(() => label.Text == Form1.Languages[1, 129], "the wrong device message");
                Assert.False(Form1.FL_StartBoot);

                string damaged = Image(5);
                byte[] data = File.ReadAllBytes(damaged);
                // Flipping the lowest bit of byte 10 damages the image without changing its
                // length.
                data[10] ^= 0x01;
                File.WriteAllBytes(damaged, data);
                rig.Until(() => rig.Frames("got 0A [11 1F]").Count == reads + 1 && rig.Get<bool>("FL_Connected"), "the link back again");
                Update(rig, damaged);
                rig.Until(() => label.Text == Form1.Languages[1, 130], "the damaged file message");
            }
        }

        /// <summary>A bootloader that never answers: Cmd73 is repeated, then the update ends failed.</summary>
        [Fact]
        public void UnansweredBootloaderEndsWithTheFailureMessage()
        {
            using (var rig = new Rig())
            {
                var label = (Label)Rig.Private(rig.Get<UpdateForm>("up"), "labelUpdate", false);
                // Freezing before the send leaves the bootloader unanswered, so the form retries
                // and then shows the failure message.
                rig.Freeze(true);
                Update(rig, Image(5));
                rig.Until(() => label.Text == Form1.Languages[1, 128], "the failure message");
                Assert.False(Form1.FL_StartBoot);
                rig.Freeze(false);
                // The log is checked only after unfreezing and must hold exactly four 'bootloader
                // entered' lines.
                rig.Until(() => rig.Frames("bootloader entered").Count == 4, "the four tries");
            }
        }
    }
}
