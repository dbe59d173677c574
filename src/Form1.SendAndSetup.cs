/*
 * Builds serial command frames for the settings screen and keeps the matching controls in step.
 * Each setting handler writes its value into a shared command byte array (Cmd02, Cmd09, Cmd0B and
 * others) and passes it to TX_ISR. TX_ISR frames the array with a 0x55 start byte, doubles any
 * 0x55 inside it, appends a checksum and writes it to the port sp. Cmd09 serves two roles. It is
 * the full save frame (length byte 18, code 31), and it is briefly borrowed as a short
 * single-setting frame, then put back to 18/31 after each send. Each radio-button group sets a
 * selection index and the combo text, and the combo's TextBoxChanged handler sends that index
 * unless a one-shot FL_DontSend/FL_DonotSend flag is set, which it then clears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace BRIREREN
{
    public partial class Form1: Form
    {
        #region PC_ROUTINE
        /// <summary>
        /// Frames WorkBuf and writes it to sp: a 0x55 start byte, the first WorkBuf[1] + 2 bytes of
        /// WorkBuf with each 0x55 written twice, then one checksum byte, itself doubled if it is
        /// 0x55. Bytes of WorkBuf past that count are ignored, so WorkBuf[1] acts as the length of
        /// what follows the first two bytes. TxBuf needs room for the worst case of every byte
        /// doubled plus start byte and checksum. When the port is closed the call returns without
        /// sending or reporting anything.
        /// </summary>
        public void TX_ISR(byte [] WorkBuf)
        {
            if (sp.IsOpen == true)
            { 
            // i counts source bytes and j counts the extra 0x55 bytes inserted so far, so TxBuf[i
            // + 1 + j] is always the next free output slot; the 1 skips the start byte.
            byte CS = 0, i = 0, j = 0;
            TxBuf[0] = 0x55;
            for (i = 0; i < (WorkBuf[1] + 2); i++)
            {
                // Doubling a 0x55 in the body keeps it from being read as a new start byte; the
                // checksum below still adds the byte only once.
                if (WorkBuf[i] == 0x55)
                {
                    TxBuf[i + 1 + j] = 0x55;
                    j++;
                }
                TxBuf[i + 1 + j] = WorkBuf[i];
                CS += WorkBuf[i];
            }
            // CS ends as (1 - sum) mod 256, so the body sum plus the checksum is 1 mod 256.
            // Example: WorkBuf {0x10, 0x01, 0x55} sums to 0x66, 0xFF - 0x66 = 0x99, plus 2 gives
            // 0x9B, and the frame is 55 10 01 55 55 9B.
            CS = (byte)(0xFF - CS);
            CS += 2;
            // After the loop i equals WorkBuf[1] + 2, so this slot directly follows the last body
            // byte, including any doubled ones.
            TxBuf[i + 1 + j] = CS;
            // A checksum of 0x55 is stuffed like a body byte and takes one more slot.
            if (CS == 0x55)
            {
                j++;
                TxBuf[i + 1 + j] = CS;
            }
            // Count is start byte + i body bytes + checksum + j inserted bytes; in the example
            // above i = 3 and j = 1, so 6 bytes go out.
            sp.Write(TxBuf, 0, i + 2 + j); 
            }
        }
        #endregion

        #region CORRECCION_TEMPERATURA
        /// <summary>
        /// Fills byte 3 of Cmd02 from SetTByte, using the trackbar value and one of two table pairs
        /// chosen by FL_Temp1, then sends the whole of Cmd02.
        /// </summary>
        private void SendTempPr()
        {
            if (FL_Temp1 == true)
            {
                Cmd02[3] = SetTByte((byte)trackBarTempSwitchN.Value, abTemp1, atTemp1);
            }
            else
            {
                Cmd02[3] = SetTByte((byte)trackBarTempSwitchN.Value, abTemp2, atTemp2);
            }
            TX_ISR(Cmd02);
        }
        private void trackBarTempSwitchN_ValueChanged(object sender, EventArgs e)
        {
            GlabelTempPr.Text = Convert.ToString(trackBarTempSwitchN.Value) + "°C";
            // The handler only updates the label and sets Timer_TempPr to 10; it sends nothing
            // itself.
            Timer_TempPr = 10;
        }
        #endregion

        #region PRESION_REDUCTOR_DE_INYECCION
        /// <summary>
        /// Reads SwitchoverPress, not the trackbar, so SwitchoverPress must already hold the value
        /// to send in byte 2 of Cmd15.
        /// </summary>
        private void SendPressPr()
        {
            Cmd15[2] = SwitchoverPress;
            TX_ISR(Cmd15);

        }
        private void DispPressPr()
        {
            string tmp;

            // The raw byte 0..255 is scaled by PressureConst: with PressureConst 3, a raw 100
            // gives 300 / 255 = 1.176..., and a raw 255 gives exactly 3. The decimal separator
            // follows the current culture.
            tmp = Convert.ToString((float)SwitchoverPress * (float)PressureConst / 255);
            // len is a class field, not a local, so this call leaves it at the length of the text
            // just shown.
            len = tmp.Length;
            // Truncates to four characters without rounding, so 1.176... is shown as 1.17.
            if (len > 4) len = 4;
            // A whole number such as 3 has length 1 and becomes 3.00; a one-decimal value such as
            // 1.5 has length 3 and becomes 1.50. A length of 2 passes through unpadded.
            if (len == 1) { tmp = tmp + ".00"; len = 4; }
            if (len == 3) { tmp = tmp + "0"; len = 4; }
            
            GlabelPressPr.Text = (tmp).Substring(0, len) + " bar";
            // When called from the trackbar's own handler the value is unchanged, and TrackBar
            // raises ValueChanged only on a real change, so this does not loop. A SwitchoverPress
            // outside the trackbar's Minimum..Maximum would make the setter throw.
            trackBarPressSwitchN.Value = SwitchoverPress;
            Timer_PressPr = 10;
        }
        private void trackBarPressSwitchN_ValueChanged(object sender, EventArgs e)
        {
            // The value is stored first because DispPressPr reads SwitchoverPress and writes it
            // back to the trackbar.
            SwitchoverPress = (byte)trackBarPressSwitchN.Value;
            DispPressPr();
        }
        #endregion

        #region INYECCION_FRIO_CALIENTE
        /// <summary>
        /// Dcold and Dwarm always go out together in bytes 2 and 3 of Cmd11, so a change to either
        /// one resends both.
        /// </summary>
        private void SendDcoldDwarm()
        {
            Cmd11[2] = Dcold;
            Cmd11[3] = Dwarm;
            TX_ISR(Cmd11);
        }
        /// <summary>
        /// Refreshes both labels and trackbars from the two fields and sets Timer_DcoldDwarm to 10.
        /// Writing an unchanged value back to either trackbar raises no second ValueChanged.
        /// </summary>
        private void DispDcoldDwarm()
        {
            GlabelDcold.Text = Convert.ToString(Dcold) + " sec";
            trackBarDcoldN.Value = Dcold;
            GlabelDwarm.Text = Convert.ToString(Dwarm) + " sec";
            trackBarDwarmN.Value = Dwarm;
            Timer_DcoldDwarm = 10;
        }
        private void trackBarDcoldN_ValueChanged(object sender, EventArgs e)
        {
            // Dcold is a byte, so trackbar values above 255 would wrap when cast.
            Dcold = (byte)trackBarDcoldN.Value;
            DispDcoldDwarm();
        }
        private void trackBarDwarmN_ValueChanged(object sender, EventArgs e)
        {
            Dwarm = (byte)trackBarDwarmN.Value;
            DispDcoldDwarm();
        }
        #endregion

        #region TIPO_DE_COMBUSTIBLE
        /// <summary>
        /// The three fuel buttons differ only in byte 2 of Cmd0B: 2 here, 1 for GAS and 0 for
        /// Petrol. Cmd0B keeps the last value written, and the auto-tuning step later resends it as
        /// it stands.
        /// </summary>
        private void ButtonFGAS_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            Cmd0B[2] = 2;
            TX_ISR(Cmd0B);
        }
        private void ButtonGAS_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            Cmd0B[2] = 1;
            TX_ISR(Cmd0B);
        }
        private void ButtonPetrol_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            Cmd0B[2] = 0;
            TX_ISR(Cmd0B);
        }
        #endregion
        #region PUERTO_COMUNICACION
        /// <summary>
        /// The dialog result is not checked; ps.pName and ps.lName are used as they stand after the
        /// dialog closes. The port is closed before TrytoOpenSP assigns PortName, because
        /// SerialPort does not accept a new PortName while open.
        /// </summary>
        private void ButtonCOMLang_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            ps.ShowDialog();
            sp.Close();
            SPort = ps.pName; SLanguage = ps.lName;
            SetNames();
            // FL_PortBusy is cleared before the attempt, so afterwards it is true only if this
            // open failed. Settings are saved whether or not it failed.
            FL_Valid_COM = true; FL_PortBusy = false;
            TrytoOpenSP();
            SaveSettings();
        }
        /// <summary>
        /// Configures sp for 19200 baud, 8 data bits, no parity and one stop bit, with DTR and RTS
        /// raised, then opens it.
        /// </summary>
        public void TrytoOpenSP()
        {
            try
            {
                sp.PortName = SPort;
                sp.BaudRate = 19200; sp.Parity = Parity.None; sp.DataBits = 8; sp.StopBits = StopBits.One;
                sp.DtrEnable = true;
                sp.RtsEnable = true;
                sp.Open();
                // The 500 ms read timeout is set only after a successful Open; if Open throws,
                // this line is skipped.
                sp.ReadTimeout = 500;
            }
            catch
            {
                // The catch takes every exception type, such as an unknown port name, and reports
                // each of them as a busy port.
                FL_PortBusy = true;
                MessageBox.Show("COM Port Busy");
            }

        }
        #endregion

        #region VALVULA_CILINDROS
        /// <summary>
        /// Sends ST1Cyl_Old unchanged and ST2Cyl_Old with its low bit flipped (0 becomes 1, 1
        /// becomes 0, 2 becomes 3). Each click therefore requests the opposite of the value
        /// currently held in ST2Cyl_Old.
        /// </summary>
        private void ButtonGASValve_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            Cmd0F[2] = ST1Cyl_Old;
            Cmd0F[3] = (byte)(ST2Cyl_Old ^ 1);
            TX_ISR(Cmd0F);
        }
        #endregion

        #region GUARDAR_MAPA_PARAMETROS_SISTEMA
        /// <summary>
        /// Builds the full save frame: byte 3 is DrivingMode and bytes 4..19 are the 16 akoefWork
        /// values. It relies on Cmd09[1] being 18 and Cmd09[2] being 31, which the single-setting
        /// handlers restore after each use. With length 18, TX_ISR sends bytes 0..19, ending
        /// exactly at the last coefficient.
        /// </summary>
        private void buttonSaveN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Cmd09[3] = DrivingMode;
            for (int i = 0; i < 16; i++) Cmd09[i + 4] = akoefWork[i];
            TX_ISR(Cmd09);
        }

        /// <summary>
        /// Builds and sends the same frame as buttonSaveN from a second button.
        /// </summary>
        private void buttonSave2N_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Cmd09[3] = DrivingMode;
            for (int i = 0; i < 16; i++) Cmd09[i + 4] = akoefWork[i];
            TX_ISR(Cmd09);
        }

        /// <summary>
        /// Toggles auto-tuning on Alg_Step. From step 0 it sends Cmd1B with byte 2 set to 1 and
        /// moves to step 1. From any other step it restores the button text, calls SwitchtoPetrol
        /// and returns to step 0.
        /// </summary>
        private void buttonSAutoTuningN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            if (Alg_Step == 0)
            {
                // Byte 2 goes back to 0 right after the send, so any later send of Cmd1B carries 0
                // unless it is set again.
                Cmd1B[2] = 1; TX_ISR(Cmd1B); Cmd1B[2] = 0;
                Alg_Step = 1;
                buttonSAutoTuningN.Text = Languages[SelLang, 31];
            }
            else
            {
                buttonSAutoTuningN.Text = Languages[SelLang, 30];
                SwitchtoPetrol();
                Alg_Step = 0;
                labelKoef2.Text = Languages[SelLang, 56];
            }

        }

        /// <summary>
        /// Each click advances Alg_Step by one, and only the click that reaches 5 acts; starting
        /// from step 1 that is the fourth click. That click hides this button, switches to LPG,
        /// resends Cmd0B as SwitchtoLPG leaves it, and loads Alg_Timeout with 50 and Alg_Delay with
        /// 20.
        /// </summary>
        private void buttonATNextN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            Alg_Step++;
            if (Alg_Step == 5)
            {
                buttonATNextN.Visible = false;
                labelKoef2.Text = Languages[SelLang, 51];
                labelKoef.Text = "-";
                SwitchtoLPG();
                TX_ISR(Cmd0B);
                Alg_Timeout = 50;
                Alg_Delay = 20;
            }
        }

        #endregion

        #region DA_RPM
        /// <summary>
        /// FL_RPM2 always follows the checkbox, but the device is told only when FL_DonotSend_RPM2
        /// is false. That flag is one-shot: it is cleared on every call, so it suppresses at most
        /// one send.
        /// </summary>
        private void checkBoxRPM2_CheckedChanged(object sender, EventArgs e)
        {
            FL_RPM2 = checkBoxRPM2.Checked;
            if (!FL_DonotSend_RPM2) 
            {
                // Cmd09 is borrowed as a short frame with length 2, code 7 and the value 1 or 0 in
                // byte 3, so TX_ISR sends only bytes 0..3.
                if (FL_RPM2) Cmd09[3] = 1; else Cmd09[3] = 0;
                Cmd09[1] = 2;
                Cmd09[2] = 7; TX_ISR(Cmd09);
                // Restoring length 18 and code 31 keeps the save buttons' frame valid. Byte 3 is
                // left changed, but both save handlers overwrite it with DrivingMode.
                Cmd09[1] = 18; Cmd09[2] = 31;
            }
            FL_DonotSend_RPM2 = false;
        }
        #endregion        

        #region TIPO_COMBUSTIBLE
        /// <summary>
        /// Uses the same short Cmd09 frame with code 8 and the fuel index CBFT_SI (0 from the LPG
        /// radio, 1 from the CNG radio), then the same restore and one-shot flag reset.
        /// </summary>
        private void comboBoxFuelTypeN_TextBoxChanged(object sender)
        {
            if (!FL_DonotSend_Fuel) 
            { 
            Cmd09[1] = 2;
            Cmd09[2] = 8;
            Cmd09[3] = (byte)CBFT_SI;
            TX_ISR(Cmd09);
            Cmd09[1] = 18; Cmd09[2] = 31;
            }
            FL_DonotSend_Fuel = false;
        }

        /// <summary>
        /// Checking the radio turns it red, stores its index and copies its text into the combo.
        /// The index is set before the text, so anything reacting to the text sees the new index.
        /// Unchecking only turns it dark blue, and the dropdown is closed in both cases.
        /// </summary>
        private void radioButtonLPG_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLPG.Checked == true)
            { radioButtonLPG.ForeColor = Color.Red; CBFT_SI = 0; comboBoxFuelTypeN.Text = radioButtonLPG.Text; }
            else
                radioButtonLPG.ForeColor = Color.DarkBlue;
            comboBoxFuelTypeN.CloseDropDown();
        }

        private void radioButtonCNG_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCNG.Checked == true)
            { radioButtonCNG.ForeColor = Color.Red; CBFT_SI = 1; comboBoxFuelTypeN.Text = radioButtonCNG.Text; }
            else
                radioButtonCNG.ForeColor = Color.DarkBlue;
            comboBoxFuelTypeN.CloseDropDown();
        }

        /// <summary>
        /// CheckedChanged does not fire when an already checked radio is clicked, so this Click
        /// handler closes the dropdown in that case as well.
        /// </summary>
        private void radioButtonLPG_Click(object sender, EventArgs e)
        {
            comboBoxFuelTypeN.CloseDropDown();
        }

        private void radioButtonCNG_Click(object sender, EventArgs e)
        {
            comboBoxFuelTypeN.CloseDropDown();
        }

        #endregion

        #region POTENCIA
        /// <summary>
        /// FL_PowerSelect is set on every call, even when the send is suppressed; the send itself
        /// carries code 9 and CBP_SI.
        /// </summary>
        private void comboBoxPowerN_TextBoxChanged(object sender)
        {

            FL_PowerSelect = true;
            if (!FL_DontSend_HP)
            {
                Cmd09[1] = 2;
                Cmd09[2] = 9;
                Cmd09[3] = (byte)CBP_SI;
                TX_ISR(Cmd09);
                Cmd09[1] = 18; Cmd09[2] = 31;
            }
            FL_DontSend_HP = false;
            // PowerHP is looked up whether or not the send went out: indices 0..4 give 60, 80,
            // 120, 180 and 220, so CBP_SI 2 gives 120. An index outside 0..4 throws
            // IndexOutOfRangeException.
            byte[] HPArr = { 60, 80, 120, 180, 220 };
            PowerHP = HPArr[CBP_SI];
        }

        /// <summary>
        /// The five power radios share this pattern and set CBP_SI to 0 through 4 in the order 70,
        /// 100, 150, 200, 250.
        /// </summary>
        private void radioButton70hp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton70hp.Checked == true)
            { radioButton70hp.ForeColor = Color.Red; CBP_SI = 0; comboBoxPowerN.Text = radioButton70hp.Text; }
            else
                radioButton70hp.ForeColor = Color.DarkBlue;
            comboBoxPowerN.CloseDropDown();
        }

        private void radioButton100hp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton100hp.Checked == true)
            { radioButton100hp.ForeColor = Color.Red; CBP_SI = 1; comboBoxPowerN.Text = radioButton100hp.Text; }
            else
                radioButton100hp.ForeColor = Color.DarkBlue;
            comboBoxPowerN.CloseDropDown();
        }

        private void radioButton150hp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton150hp.Checked == true)
            { radioButton150hp.ForeColor = Color.Red; CBP_SI = 2; comboBoxPowerN.Text = radioButton150hp.Text; }
            else
                radioButton150hp.ForeColor = Color.DarkBlue;
            comboBoxPowerN.CloseDropDown();
        }

        private void radioButton200hp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton200hp.Checked == true)
            { radioButton200hp.ForeColor = Color.Red; CBP_SI = 3; comboBoxPowerN.Text = radioButton200hp.Text; }
            else
                radioButton200hp.ForeColor = Color.DarkBlue;
            comboBoxPowerN.CloseDropDown();
        }

        private void radioButton250hp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton250hp.Checked == true) { radioButton250hp.ForeColor = Color.Red; CBP_SI = 4; comboBoxPowerN.Text = radioButton250hp.Text; }
            else
                radioButton250hp.ForeColor = Color.DarkBlue;
            comboBoxPowerN.CloseDropDown();
        }

        private void radioButton70hp_Click(object sender, EventArgs e)
        {
            comboBoxPowerN.CloseDropDown();
        }

        private void radioButton100hp_Click(object sender, EventArgs e)
        {
            comboBoxPowerN.CloseDropDown();
        }

        private void radioButton150hp_Click(object sender, EventArgs e)
        {
            comboBoxPowerN.CloseDropDown();
        }

        private void radioButton200hp_Click(object sender, EventArgs e)
        {
            comboBoxPowerN.CloseDropDown();
        }

        private void radioButton250hp_Click(object sender, EventArgs e)
        {
            comboBoxPowerN.CloseDropDown();
        }

        #endregion

        #region CILINDROS
        /// <summary>
        /// Code 10 carries the cylinder index; BrCyl is then set from the table whether or not the
        /// send was suppressed.
        /// </summary>
        private void comboBoxCylN_TextBoxChanged(object sender)
        {
            if (!FL_DontSend_Cyl)
            { 
            Cmd09[1] = 2;
            Cmd09[2] = 10;
            Cmd09[3] = (byte)CBC_SI;
            TX_ISR(Cmd09);
            Cmd09[1] = 18; Cmd09[2] = 31;
            }
            FL_DontSend_Cyl = false;
            // Indices 0..4 give 3, 4, 5, 6 and 8; CBC_SI 4 gives 8, so the count cannot be taken
            // as index plus three.
            byte[] BRCylArr = { 03, 04, 05, 06, 08 };
            BrCyl = BRCylArr[CBC_SI];
        }

        /// <summary>
        /// The cylinder radios set CBC_SI 0..4 for 3, 4, 5, 6 and 8, in the same order as BRCylArr.
        /// </summary>
        private void radioButtonCyl3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCyl3.Checked == true)
            { radioButtonCyl3.ForeColor = Color.Red; CBC_SI = 0; comboBoxCylN.Text = radioButtonCyl3.Text; }
            else
                radioButtonCyl3.ForeColor = Color.DarkBlue;
            comboBoxCylN.CloseDropDown();
        }

        private void radioButtonCyl4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCyl4.Checked == true)
            { radioButtonCyl4.ForeColor = Color.Red; CBC_SI = 1; comboBoxCylN.Text = radioButtonCyl4.Text; }
            else
                radioButtonCyl4.ForeColor = Color.DarkBlue;
            comboBoxCylN.CloseDropDown();
        }

        private void radioButtonCyl5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCyl5.Checked == true)
            { radioButtonCyl5.ForeColor = Color.Red; CBC_SI = 2; comboBoxCylN.Text = radioButtonCyl5.Text; }
            else
                radioButtonCyl5.ForeColor = Color.DarkBlue;
            comboBoxCylN.CloseDropDown();
        }

        private void radioButtonCyl6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCyl6.Checked == true)
            { radioButtonCyl6.ForeColor = Color.Red; CBC_SI = 3; comboBoxCylN.Text = radioButtonCyl6.Text; }
            else
                radioButtonCyl6.ForeColor = Color.DarkBlue;
            comboBoxCylN.CloseDropDown();
        }

        private void radioButtonCyl8_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCyl8.Checked == true)
            { radioButtonCyl8.ForeColor = Color.Red; CBC_SI = 4; comboBoxCylN.Text = radioButtonCyl8.Text; }
            else
                radioButtonCyl8.ForeColor = Color.DarkBlue;
            comboBoxCylN.CloseDropDown();
        }

        private void radioButtonCyl3_Click(object sender, EventArgs e)
        {
            comboBoxCylN.CloseDropDown();
        }

        private void radioButtonCyl4_Click(object sender, EventArgs e)
        {
            comboBoxCylN.CloseDropDown();
        }

        private void radioButtonCyl5_Click(object sender, EventArgs e)
        {
            comboBoxCylN.CloseDropDown();
        }

        private void radioButtonCyl6_Click(object sender, EventArgs e)
        {
            comboBoxCylN.CloseDropDown();
        }

        private void radioButtonCyl8_Click(object sender, EventArgs e)
        {
            comboBoxCylN.CloseDropDown();
        }

        #endregion

        #region SENSOR_DE_OXIGENO
        /// <summary>
        /// Code 11 carries the index CBLT_SI, which the five radios below set from 0 to 4. Nothing
        /// else is derived from it here.
        /// </summary>
        private void comboBoxLambdaTypeN_TextBoxChanged(object sender)
        {
            if (!FL_DontSend_LambdaType) 
            {
            Cmd09[1] = 2;
            Cmd09[2] = 11;
            Cmd09[3] = (byte)CBLT_SI;
            TX_ISR(Cmd09);
            Cmd09[1] = 18; Cmd09[2] = 31;
            }
            FL_DontSend_LambdaType = false;
        }

        private void radioButtonLambda0_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLambda0.Checked == true)
            { radioButtonLambda0.ForeColor = Color.Red; CBLT_SI = 0; comboBoxLambdaTypeN.Text = radioButtonLambda0.Text; }
            else
                radioButtonLambda0.ForeColor = Color.DarkBlue;
            comboBoxLambdaTypeN.CloseDropDown();
        }

        private void radioButtonLambda1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLambda1.Checked == true)
            { radioButtonLambda1.ForeColor = Color.Red; CBLT_SI = 1; comboBoxLambdaTypeN.Text = radioButtonLambda1.Text; }
            else
                radioButtonLambda1.ForeColor = Color.DarkBlue;
            comboBoxLambdaTypeN.CloseDropDown();
        }

        private void radioButtonLambda2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLambda2.Checked == true)
            { radioButtonLambda2.ForeColor = Color.Red; CBLT_SI = 2; comboBoxLambdaTypeN.Text = radioButtonLambda2.Text; }
            else
                radioButtonLambda2.ForeColor = Color.DarkBlue;
            comboBoxLambdaTypeN.CloseDropDown();
        }

        private void radioButtonLambda3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLambda3.Checked == true)
            { radioButtonLambda3.ForeColor = Color.Red; CBLT_SI = 3; comboBoxLambdaTypeN.Text = radioButtonLambda3.Text; }
            else
                radioButtonLambda3.ForeColor = Color.DarkBlue;
            comboBoxLambdaTypeN.CloseDropDown();
        }

        private void radioButtonLambda4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLambda4.Checked == true)
            { radioButtonLambda4.ForeColor = Color.Red; CBLT_SI = 4; comboBoxLambdaTypeN.Text = radioButtonLambda4.Text; }
            else
                radioButtonLambda4.ForeColor = Color.DarkBlue;
            comboBoxLambdaTypeN.CloseDropDown();
        }

        private void radioButtonLambda0_Click(object sender, EventArgs e)
        {
            comboBoxLambdaTypeN.CloseDropDown();
        }

        private void radioButtonLambda1_Click(object sender, EventArgs e)
        {
            comboBoxLambdaTypeN.CloseDropDown();
        }

        private void radioButtonLambda2_Click(object sender, EventArgs e)
        {
            comboBoxLambdaTypeN.CloseDropDown();
        }

        private void radioButtonLambda3_Click(object sender, EventArgs e)
        {
            comboBoxLambdaTypeN.CloseDropDown();
        }

        private void radioButtonLambda4_Click(object sender, EventArgs e)
        {
            comboBoxLambdaTypeN.CloseDropDown();
        }

        #endregion

        #region TIPO_REDUCTOR
        /// <summary>
        /// Code 12 carries CBR_SI, which the seven radios below set from 0 to 6 in the order they
        /// are declared.
        /// </summary>
        private void comboBoxReducerN_TextBoxChanged(object sender)
        {
            if (!FL_DontSend_Reducer) 
            {
            Cmd09[1] = 2;
            Cmd09[2] = 12;
            Cmd09[3] = (byte)CBR_SI;
            TX_ISR(Cmd09);
            Cmd09[1] = 18; Cmd09[2] = 31;
            }
            FL_DontSend_Reducer = false;
        }

        private void radioButtonGAMA01_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGAMA01.Checked == true)
            { radioButtonGAMA01.ForeColor = Color.Red; CBR_SI = 0; comboBoxReducerN.Text = radioButtonGAMA01.Text; }
            else
                radioButtonGAMA01.ForeColor = Color.DarkBlue;
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonTOMASSETO_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTOMASSETO.Checked == true)
            { radioButtonTOMASSETO.ForeColor = Color.Red; CBR_SI = 1; comboBoxReducerN.Text = radioButtonTOMASSETO.Text; }
            else
                radioButtonTOMASSETO.ForeColor = Color.DarkBlue;
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonMOTOR_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMOTOR.Checked == true)
            { radioButtonMOTOR.ForeColor = Color.Red; CBR_SI = 2; comboBoxReducerN.Text = radioButtonMOTOR.Text; }
            else
                radioButtonMOTOR.ForeColor = Color.DarkBlue;
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonBRC_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonBRC.Checked == true)
            { radioButtonBRC.ForeColor = Color.Red; CBR_SI = 3; comboBoxReducerN.Text = radioButtonBRC.Text; }
            else
                radioButtonBRC.ForeColor = Color.DarkBlue;
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonROMANO_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonROMANO.Checked == true)
            { radioButtonROMANO.ForeColor = Color.Red; CBR_SI = 4; comboBoxReducerN.Text = radioButtonROMANO.Text; }
            else
                radioButtonROMANO.ForeColor = Color.DarkBlue;
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonZAVOLI_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonZAVOLI.Checked == true)
            { radioButtonZAVOLI.ForeColor = Color.Red; CBR_SI = 5; comboBoxReducerN.Text = radioButtonZAVOLI.Text; }
            else
                radioButtonZAVOLI.ForeColor = Color.DarkBlue;
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonVIKARS_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonVIKARS.Checked == true)
            { radioButtonVIKARS.ForeColor = Color.Red; CBR_SI = 6; comboBoxReducerN.Text = radioButtonVIKARS.Text; }
            else
                radioButtonVIKARS.ForeColor = Color.DarkBlue;
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonGAMA01_Click(object sender, EventArgs e)
        {
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonTOMASSETO_Click(object sender, EventArgs e)
        {
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonMOTOR_Click(object sender, EventArgs e)
        {
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonBRC_Click(object sender, EventArgs e)
        {
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonROMANO_Click(object sender, EventArgs e)
        {
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonZAVOLI_Click(object sender, EventArgs e)
        {
            comboBoxReducerN.CloseDropDown();
        }

        private void radioButtonVIKARS_Click(object sender, EventArgs e)
        {
            comboBoxReducerN.CloseDropDown();
        }

        #endregion

        #region RIEL_COMBUSTIBLE
        /// <summary>
        /// Code 13 carries CBRa_SI, 0..6. The start pulse trackbar is moved only when the send goes
        /// out, so a suppressed change keeps the current start pulse, while LowRange is updated in
        /// both cases.
        /// </summary>
        private void comboBoxRailN_TextBoxChanged(object sender)
        {
            byte[] StartPulseArr;
            if (!FL_DontSend_Rail) 
            {
            Cmd09[1] = 2;
            Cmd09[2] = 13;
            Cmd09[3] = (byte)CBRa_SI;
            TX_ISR(Cmd09);
            Cmd09[1] = 18; Cmd09[2] = 31;
            // Example: CBRa_SI 3 puts the start pulse trackbar at 49, and the table below gives
            // LowRange 3.4. Each value must lie inside the trackbar's range, or the setter throws.
            StartPulseArr = new byte[] { 74, 63, 59, 49, 59, 59, 59 };
            trackBarStartPulseN.Value = StartPulseArr[CBRa_SI];
            }
            FL_DontSend_Rail = false;
            // There is one entry per rail radio; indices 4 and 5 share 3.
            float[] RailArr = { 4, 3.8f, 3.6f, 3.4f, 3, 3, 3.2f };
            LowRange = RailArr[CBRa_SI];
        }

        /// <summary>
        /// The rail radios set CBRa_SI from 0 to 6 in the order they are declared here, which is
        /// the order both arrays above are indexed by.
        /// </summary>
        private void radioButtonRAIL3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRAIL3.Checked == true)
            { radioButtonRAIL3.ForeColor = Color.Red; CBRa_SI = 0; comboBoxRailN.Text = radioButtonRAIL3.Text; }
            else
                radioButtonRAIL3.ForeColor = Color.DarkBlue;
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonRAIL2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRAIL2.Checked == true)
            { radioButtonRAIL2.ForeColor = Color.Red; CBRa_SI = 1; comboBoxRailN.Text = radioButtonRAIL2.Text; }
            else
                radioButtonRAIL2.ForeColor = Color.DarkBlue;
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonRAIL15_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRAIL15.Checked == true)
            { radioButtonRAIL15.ForeColor = Color.Red; CBRa_SI = 2; comboBoxRailN.Text = radioButtonRAIL15.Text; }
            else
                radioButtonRAIL15.ForeColor = Color.DarkBlue;
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonRAIL1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRAIL1.Checked == true)
            { radioButtonRAIL1.ForeColor = Color.Red; CBRa_SI = 3; comboBoxRailN.Text = radioButtonRAIL1.Text; }
            else
                radioButtonRAIL1.ForeColor = Color.DarkBlue;
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonMATRIX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMATRIX.Checked == true)
            { radioButtonMATRIX.ForeColor = Color.Red; CBRa_SI = 4; comboBoxRailN.Text = radioButtonMATRIX.Text; }
            else
                radioButtonMATRIX.ForeColor = Color.DarkBlue;
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonSIGMA3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSIGMA3.Checked == true)
            { radioButtonSIGMA3.ForeColor = Color.Red; CBRa_SI = 5; comboBoxRailN.Text = radioButtonSIGMA3.Text; }
            else
                radioButtonSIGMA3.ForeColor = Color.DarkBlue;
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonHORIZON_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonHORIZON.Checked == true)
            { radioButtonHORIZON.ForeColor = Color.Red; CBRa_SI = 6; comboBoxRailN.Text = radioButtonHORIZON.Text; }
            else
                radioButtonHORIZON.ForeColor = Color.DarkBlue;
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonRAIL3_Click(object sender, EventArgs e)
        {
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonRAIL2_Click(object sender, EventArgs e)
        {
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonRAIL15_Click(object sender, EventArgs e)
        {
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonRAIL1_Click(object sender, EventArgs e)
        {
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonMATRIX_Click(object sender, EventArgs e)
        {
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonSIGMA3_Click(object sender, EventArgs e)
        {
            comboBoxRailN.CloseDropDown();
        }

        private void radioButtonHORIZON_Click(object sender, EventArgs e)
        {
            comboBoxRailN.CloseDropDown();
        }
        #endregion

        #region TIPO_SENSOR_DE_TEMPERATURA
        /// <summary>
        /// Cmd10 is its own frame, so after sending Curr_Sensor in byte 2 nothing needs restoring.
        /// The flag is cleared on every call, as in the other groups.
        /// </summary>
        private void comboBoxTempSN_TextBoxChanged(object sender)
        {
            if (!FL_DonotSend_TempS) { 
            Cmd10[2] = Curr_Sensor;
            TX_ISR(Cmd10);
            }
            FL_DonotSend_TempS = false;
        }

        /// <summary>
        /// Unlike the other groups, this index starts at 1: 15K, 47K and 10K give 1, 2 and 3, so
        /// these radios never produce 0.
        /// </summary>
        private void radioButton15K_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton15K.Checked == true)
            { radioButton15K.ForeColor = Color.Red; Curr_Sensor = 1; comboBoxTempSN.Text = radioButton15K.Text; }
            else
            { radioButton15K.ForeColor = Color.DarkBlue; }
            comboBoxTempSN.CloseDropDown();
        }

        private void radioButton47K_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton47K.Checked == true)
            { radioButton47K.ForeColor = Color.Red; Curr_Sensor = 2; comboBoxTempSN.Text = radioButton47K.Text; }
            else
            { radioButton47K.ForeColor = Color.DarkBlue; }
            comboBoxTempSN.CloseDropDown();
        }

        private void radioButton10K_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton10K.Checked == true)
            { radioButton10K.ForeColor = Color.Red; Curr_Sensor = 3; comboBoxTempSN.Text = radioButton10K.Text; }
            else
            { radioButton10K.ForeColor = Color.DarkBlue; }
            comboBoxTempSN.CloseDropDown();
        }

        private void radioButton15K_Click(object sender, EventArgs e)
        {
            comboBoxTempSN.CloseDropDown();
        }

        private void radioButton47K_Click(object sender, EventArgs e)
        {
            comboBoxTempSN.CloseDropDown();
        }

        private void radioButton10K_Click(object sender, EventArgs e)
        {
            comboBoxTempSN.CloseDropDown();
        }
        #endregion

        #region PERIFERICOS
        /// <summary>
        /// Sends only when Cmd23[2] is already nonzero. It then becomes CBPS_SI + 1, which is never
        /// 0, so once it is nonzero every later change is sent, and while it is 0 none is.
        /// </summary>
        private void comboBoxPressureSensor_TextBoxChanged(object sender)
        {
            if (Cmd23[2] != 0)
            {
                Cmd23[2] = (byte)(CBPS_SI + 1); TX_ISR(Cmd23);
            }
            // A sensor index of 2 or above scales pressures by 7, lower indices by 3. For example,
            // a raw 128 shows 3.51 bar with 7 and 1.50 bar with 3.
            if (CBPS_SI >= 2)
                PressureConst = 7;
            else
                PressureConst = 3;
            // Forgetting the live pressures' raw bytes redraws them with it at the next frame.
            PB1_Old = PB2_Old = PB3_Old = -1;
            // Redraws the switchover pressure with the new constant. DispPressPr sets
            // Timer_PressPr to 10, and the next line puts it back to 0, so a sensor change leaves
            // that timer at 0.
            DispPressPr();
            Timer_PressPr = 0;
            
        }
        /// <summary>
        /// Selects sensor index 0, which gives PressureConst 3 and, when sending is enabled, the
        /// value 1 in Cmd23[2].
        /// </summary>
        private void radioButtonVPS1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonVPS1.Checked == true)
            { radioButtonVPS1.ForeColor = Color.Red; CBPS_SI = 0; comboBoxPressureSensor.Text = radioButtonVPS1.Text; }
            else
            { radioButtonVPS1.ForeColor = Color.DarkBlue; }
            comboBoxPressureSensor.CloseDropDown();
        }
        #endregion
    }
}
