/*
 * Builds the coded EEPROM block commands and handles the OBD, settings and fuel-curve controls of
 * the main window. Each coded command first resets the rolling key TempByte2 to Code2. Every
 * CodingByte call then advances that key, so the order in which bytes are coded is part of the
 * format. OBD handlers send fixed command buffers through TX_ISR and set counters, masks and flags
 * that the display helpers read or clear. The curve editor keeps 16 NumericUpDown points. Points
 * 0, 4, 8, 12 and 15 are adjusted by buttons, the points between them are interpolated, and the
 * scroll bar shifts all 16 together within 1 to 2.5.
 */
using System;
using System.Windows.Forms;
using CButtonLib;
using gLabel;
using DropDownContainer;


namespace BRIREREN
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// ShowDialog is modal, so this handler does not return until the calc dialog closes.
        /// </summary>
        private void ButtonNozzlesCalc_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            calc.ShowDialog();
        }

        /// <summary>
        /// Codes one 64-byte block of brarr starting at CurPtr into Cmd70, sends it with TX_ISR and
        /// sets TimeoutBoot to 10.
        /// </summary>
        public void SendBlockEEPROM()
        {
            // Resetting the key restarts the sequence at Code2 for every block. Because each
            // CodingByte call advances it, the two address bytes must be coded first and the data
            // bytes in index order.
            TempByte2 = Code2;

            // The address sent is CurPtr + 2048, high byte first. For example, CurPtr 0x0100 gives
            // 0x0900, so the bytes 0x09 and 0x00 are coded.
            Cmd70[2] = CodingByte((byte)((CurPtr + 2048) / 256));
            Cmd70[3] = CodingByte((byte)(CurPtr + 2048));

            for (int x = 0; x < 64; x++)
            {
                // Bytes are swapped in pairs: slot 0 takes brarr[CurPtr+1] and slot 1 takes
                // brarr[CurPtr], so each 16-bit word goes out byte-reversed. The block reads brarr
                // up to index CurPtr+63.
                if (x % 2 == 0)
                {
                    Cmd70[x + 4] = CodingByte(brarr[CurPtr + x + 1]);
                }
                else
                {
                    Cmd70[x + 4] = CodingByte(brarr[CurPtr + x - 1]);
                }

            }
            TX_ISR(Cmd70);
            TimeoutBoot = 10;
        }
        /// <summary>
        /// Since + binds tighter than ^, this computes ((OldByte + Code1) ^ (0x55 + TempByte2))
        /// truncated to a byte. For example, with Code1 = 3 and TempByte2 = 0x10, 0x20 becomes 0x23
        /// ^ 0x65 = 0x46.
        /// </summary>
        public byte CodingByte(byte OldByte)
        {
            byte NewByte = (byte)((OldByte + Code1) ^ 0x55 + TempByte2);
            TempByte2 += Code2;
            return NewByte;
        }
        /// <summary>
        /// Undoes CodingByte when TempByte2 holds the value it had during coding. Using the same
        /// example, 0x46 ^ 0x65 = 0x23 and 0x23 - 3 = 0x20.
        /// </summary>
        public byte DecodingByte(byte OldByte)
        {
            byte NewByte = (byte)((OldByte ^ 0x55 + TempByte2) - Code1);
            TempByte2 += Code2;
            return NewByte;
        }
        /// <summary>
        /// Sends only the two coded address bytes, CurPtrV + 2048, in Cmd71. It uses its own
        /// pointer CurPtrV and timeout TimeoutBootV, so a read does not disturb the write state
        /// CurPtr and TimeoutBoot.
        /// </summary>
        public void ReadBlockEEPROM()
        {
            TempByte2 = Code2;
            Cmd71[2] = CodingByte((byte)((CurPtrV + 2048) / 256));
            Cmd71[3] = CodingByte((byte)(CurPtrV + 2048));
            TX_ISR(Cmd71);
            TimeoutBootV = 10;
        }
        /// <summary>
        /// Returns false at the first differing byte among the first 0x8000 (32768) bytes. Both
        /// Verifyarr and brarr must hold at least that many bytes.
        /// </summary>
        public bool CompareArr()
        {
            for (int x = 0; x < 0x8000; x++)
            {
                if (Verifyarr[x] != brarr[x]) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Sends Cmd63, sets CounterOBDConnect to 3 and TimeoutOBDConnect to 40, and shows message
        /// 135. Start_OBD_CONNECT repeats these steps for calls from code, so the two must change
        /// together.
        /// </summary>
        private void ButtonOBD_CONNECT_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            TX_ISR(Cmd63);
            CounterOBDConnect = 3;
            TimeoutOBDConnect = 40;
            labelOBD.Text = Form1.Languages[SelLang, 135]; ;
        }
        public void Start_OBD_CONNECT()
        {
            TX_ISR(Cmd63);
            CounterOBDConnect = 3;
            TimeoutOBDConnect = 40;
            labelOBD.Text = Form1.Languages[SelLang, 135]; ;
        }
        /// <summary>
        /// Maps 0..255 onto -100..+100 percent: 0 gives -100, 255 gives +100, and 191 gives 49.8,
        /// shown as "50  %". Math.Round rounds exact halves to the even neighbour.
        /// </summary>
        public string UStoStrPM100P(UInt16 Var1)
        {
            return Convert.ToString((Single)Math.Round((Var1 / 127.5 - 1) * 100) + "  %");
        }
        /// <summary>
        /// Subtracts an offset of 40, so 0 shows -40 °C and 255 shows 215 °C.
        /// </summary>
        public string UStoStr0to215GC(UInt16 Var1)
        {
            return Convert.ToString((Var1 - 40) + " °C");
        }
        /// <summary>
        /// Scales 255 to 100 percent; 128 gives 50.196, shown as "50  %".
        /// </summary>
        public string UStoStr0to100P(UInt16 Var1)
        {
            return Convert.ToString(Math.Round(Var1 / 255.0f * 100) + "  %");
        }
        public string UStoStr0to255kPa(UInt16 Var1)
        {
            return Convert.ToString(Var1 + " kPa");
        }
        /// <summary>
        /// Var1 / 2 is integer division, so odd values lose their half. For example, 129 gives 64 -
        /// 64 = 0, and 0 gives -64.
        /// </summary>
        public string UStoStrPM64G(UInt16 Var1)
        {
            return Convert.ToString(Var1 / 2 - 64 + "   °");
        }
        /// <summary>
        /// Uses 0.005 V per count; 200 gives "1  V", because trailing zeros are not printed.
        /// </summary>
        public string UStoStr0to1p275(UInt16 Var1)
        {
            return Convert.ToString(Math.Round(Var1 * 0.005, 2) + "  V");
        }
        /// <summary>
        /// Scales the full 16-bit range to 8 V: 65535 gives 8, and 32768 gives 4.00006, shown as "4
        /// V".
        /// </summary>
        public string UStoStr0to8V(UInt16 Var1)
        {
            return Convert.ToString(Math.Round(Var1 * 8.0f / 65535.0f, 2) + "  V");
        }
        private void buttonCLRVariant_Click(object sender, EventArgs e)
        {
            TX_ISR(Cmd62Clr);
        }
        /// <summary>
        /// The live-data mask is saved only on the first press, before ShowOBDReadOff zeroes it.
        /// Repeated presses therefore keep the original mask for restoring when the tab is left.
        /// </summary>
        private void ButtonOBD_READ_ERS_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (!FL_OBD_READ_ERS) { FL_OBD_READ_ERS = true; OBD_AV_SET_Mask_Old = OBD_AV_SET_Mask; }
            TX_ISR(Cmd65);
            ShowOBDReadOff();
            TX_ISR(Cmd67);
        }
        private void ButtonOBD_CLEAR_ERS_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            TX_ISR(Cmd68);
        }

        /// <summary>
        /// Compares the selected code with the first five characters of each LanguagesOBD[1, i].
        /// The loop does not stop at a hit, so the last match wins. Every entry needs at least five
        /// characters, or Substring throws.
        /// </summary>
        private void listBoxOBDErrors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxOBDErrors.SelectedItem == null) return;
            bool f = false;
            for (int i = 0; i < LanguagesOBD.GetLength(1); i++)
            {
                if (String.Equals(listBoxOBDErrors.SelectedItem.ToString(), LanguagesOBD[1, i].Substring(0, 5)))
                {
                    textBoxOBDErrorsDescription.Text = LanguagesOBD[1, i];
                    f = true;
                }
            }
            if (!f) { textBoxOBDErrorsDescription.Text = "Unknown Error"; }
        }

        /// <summary>
        /// Resets all 10 live-data slots to disabled and "N/A", paints the status red, and clears
        /// the connection and variant-scan flags and the live-data mask. It also hides the error
        /// buttons and fuel-trim labels and empties the error list and both description boxes.
        /// </summary>
        public void ShowOBDDisconnected()
        {
            byte z;
            for (z = 0; z < 10; z++)
            {
                labelArrOBDVal[z].Enabled = false;
                labelArrOBD[z].Enabled = false;
                buttonArrOBD[z].Enabled = false;
                buttonArrOBD[z].BackColor = System.Drawing.SystemColors.Control;
                buttonArrOBD[z].Text = Form1.Languages[SelLang, 167];
                labelArrOBDVal[z].Text = "N/A";
            }
            labelOBD.Text = Form1.Languages[SelLang, 139];
            labelOBD.ForeColor = System.Drawing.Color.Red;
            ButtonOBD_CONNECT.ColorFillBlend = new cBlendItems(RedColor, new float[] { 0.0f, 0.5f, 1.0f });
            labelOBDVariant.Text = "-";
            OBD_AV_SET_Mask = 0;
            FL_OBD_Connected = false;
            FL_OBD_VARIANT_Scan = false;
            ButtonOBD_CLEAR_ERS.Visible = false;
            ButtonOBD_READ_ERS.Visible = false;
            listBoxOBDErrors.Items.Clear();
            textBoxOBDErrorsDescription.Text = "";
            textBoxOBDErrorsDescription2.Text = "";
            labelOBD_STFT.Visible = false;
            labelShort.Visible = false;
            labelOBD_LTFT.Visible = false;
            labelLong.Visible = false;
        }
        /// <summary>
        /// Unlike ShowOBDDisconnected, leaves the slots enabled and the connection flags unchanged.
        /// Only slots whose bit is set in Mask_OBD_support are painted red; for example, a mask of
        /// 0x05 marks slots 0 and 2.
        /// </summary>
        public void ShowOBDReadOff()
        {
            for (byte x = 0; x < 10; x++)
            {
                buttonArrOBD[x].Text = Form1.Languages[SelLang, 167];
                labelArrOBDVal[x].Text = "N/A";
                if ((Mask_OBD_support & (1 << x)) != 0)
                {
                    buttonArrOBD[x].ColorFillBlend = new cBlendItems(RedColor, new float[] { 0.0f, 0.5f, 1.0f });
                }
            }
            OBD_AV_SET_Mask = 0;
            labelOBD_STFT.Visible = false;
            labelShort.Visible = false;
            labelOBD_LTFT.Visible = false;
            labelLong.Visible = false;
        }
        /// <summary>
        /// When Cmd2D[2] is 0, nothing is sent and the byte stays 0. Otherwise it is set to 2 for
        /// checked or 1 for unchecked, then sent.
        /// </summary>
        private void checkBoxOpenGI_CheckedChanged(object sender, EventArgs e)
        {
            if (Cmd2D[2] != 0)
            {
                if (checkBoxOpenGI.CheckState == CheckState.Checked)
                {
                    Cmd2D[2] = 2;
                }
                else
                {
                    Cmd2D[2] = 1;
                }
                TX_ISR(Cmd2D);
            }
        }
        /// <summary>
        /// Shows Value × 0.0512 ms cut to four characters, not rounded: 10 gives "0.51", and a
        /// three-character result such as "1.5" is padded to "1.50". len is a shared field, not a
        /// local. The minimum value shows message 95 instead.
        /// </summary>
        private void trackBarMinGASTimeN_ValueChanged(object sender, EventArgs e)
        {
            string tmp = Convert.ToString((trackBarMinGASTimeN.Value * 0.0512));
            len = tmp.Length;
            if (len > 4) len = 4;
            if (len == 3)
            {
                len = 4;
                tmp += "0";
            }
            GlabelMinGASTime.Text = tmp.Substring(0, len) + " ms";
            if (trackBarMinGASTimeN.Value == trackBarMinGASTimeN.MinValue)
            {
                GlabelMinGASTime.Text = Form1.Languages[SelLang, 95];
            }
            // When Cmd2E[2] is 0xFF, the label updates but Timer_MinGASTime is left unchanged.
            if (Cmd2E[2] != 0xFF) Timer_MinGASTime = 10;
        }
        /// <summary>
        /// The maximum slider value shows message 95 instead of a temperature, but Timer_IgnGAS is
        /// still set.
        /// </summary>
        private void trackBarIgnGASN_ValueChanged(object sender, EventArgs e)
        {
            GlabelIgnGAS.Text = Convert.ToString((trackBarIgnGASN.Value) + "°C");
            Timer_IgnGAS = 10;
            if (trackBarIgnGASN.Value == trackBarIgnGASN.MaxValue)
            {
                GlabelIgnGAS.Text = Form1.Languages[SelLang, 95];
            }
        }
        /// <summary>
        /// Stores hours as minutes in three little-endian bytes, Cmd2B[3..5]. For example, 5 h is
        /// 300 = 0x12C, giving bytes 0x2C, 0x01 and 0x00. Like the self-cleaning slider, this only
        /// fills Cmd2B and sets Timer_HtoS; it makes no TX_ISR call.
        /// </summary>
        private void trackBarHtoSN_ValueChanged(object sender, EventArgs e)
        {
            if (trackBarHtoSN.Value == trackBarHtoSN.MinValue)
            {
                GlabelHtoS.Text = Form1.Languages[SelLang, 95];
            }
            else
            {
                GlabelHtoS.Text = Convert.ToString((trackBarHtoSN.Value) + " Hour");
            }
            Cmd2B[3] = (byte)((trackBarHtoSN.Value) * 60);
            Cmd2B[4] = (byte)((trackBarHtoSN.Value) * 60 / 0x100);
            Cmd2B[5] = (byte)((trackBarHtoSN.Value) * 60 / 0x10000);
            Timer_HtoS = 10;
        }

        /// <summary>
        /// The minutes value is truncated to a byte in Cmd2B[6]. It shares Timer_HtoS because it
        /// lives in the same Cmd2B buffer.
        /// </summary>
        private void trackBarSelfCleaningN_ValueChanged(object sender, EventArgs e)
        {
            if (trackBarSelfCleaningN.Value == trackBarSelfCleaningN.MinValue)
            {
                GlabelSelfCleaning.Text = Form1.Languages[SelLang, 95];
            }
            else
            {
                GlabelSelfCleaning.Text = Convert.ToString((trackBarSelfCleaningN.Value) + " Min.");
            }
            Cmd2B[6] = (byte)(trackBarSelfCleaningN.Value);
            Timer_HtoS = 10;
        }

        /// <summary>
        /// Zeroes only bytes 13 to 15 of Cmd2A, then sends the whole buffer, so bytes 3 to 12 go
        /// out with their current values.
        /// </summary>
        private void buttonEraseWTInj_Click(object sender, EventArgs e)
        {
            Cmd2A[13] = 0;
            Cmd2A[14] = 0;
            Cmd2A[15] = 0;
            TX_ISR(Cmd2A);
        }

        /// <summary>
        /// Zeroes the 13 bytes Cmd2A[3] to Cmd2A[15] before sending.
        /// </summary>
        private void buttonEraseAllWTInj_Click(object sender, EventArgs e)
        {
            for (byte x = 0; x < 13; x++)
            {
                Cmd2A[x + 3] = 0;
            }
            TX_ISR(Cmd2A);
        }

        /// <summary>
        /// Sets OBD_Test to 1, sends Cmd62 and sets TimeoutOBDVariant to 55.
        /// </summary>
        private void buttonOBD_Test_Click(object sender, EventArgs e)
        {
            labelOBD.Text = "Testing";
            OBD_Test = 1;
            TX_ISR(Cmd62);
            TimeoutOBDVariant = 55;
        }

        /// <summary>
        /// Runs only after an error read has set FL_OBD_READ_ERS. Leaving the error tab restores
        /// the saved live-data mask, copies it to Mask_OBD_config, calls Set_OBD_Param and clears
        /// the flag, so later tab changes do nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != tabPageOBD_Errors && FL_OBD_READ_ERS)
            {
                OBD_AV_SET_Mask = OBD_AV_SET_Mask_Old;
                Mask_OBD_config = OBD_AV_SET_Mask;
                Set_OBD_Param();
                FL_OBD_READ_ERS = false;
            }
        }

        /// <summary>
        /// Any value other than 0 switches to 0, so Press_Type toggles between 0 and 1 with labels
        /// 179 and 178.
        /// </summary>
        private void buttonPressTypeN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (Press_Type == 0)
            {
                Press_Type = 1;
                buttonPressTypeN.Text = Form1.Languages[SelLang, 179];
            }
            else
            {
                Press_Type = 0;
                buttonPressTypeN.Text = Form1.Languages[SelLang, 178];
            }
            PB1_Old = PB2_Old = PB3_Old = -1;
        }

        /// <summary>
        /// Fills points 1 to 3 between anchors 0 and 4 as v0 - k × step × factor, where step is a
        /// quarter of the difference. For example, with v0 = 1.2 and v4 = 1.6, step is -0.1, giving
        /// 1.33, 1.46 and 1.545 instead of the linear 1.3, 1.4 and 1.5. All factors keep k × factor
        /// below 4, so each point stays between the anchors.
        /// </summary>
        public void Left_Curve()
        {
            decimal tmp = (numericUpDownArr[0].Value - numericUpDownArr[4].Value) / 4;

            if (numericUpDownArr[0].Value < numericUpDownArr[4].Value)
            {
                numericUpDownArr[1].Value = numericUpDownArr[0].Value - 1 * tmp * 1.3m;
                numericUpDownArr[2].Value = numericUpDownArr[0].Value - 2 * tmp * 1.3m;
                numericUpDownArr[3].Value = numericUpDownArr[0].Value - 3 * tmp * 1.15m;
            }
            else
            {
                numericUpDownArr[1].Value = numericUpDownArr[0].Value - 1 * tmp * 1.15m;
                numericUpDownArr[2].Value = numericUpDownArr[0].Value - 2 * tmp * 1.2m;
                numericUpDownArr[3].Value = numericUpDownArr[0].Value - 3 * tmp * 1.15m;
            }
        }

        /// <summary>
        /// Both branches are identical: point 6 uses factor 0.9, so it lies nearer point 4 than
        /// linear. For example, with v4 = 1.4 and v8 = 1.8, points 5 to 7 become 1.5, 1.58 and 1.7.
        /// </summary>
        public void Middle_Curve1()
        {
            decimal tmp = (numericUpDownArr[4].Value - numericUpDownArr[8].Value) / 4;

            if (numericUpDownArr[4].Value < numericUpDownArr[8].Value)
            {
                numericUpDownArr[5].Value = numericUpDownArr[4].Value - 1 * tmp * 1;
                numericUpDownArr[6].Value = numericUpDownArr[4].Value - 2 * tmp * (decimal)0.9;
                numericUpDownArr[7].Value = numericUpDownArr[4].Value - 3 * tmp * 1;
            }
            else
            {
                numericUpDownArr[5].Value = numericUpDownArr[4].Value - 1 * tmp * 1;
                numericUpDownArr[6].Value = numericUpDownArr[4].Value - 2 * tmp * (decimal)0.9;
                numericUpDownArr[7].Value = numericUpDownArr[4].Value - 3 * tmp * 1;
            }
        }

        /// <summary>
        /// Same rule as Middle_Curve1, applied to points 9 to 11 between anchors 8 and 12.
        /// </summary>
        public void Middle_Curve2()
        {
            decimal tmp = (numericUpDownArr[8].Value - numericUpDownArr[12].Value) / 4;

            if (numericUpDownArr[8].Value < numericUpDownArr[12].Value)
            {
                numericUpDownArr[9].Value = numericUpDownArr[8].Value - 1 * tmp * 1;
                numericUpDownArr[10].Value = numericUpDownArr[8].Value - 2 * tmp * (decimal)0.9;
                numericUpDownArr[11].Value = numericUpDownArr[8].Value - 3 * tmp * 1;
            }
            else
            {
                numericUpDownArr[9].Value = numericUpDownArr[8].Value - 1 * tmp * 1;
                numericUpDownArr[10].Value = numericUpDownArr[8].Value - 2 * tmp * (decimal)0.9;
                numericUpDownArr[11].Value = numericUpDownArr[8].Value - 3 * tmp * 1;
            }
        }

        /// <summary>
        /// Interpolates backwards from point 15 over three steps. For example, with v15 = 2.0 and
        /// v12 = 1.7, step is 0.1, so point 14 is 2.0 - 0.11 = 1.89 and point 13 is 2.0 - 0.21 =
        /// 1.79.
        /// </summary>
        public void Right_Curve()
        {
            decimal tmp = (numericUpDownArr[15].Value - numericUpDownArr[12].Value) / 3;

            if (numericUpDownArr[15].Value < numericUpDownArr[12].Value)
            {
                numericUpDownArr[14].Value = numericUpDownArr[15].Value - 1 * tmp * 1.3m;
                numericUpDownArr[13].Value = numericUpDownArr[15].Value - 2 * tmp * 1.2m;
            }
            else
            {
                numericUpDownArr[14].Value = numericUpDownArr[15].Value - 1 * tmp * 1.1m;
                numericUpDownArr[13].Value = numericUpDownArr[15].Value - 2 * tmp * 1.05m;
            }
        }

        /// <summary>
        /// Lowers the value by 0.02 but never below Minimum; with Minimum 1.00, both 1.01 and 1.02
        /// go to 1.00.
        /// </summary>
        public void Dec_NUD(byte index)
        {
            decimal tmp = 0.02m;
            if (numericUpDownArr[index].Value > numericUpDownArr[index].Minimum + tmp) { numericUpDownArr[index].Value -= tmp; }
            else { numericUpDownArr[index].Value = numericUpDownArr[index].Minimum; }
        }

        /// <summary>
        /// Each anchor button moves one anchor, then redraws the one or two segments that touch it.
        /// </summary>
        private void buttonSloadMN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Dec_NUD(0);
            Left_Curve();
            // When this assignment changes the scroll bar, its ValueChanged handler runs with an
            // offset of 0.
            vScrollBar1.Value = 255 - akoefWork[0];
        }

        private void buttonM1loadMN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Dec_NUD(4);
            Left_Curve();
            Middle_Curve1();
        }

        private void buttonM2loadMN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Dec_NUD(8);
            Middle_Curve1();
            Middle_Curve2();
        }

        private void buttonM3loadMN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Dec_NUD(12);
            Middle_Curve2();
            Right_Curve();
        }

        private void buttonLloadMN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Dec_NUD(15);
            Right_Curve();
        }

        /// <summary>
        /// Raises the value by 0.02 but never above Maximum, mirroring Dec_NUD.
        /// </summary>
        public void Inc_NUD(byte index)
        {
            decimal tmp = 0.02m;
            if (numericUpDownArr[index].Value < numericUpDownArr[index].Maximum - tmp) { numericUpDownArr[index].Value += tmp; }
            else { numericUpDownArr[index].Value = numericUpDownArr[index].Maximum; }
        }

        private void buttonSloadPN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Inc_NUD(0);
            Left_Curve();
            vScrollBar1.Value = 255 - akoefWork[0];
        }

        private void buttonM1loadPN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Inc_NUD(4);
            Left_Curve();
            Middle_Curve1();
        }

        private void buttonM2loadPN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Inc_NUD(8);
            Middle_Curve1();
            Middle_Curve2();
        }

        private void buttonM3loadPN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Inc_NUD(12);
            Middle_Curve2();
            Right_Curve();
        }

        private void buttonLloadPN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Inc_NUD(15);
            Right_Curve();
        }

        /// <summary>
        /// Shifts all 16 points by one amount, which keeps the curve shape unless a point hits the
        /// range 1 to 2.5.
        /// </summary>
        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            decimal Min = numericUpDownArr[0].Value;
            decimal Max = numericUpDownArr[0].Value;

            for (byte i = 0; i < 16; i++)
            {
                if (Min > numericUpDownArr[i].Value) Min = numericUpDownArr[i].Value;
                if (Max < numericUpDownArr[i].Value) Max = numericUpDownArr[i].Value;
            }

            decimal koef;
            decimal tmp;
            // The bar is inverted (255 - Value), and the offset is measured from akoefWork[0]. A
            // positive offset raises the curve and a negative one lowers it.
            int offset = (255 - vScrollBar1.Value) - akoefWork[0];
            if (offset >= 0)
            {
                koef = (decimal)HextoOne((byte)offset);
                tmp = koef - 1;
                // Caps the shift so the highest point reaches at most 2.5; for example, with Max
                // at 2.3, a shift of 0.4 becomes 0.2. If Max is already 2.5, the bar snaps back,
                // which re-enters this handler.
                if ((tmp + Max) > 2.5m)
                {
                    tmp = 2.5m - Max;
                    if (tmp == 0)
                    {
                        vScrollBar1.Value = 255 - akoefWork[0];
                    }
                }
            }
            else
            {
                koef = (decimal)HextoOne((byte)Math.Abs(offset));
                tmp = koef - 1;
                // Caps the downward shift so the lowest point stays at 1 or above; for example,
                // with Min at 1.1, 0.3 becomes 0.1 and then -0.1.
                if (Min - tmp < 1)
                {
                    tmp = Min - 1;
                    if (tmp == 0)
                    {
                        vScrollBar1.Value = 255 - akoefWork[0];
                    }
                }
                tmp = -tmp;
            }

            // While FL_ReadEE_Koef is set, the bar moves but the points are left unchanged.
            if (!FL_ReadEE_Koef)
            {
                for (int i = 0; i < 16; i++)
                {
                    decimal tmp1 = numericUpDownArr[i].Value + tmp;
                    if (tmp1 < 1) tmp1 = 1;
                    if (tmp1 > 2.5m) tmp1 = 2.5m;
                    numericUpDownArr[i].Value = tmp1;
                }
            }
        }

        private void pictureBoxGraph_DoubleClick(object sender, EventArgs e)
        {
            vScrollBar1.Enabled = true;
        }

        /// <summary>
        /// Shows 2^(Value-1) seconds: 1 gives 1 s, 4 gives 8 s, and 0 gives 0.5, which becomes 0
        /// after the int cast.
        /// </summary>
        private void trackBarSLDelay_ValueChanged(object sender, EventArgs e)
        {
            labelSLDelay.Text = Convert.ToString((int)Math.Pow(2, trackBarSLDelay.Value - 1)) + " sec";
            Timer_SLDelay = 5;
        }
        /// <summary>
        /// ShowDialog is modal, so the handler waits until the up dialog closes.
        /// </summary>
        private void cButtonUpdate_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            up.ShowDialog();
        }

        /// <summary>
        /// Toggles UsingCable and sends Cmd32 with byte 2 set to 2 for cable use or 1 otherwise.
        /// </summary>
        private void cButtonUsingCable_ClickButtonArea(object Sender, MouseEventArgs e)
        {

            if (UsingCable == 0)
            {
                UsingCable = 1;
                Cmd32[2] = 2;
                cButtonUsingCable.Text = Form1.Languages[SelLang, 184];
            }
            else
            {
                UsingCable = 0;
                Cmd32[2] = 1;
                cButtonUsingCable.Text = Form1.Languages[SelLang, 183];
            }
            TX_ISR(Cmd32);
        }
        /// <summary>
        /// The components container is disposed only when disposing is true; base.Dispose runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
