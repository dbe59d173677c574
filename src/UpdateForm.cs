using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace BRIREREN
{
    /// <summary>
    /// Firmware update window. It loads the image file for Form1, which decodes, writes and
    /// verifies it from its receive handler; it is created once and kept, because that handler
    /// writes to labelUpdate and progressBarBoot even while the window is hidden.
    /// </summary>
    public partial class UpdateForm : Form
    {
        private SerialPort sp;

        public UpdateForm(SerialPort port)
        {
            sp = port;
            InitializeComponent();
        }

        private void buttonUpdateOpenN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (openFileDialogUpdate.ShowDialog() == DialogResult.OK)
            {
                Form1.brarr_Temp = File.ReadAllBytes(openFileDialogUpdate.FileName);
                Form1.LenghtArr_Temp = Form1.brarr_Temp.Length;
                labelUpdate.Text = Path.GetFileName(openFileDialogUpdate.FileName);
            }
        }

        /// <summary>
        /// Starts the bootloader: fresh image and read-back arrays, then Cmd73 written to the port
        /// as it is, since its second byte 0x55 can't go through TX_ISR's framing.
        /// </summary>
        private void buttonSendN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (Form1.brarr_Temp == null || Form1.LenghtArr_Temp <= 16 || !sp.IsOpen)
            {
                return;
            }
            // The decoded body, two 0x55 and the CRC, in whole 64-byte blocks; CompareArr reads
            // 0x8000 bytes of both arrays.
            int blocks = (Form1.LenghtArr_Temp - 16 + 4 + 63) / 64;
            Form1.brarr = new byte[Math.Max(0x8000, blocks * 64)];
            Form1.Verifyarr = new byte[Form1.brarr.Length];
            progressBarBoot.Maximum = blocks;
            progressBarBoot.Value = 0;
            Form1.FL_StartBoot = true;
            Form1.CounterStartBoot = 4;
            Form1.TimeoutStartBoot = 10;
            sp.Write(Form1.Cmd73, 0, Form1.Cmd73.Length);
        }
    }
}
