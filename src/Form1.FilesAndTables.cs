/*
 * Loads setting files into the form, sends the loaded settings to the unit as command buffers, and
 * builds the coefficient curve and MAP table. A load handler reads a file's lines and passes them
 * to Check_Error_File. That method checks every field before it touches any control, then writes
 * the values into the controls and into shared fields such as akoefWork, MAPTable, Dcold and
 * Dwarm. Once a file loads, the ECU load button becomes visible, and its handler sends those
 * fields through TX_ISR in a fixed order. MakeCurve picks one of four tables and passes it to
 * GetLine, which fills numericUpDownArr. MakeMAPTable derives MAPTable from akoefWork.
 */
namespace BRIREREN
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Threading;

    public partial class Form1 : Form
    {
        /// <summary>
        /// MakeCurve picks one of these four curve tables by power per cylinder and the RPM2 box.
        /// GetLine indexes the chosen table from 0, relative to Benzin_CK, so it needs at least 16
        /// - Benzin_CK entries.
        /// </summary>
        private float[] STable;
        private float[] MTable;
        private float[] LTable;
        private float[] FGTable;
        /// <summary>
        /// MakeCurve compares its maximum time against this value and halves it in place under one
        /// condition.
        /// </summary>
        private float HighRange;

        /// <summary>
        /// These are command buffers that are passed whole to TX_ISR. Callers patch single bytes
        /// before a send, and the buffers keep those bytes afterwards. For example, Cmd0B[2]
        /// selects the fuel, Cmd10[2] carries Curr_Sensor, and Cmd1A carries one MAP column
        /// starting at index 3.
        /// </summary>
        private byte[] Cmd09; private byte[] Cmd0B; private byte[] Cmd10; private byte[] Cmd15;
        private byte[] Cmd17; private byte[] Cmd1A; private byte[] Cmd1B; private byte[] Cmd1C;
        private byte[] Cmd1D; private byte[] Cmd1E; private byte[] Cmd20; private byte[] Cmd21;
        private byte[] Cmd22; private byte[] Cmd23; private byte[] Cmd24; private byte[] Cmd25;
        /// <summary>
        /// akoefWork holds 16 coefficient bytes. A loaded file may give each one at most 191.
        /// HextoOne turns a byte into the decimal shown in numericUpDownArr.
        /// </summary>
        private byte[] Cmd26; private byte[] Cmd28; private byte[] Cmd29; private byte[] akoefWork;
        private byte Dcold;
        private byte Dwarm;
        private byte Curr_Sensor;
        /// <summary>
        /// MAPTable has 16 rows and 12 columns of bytes. It is filled from a file's hex lines or by
        /// MakeMAPTable, and FillMyGrid shows it.
        /// </summary>
        private byte[,] MAPTable;

        /// <summary>
        /// Returns false after showing the error box as soon as any field is out of range, and no
        /// control has been changed at that point. Only after every check passes does it write the
        /// controls and fields. byte.Parse throws on text that is not a number or is outside
        /// 0..255, and that exception is not caught here. The load handlers catch it and show the
        /// same error box.
        /// </summary>
        public bool Check_Error_File(string[] StrArr)
        {
            // A valid file has at least 69 lines, indices 0..68. The client-file handler reads
            // more lines past these.
            if (StrArr.Length < 69)
            {
                Show_Error_File();
                return false;
            }
            byte nRPM2 = byte.Parse(StrArr[6], System.Globalization.NumberStyles.Integer);
            byte nCyl = byte.Parse(StrArr[7], System.Globalization.NumberStyles.Integer);
            if (nCyl > 4)
            {
                Show_Error_File();
                return false;
            }
            byte nHP = byte.Parse(StrArr[8], System.Globalization.NumberStyles.Integer);
            if (nHP > 4)
            {
                Show_Error_File();
                return false;
            }
            byte nFuelType = byte.Parse(StrArr[9], System.Globalization.NumberStyles.Integer);
            if (nFuelType > 1)
            {
                Show_Error_File();
                return false;
            }
            byte nLambdaType = byte.Parse(StrArr[10], System.Globalization.NumberStyles.Integer);
            if (nLambdaType > 4)
            {
                Show_Error_File();
                return false;
            }
            byte nReducerType = byte.Parse(StrArr[11], System.Globalization.NumberStyles.Integer);
            if (nReducerType > 6)
            {
                Show_Error_File();
                return false;
            }
            byte nRail = byte.Parse(StrArr[12], System.Globalization.NumberStyles.Integer);
            if (nRail > 6)
            {
                Show_Error_File();
                return false;
            }
            byte Curr_Sensor_Temp = byte.Parse(StrArr[13], System.Globalization.NumberStyles.Integer);
            if ((Curr_Sensor_Temp > 8) || (Curr_Sensor_Temp < 1))
            {
                Show_Error_File();
                return false;
            }
            byte[] nSensorLevel = new byte[5];
            for (int i = 0; i < 5; i++)
            {
                nSensorLevel[i] = byte.Parse(StrArr[14 + i], System.Globalization.NumberStyles.Integer);
            }
            // The file stores this level 1-based, and the decrement makes it a 0-based index. A
            // stored 0 wraps to 255 and fails the check below, so file values 1..9 pass as 0..8.
            nSensorLevel[0]--;
            if (nSensorLevel[0] > 8)
            {
                Show_Error_File();
                return false;
            }
            byte RPM_GtoP = byte.Parse(StrArr[19], System.Globalization.NumberStyles.Integer);
            if ((RPM_GtoP < 20) || (RPM_GtoP > 81))
            {
                Show_Error_File();
                return false;
            }
            byte Tp = byte.Parse(StrArr[20], System.Globalization.NumberStyles.Integer);
            if (Tp > 100)
            {
                Show_Error_File();
                return false;
            }
            byte Pp = byte.Parse(StrArr[21], System.Globalization.NumberStyles.Integer);
            if ((Pp > 127) || (Pp < 1))
            {
                Show_Error_File();
                return false;
            }
            byte RPM_PtoG = byte.Parse(StrArr[22], System.Globalization.NumberStyles.Integer);
            if ((RPM_PtoG < 10) || (RPM_PtoG > 31))
            {
                Show_Error_File();
                return false;
            }
            byte Dcold_Temp = byte.Parse(StrArr[23], System.Globalization.NumberStyles.Integer);
            if (Dcold_Temp > 100)
            {
                Show_Error_File();
                return false;
            }
            byte Dwarm_Temp = byte.Parse(StrArr[24], System.Globalization.NumberStyles.Integer);
            if (Dwarm_Temp > 100)
            {
                Show_Error_File();
                return false;
            }
            byte DrivingMode = byte.Parse(StrArr[25], System.Globalization.NumberStyles.Integer);
            if (DrivingMode > 2)
            {
                Show_Error_File();
                return false;
            }
            byte[] read_akoefWork = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                read_akoefWork[i] = byte.Parse(StrArr[26 + i], System.Globalization.NumberStyles.Integer);
                if (read_akoefWork[i] > 191)
                {
                    Show_Error_File();
                    return false;
                }
            }
            byte[,] read_MAPTable = new byte[16, 12];
            string tStr;
            int j;
            byte b;
            for (int i = 0; i < 16; i++)
            {
                tStr = StrArr[42 + i];
                for (j = 0; j < 24; j += 2)
                {
                    try
                    {
                        b = byte.Parse(tStr.Substring(j, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch { b = 0; }
                    read_MAPTable[i, j / 2] = b;
                }
            }
            byte MAP_Table_Enable = byte.Parse(StrArr[58], System.Globalization.NumberStyles.Integer);
            byte xFG = byte.Parse(StrArr[59], System.Globalization.NumberStyles.Integer);
            byte TimeInCylinder = byte.Parse(StrArr[60], System.Globalization.NumberStyles.Integer);
            if ((TimeInCylinder < 1) || (TimeInCylinder > 21))
            {
                Show_Error_File();
                return false;
            }
            byte StartPulse = byte.Parse(StrArr[61], System.Globalization.NumberStyles.Integer);
            if ((StartPulse < 39) || (StartPulse > 88))
            {
                Show_Error_File();
                return false;
            }
            byte YES_PPH_1_4 = byte.Parse(StrArr[62], System.Globalization.NumberStyles.Integer);
            if (YES_PPH_1_4 > 20)
            {
                Show_Error_File();
                return false;
            }
            byte YES_PPH_4_4 = byte.Parse(StrArr[63], System.Globalization.NumberStyles.Integer);
            if (YES_PPH_4_4 > 250)
            {
                Show_Error_File();
                return false;
            }
            byte VPS_PPH_permission = byte.Parse(StrArr[64], System.Globalization.NumberStyles.Integer);
            if (VPS_PPH_permission > 2)
            {
                Show_Error_File();
                return false;
            }
            byte nVPS_PPH_Type = byte.Parse(StrArr[65], System.Globalization.NumberStyles.Integer);
            byte nAGR = byte.Parse(StrArr[66], System.Globalization.NumberStyles.Integer);
            if (nAGR > 8)
            {
                Show_Error_File();
                return false;
            }
            byte nOverlap = byte.Parse(StrArr[67], System.Globalization.NumberStyles.Integer);
            if (nOverlap > 250)
            {
                Show_Error_File();
                return false;
            }
            byte SPPH_Time = byte.Parse(StrArr[68], System.Globalization.NumberStyles.Integer);
            if ((SPPH_Time < 3) || (SPPH_Time > 37))
            {
                Show_Error_File();
                return false;
            }
            textBoxAutomobile.Text = StrArr[0];
            textBoxModel.Text = StrArr[1];
            textBoxEngineType.Text = StrArr[2];
            comboBoxYear.Text = StrArr[3];
            comboBoxNozzles.Text = StrArr[4];
            textBoxAddInfoA.Text = StrArr[5];

            // Each FL_DonotSend/FL_DontSend flag is raised only while its control is set and
            // lowered straight after. Any code that checks the flag during that change sees it
            // raised.
            this.FL_DonotSend_RPM2 = true;
            if (nRPM2 == 1)
            {
                checkBoxRPM2.CheckState = CheckState.Checked;
                FL_RPM2 = true;
            }
            else
            {
                checkBoxRPM2.CheckState = CheckState.Unchecked;
                FL_RPM2 = false;
            }
            this.FL_DonotSend_RPM2 = false;
            this.FL_DontSend_Cyl = true;
            switch (nCyl)
            {
                case 0:
                    radioButtonCyl3.Checked = true;
                    break;
                case 1:
                    radioButtonCyl4.Checked = true;
                    break;
                case 2:
                    radioButtonCyl5.Checked = true;
                    break;
                case 3:
                    radioButtonCyl6.Checked = true;
                    break;
                case 4:
                    radioButtonCyl8.Checked = true;
                    break;
            }
            this.FL_DontSend_Cyl = false;
            this.FL_DontSend_HP = true;
            switch (nHP)
            {
                case 0:
                    radioButton70hp.Checked = true;
                    break;
                case 1:
                    radioButton100hp.Checked = true;
                    break;
                case 2:
                    radioButton150hp.Checked = true;
                    break;
                case 3:
                    radioButton200hp.Checked = true;
                    break;
                case 4:
                    radioButton250hp.Checked = true;
                    break;
            }
            this.FL_DontSend_HP = false;

            this.FL_DonotSend_Fuel = true;
            switch (nFuelType)
            {
                case 0:
                    radioButtonLPG.Checked = true;
                    break;
                case 1:
                    radioButtonCNG.Checked = true;
                    break;
            }
            this.FL_DonotSend_Fuel = false;

            this.FL_DontSend_LambdaType = true;
            switch (nLambdaType)
            {
                case 0:
                    radioButtonLambda0.Checked = true;
                    break;
                case 1:
                    radioButtonLambda1.Checked = true;
                    break;
                case 2:
                    radioButtonLambda2.Checked = true;
                    break;
                case 3:
                    radioButtonLambda3.Checked = true;
                    break;
                case 4:
                    radioButtonLambda4.Checked = true;
                    break;
            }
            this.FL_DontSend_LambdaType = false;

            this.FL_DontSend_Reducer = true;
            switch (nReducerType)
            {
                case 0:
                    radioButtonGAMA01.Checked = true;
                    break;
                case 1:
                    radioButtonTOMASSETO.Checked = true;
                    break;
                case 2:
                    radioButtonMOTOR.Checked = true;
                    break;
                case 3:
                    radioButtonBRC.Checked = true;
                    break;
                case 4:
                    radioButtonROMANO.Checked = true;
                    break;
                case 5:
                    radioButtonZAVOLI.Checked = true;
                    break;
                case 6:
                    radioButtonVIKARS.Checked = true;
                    break;
            }
            this.FL_DontSend_Reducer = false;

            this.FL_DontSend_Rail = true;
            switch (nRail)
            {
                case 0:
                    radioButtonRAIL3.Checked = true;
                    break;
                case 1:
                    radioButtonRAIL2.Checked = true;
                    break;
                case 2:
                    radioButtonRAIL15.Checked = true;
                    break;
                case 3:
                    radioButtonRAIL1.Checked = true;
                    break;
                case 4:
                    radioButtonMATRIX.Checked = true;
                    break;
                case 5:
                    radioButtonSIGMA3.Checked = true;
                    break;
                case 6:
                    radioButtonHORIZON.Checked = true;
                    break;
            }
            this.FL_DontSend_Rail = false;

            this.FL_DonotSend_TempS = true;
            switch (Curr_Sensor_Temp)
            {
                case 1:
                    radioButton15K.Checked = true;
                    break;
                case 2:
                    radioButton47K.Checked = true;
                    break;
                case 3:
                    radioButton10K.Checked = true;
                    break;
            }
            this.FL_DonotSend_TempS = false;
            // nSensorLevel[0] is the 0-based value from the decrement above.
            switch (nSensorLevel[0])
            {
                case 0:
                    radioButtonSL0.Checked = true;
                    break;
                case 1:
                    radioButtonSL1.Checked = true;
                    break;
                case 2:
                    radioButtonSL2.Checked = true;
                    break;
                case 3:
                    radioButtonSL3.Checked = true;
                    break;
                case 4:
                    radioButtonSL4.Checked = true;
                    break;
                case 5:
                    radioButtonSL5.Checked = true;
                    break;
                case 6:
                    radioButtonSL6.Checked = true;
                    break;
                case 7:
                    radioButtonSL7.Checked = true;
                    break;

            }

            trackBarReserveN.Value = nSensorLevel[1];
            trackBarOneFourN.Value = nSensorLevel[2];
            trackBarTwoFourN.Value = nSensorLevel[3];
            trackBarThreeFourN.Value = nSensorLevel[4];

            // Resetting each Timer_ field to 0 right after setting its control cancels the delayed
            // send that the control's change started.
            Timer_SensorLevel = 0;

            trackBarRPMGtoPN.Value = RPM_GtoP;
            Timer_RPMGtoP = 0;

            trackBarTempSwitchN.Value = Tp;
            Timer_TempPr = 0;

            trackBarPressSwitchN.Value = Pp;
            Timer_PressPr = 0;

            trackBarRPMPtoGN.Value = RPM_PtoG;
            Timer_RPMPtoG = 0;

            // These are stored in the shared fields first, because DispDcoldDwarm shows the fields
            // and not the locals.
            Dcold = Dcold_Temp;
            Dwarm = Dwarm_Temp;

            DispDcoldDwarm();
            Timer_DcoldDwarm = 0;

            this.DrivingMode = DrivingMode;
            // Sending is held off while akoefWork and the coefficient boxes are refreshed.
            // FL_MustSendKoef is only set to true after the MAP table is copied below.
            FL_MustCalcKoef = true;
            FL_MustSendKoef = false;

            for (int i = 0; i < 16; i++)
            {
                // Each coefficient is stored as its raw byte and shown as its HextoOne value.
                akoefWork[i] = read_akoefWork[i];
                numericUpDownArr[i].Value = (decimal)HextoOne(akoefWork[i]);
            }
            this.FL_DontSend_MAP = true;
            // All three items of both lists are cleared first, so only the loaded DrivingMode
            // (0..2, checked above) ends up checked in each list.
            checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(this.DrivingMode, CheckState.Checked);
            checkedListBox3.SetItemCheckState(this.DrivingMode, CheckState.Checked);
            FL_DontSend_MAP = false;

            FL_MustCalcKoef = true;
            FL_MustSendKoef = true;
            for (int i = 0; i < 16; i++)
            {
                for (j = 0; j < 12; j++)
                {
                    // The validated copy is only moved into the shared MAPTable here, after all
                    // checks have passed, so a rejected file leaves the old table in place.
                    MAPTable[i, j] = read_MAPTable[i, j];
                }
            }
            FillMyGrid();

            this.FL_DonotSend_UseMAP = true;
            if (MAP_Table_Enable == 1)
            {
                checkBoxUseMAP.CheckState = CheckState.Checked;
            }
            else
            {
                checkBoxUseMAP.CheckState = CheckState.Unchecked;
            }
            this.FL_DonotSend_UseMAP = false;

            // Cmd1C[2] is 0 while checkBoxFG is set and 1 afterwards.
            Cmd1C[2] = 0;
            if (xFG == 1)
            {
                checkBoxFG.CheckState = CheckState.Checked;
            }
            else
            {
                checkBoxFG.CheckState = CheckState.Unchecked;
            }
            Cmd1C[2] = 1;

            trackBarTimeCylN.Value = TimeInCylinder;
            Timer_TimeCyl = 0;

            trackBarStartPulseN.Value = StartPulse;
            Timer_StartPulse = 0;

            trackBarSecPPHN.Value = YES_PPH_1_4;
            Timer_SecPPH = 0;

            trackBarMilSecPPHN.Value = YES_PPH_4_4;
            Timer_MilSecPPH = 0;

            switch (VPS_PPH_permission)
            {
                case 0:
                    radioButtonVPS1.Checked = true;
                    break;
                case 1:
                    radioButtonVPS2.Checked = true;
                    break;
                case 2:
                    radioButtonVPS3.Checked = true;
                    break;
            }
            // Timer_PressPr is reset again after the VPS radio buttons are set.
            Timer_PressPr = 0;

            this.FL_DonotSend_Together = true;
            if (nVPS_PPH_Type == 1)
            {
                checkBoxTogether.CheckState = CheckState.Checked;
            }
            else
            {
                checkBoxTogether.CheckState = CheckState.Unchecked;
            }
            this.FL_DonotSend_Together = false;

            this.FL_DonotSend_NUDPPH = true;
            numericUpDownPPH.Value = nAGR;
            this.FL_DonotSend_NUDPPH = false;

            trackBarOverlapN.Value = nOverlap;
            Timer_Overlap = 0;

            trackBarPWMN.Value = SPPH_Time;
            Timer_PWM = 0;
            return true;
        }

        /// <summary>
        /// Opens a gas file (.lpg or .cnt) chooser, starting in the AutomobileData folder next to
        /// the program, or in the program folder if that folder does not exist. Any exception from
        /// reading or parsing shows the error box. The ECU load button is shown only when
        /// Check_Error_File accepts the file.
        /// </summary>
        private void buttonLoadADN_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            String WorkingDir = Path.Combine(Application.StartupPath, "AutomobileData");
            if (Directory.Exists(WorkingDir))
            {
                openFileDialogAD.InitialDirectory = WorkingDir;
            }
            else
            {
                openFileDialogAD.InitialDirectory = Path.GetFullPath(Application.StartupPath);
            }
            openFileDialogAD.FileName = "";
            openFileDialogAD.Filter = "Gas Files(*.lpg;*.cng)|*.lpg;*.cng";
            if (openFileDialogAD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is held open by this reader while File.ReadAllLines reads the same
                    // path. The reader itself is never read.
                    using (new StreamReader(openFileDialogAD.FileName))
                    {
                        string[] StrArr = File.ReadAllLines(openFileDialogAD.FileName);
                        if (Check_Error_File(StrArr))
                        {
                            buttonLoadECUN.Visible = true;
                        }
                    }
                }
                catch
                {
                    this.Show_Error_File();
                }
            }
        }

        private void buttonLoadCDN_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            String WorkingDir = Path.Combine(Application.StartupPath, "ClientData");
            if (Directory.Exists(WorkingDir))
            {
                openFileDialogAD.InitialDirectory = WorkingDir;
            }
            else
            {
                openFileDialogAD.InitialDirectory = Path.GetFullPath(Application.StartupPath);
            }
            openFileDialogAD.FileName = "";
            openFileDialogAD.Filter = "Client Files(*.cnt)|*.cnt";
            if (openFileDialogAD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (new StreamReader(openFileDialogAD.FileName))
                    {
                        string[] StrArr = File.ReadAllLines(openFileDialogAD.FileName);
                        if (Check_Error_File(StrArr))
                        {
                            if (StrArr.Length >= 76)
                            {
                                textBoxCustomerName.Text = StrArr[70];
                                textBoxCarNumber.Text = StrArr[71];
                                textBoxEngineNumber.Text = StrArr[72];
                                textBoxKm.Text = StrArr[73];
                                dateTimePicker1.Text = StrArr[74];
                                textBoxAddInfoC.Text = StrArr[75];
                            }
                            buttonLoadECUN.Visible = true;
                        }
                    }
                }
                catch
                {
                    this.Show_Error_File();
                }
            }
        }

        private void buttonLoadCD_Click(object sender, EventArgs e)
        {

        }

        private void Show_Error_File()
        {
            MessageBox.Show("File is corrupted");
        }

        /// <summary>
        /// Sends everything to the unit in a fixed order. First it sends Cmd09 with DrivingMode at
        /// byte 3 and the 16 akoefWork bytes at 4..19. It then reuses the same buffer with header
        /// bytes 8 and 7 for the setup bytes. After that come the other command buffers, and last
        /// of all MAP column 0. Thread.Sleep blocks the UI thread for 500 ms before that final
        /// send.
        /// </summary>
        private void buttonLoadECUN_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            Cmd09[3] = DrivingMode;
            for (int i = 0; i < 16; i++)
                Cmd09[4 + i] = akoefWork[i];
            TX_ISR(Cmd09);
            // FL_Load and a TimeOutLoad of 20 are set after the first send.
            FL_Load = true;
            TimeOutLoad = 20;

            Cmd09[1] = 8;
            Cmd09[2] = 7;
            if (checkBoxRPM2.CheckState == CheckState.Checked)
            {
                Cmd09[3] = 1;
            }
            else
            {
                Cmd09[3] = 0;
            }
            // Bytes 4..9 take the static selection indexes of the six setting groups, which
            // overwrite coefficient bytes left from the first send.
            Cmd09[4] = (byte)BRIREREN.Form1.CBFT_SI;
            Cmd09[5] = (byte)BRIREREN.Form1.CBP_SI;
            Cmd09[6] = (byte)BRIREREN.Form1.CBC_SI;
            Cmd09[7] = (byte)BRIREREN.Form1.CBLT_SI;
            Cmd09[8] = (byte)BRIREREN.Form1.CBR_SI;
            Cmd09[9] = (byte)BRIREREN.Form1.CBRa_SI;
            TX_ISR(Cmd09);
            // The header bytes are set to 18 and 31 once the setup send is done. Bytes 4..9 still
            // hold the setup values until the next call overwrites 4..19.
            Cmd09[1] = 18;
            Cmd09[2] = 31;
            Cmd10[2] = Curr_Sensor;
            TX_ISR(Cmd10);
            TX_ISR(Cmd22);
            TX_ISR(Cmd1D);
            SendTempPr();
            TX_ISR(Cmd15);
            TX_ISR(Cmd24);
            SendDcoldDwarm();
            TX_ISR(Cmd1B);
            TX_ISR(Cmd1C);
            TX_ISR(Cmd25);
            TX_ISR(Cmd26);
            TX_ISR(Cmd20);
            TX_ISR(Cmd21);
            TX_ISR(Cmd23);
            TX_ISR(Cmd1E);
            TX_ISR(Cmd17);
            TX_ISR(Cmd28);
            TX_ISR(Cmd29);
            Thread.Sleep(500);
            // Cmd1A[2] = 0 with rows 0..15 of MAP column 0 at bytes 3..18. MakeMAPTable builds the
            // same message.
            Cmd1A[2] = 0;
            for (int i = 0; i < 16; i++)
            {
                Cmd1A[3 + i] = MAPTable[i, 0];
            }
            TX_ISR(Cmd1A);
        }

        /// <summary>
        /// Falls back to petrol, resets Alg_Step to 0, puts entry 30 of the current language on the
        /// auto-tuning button and shows the given message in labelKoef2.
        /// </summary>
        public void Fail(string Message)
        {
            SwitchtoPetrol();
            Alg_Step = 0;
            buttonSAutoTuningN.Text = Languages[SelLang, 30];
            labelKoef2.Text = Message;
        }

        /// <summary>
        /// Cmd0B[2] = 2 selects gas and 0 selects petrol. FL_MustLPG records which one was sent
        /// last.
        /// </summary>
        public void SwitchtoLPG()
        {
            Cmd0B[2] = 2;
            TX_ISR(Cmd0B);
            FL_MustLPG = true;
        }
        public void SwitchtoPetrol()
        {
            Cmd0B[2] = 0;
            TX_ISR(Cmd0B);
            FL_MustLPG = false;
        }

        /// <summary>
        /// Fills numericUpDownArr from Benzin_CK up to 15 with CalcKoef times Table[0], Table[1],
        /// and so on, each clamped to 1..2.5. For example, CalcKoef 2 and Table[0] 1.5 give 3.0,
        /// which is cut to 2.5. Boxes below Benzin_CK are then filled downward, each at 0.99 of the
        /// box above it. If 0.99 of the box above would drop below 1, the value is copied instead.
        /// For example, with Benzin_CK 2 and box 2 at 1.2, box 1 gets 1.188 and box 0 gets 1.17612.
        /// </summary>
        public void GetLine(float[] Table, float CalcKoef)
        {
            byte i = 0;
            float temp = 0;
            for (; i + Benzin_CK < 16; i++)
            {
                temp = CalcKoef * Table[i];
                if (temp > 2.5f) temp = 2.5f;
                if (temp < 1f) temp = 1;
                numericUpDownArr[i + Benzin_CK].Value = (decimal)temp;
            }
            // With Benzin_CK 0 the downward pass is skipped. Otherwise the do-while runs Benzin_CK
            // times and stops after writing box 0.
            if (Benzin_CK > 0)
            {
                i = Benzin_CK;
                do
                {
                    i--;
                    if (numericUpDownArr[i + 1].Value * 0.99M < 1)
                    {
                        numericUpDownArr[i].Value = numericUpDownArr[i + 1].Value;
                    }
                    else
                    {
                        numericUpDownArr[i].Value = numericUpDownArr[i + 1].Value * 0.99M;
                    }
                } while (i != 0);
            }
        }

        /// <summary>
        /// Rebuilds every MAP cell as OnetoHex(HextoOne(akoefWork[row]) × factor[column]). This
        /// replaces any loaded or edited table. The factor rows are identical, so each row keeps
        /// its own base and columns 4 and 5 keep it unchanged. For example, a base of 1.5 gives
        /// 1.53 in column 0 and 1.545 in columns 10 and 11.
        /// </summary>
        public void MakeMAPTable()
        {
            float CalcK;
            float[,] ColumnFactor = { { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f },
				 { 1.02f, 1.02f, 1.01f, 1.01f, 1.00f, 1.00f, 1.01f, 1.01f, 1.02f, 1.02f, 1.03f, 1.03f } };
            for (int i = 0; i < 16; i++)
            {
                CalcK = this.HextoOne(akoefWork[i]);
                for (int j = 0; j < 12; j++)
                {
                    MAPTable[i, j] = this.OnetoHex((decimal)(CalcK * ColumnFactor[i, j]));
                }
            }
            FillMyGrid();
            // Column 0 is only sent when SWVers is above 64. Otherwise the table changes on the
            // form alone.
            if (SWVers > 64)
            {
                Cmd1A[2] = 0;
                for (int i = 0; i < 16; i++)
                {
                    Cmd1A[3 + i] = MAPTable[i, 0];
                }
                TX_ISR(Cmd1A);
            }
        }

        /// <summary>
        /// The integer power per cylinder picks the table. Below 20 uses STable, 20..32 uses MTable
        /// and above 32 uses LTable, and a checked RPM2 box overrides all of these with FGTable.
        /// For example, PowerHP 100 and BrCyl 4 give 25, which selects MTable. The curve is scaled
        /// by the coefficient at Benzin_CK.
        /// </summary>
        public void MakeCurve()
        {
            int PPH = PowerHP / BrCyl;
            float CalcK = HextoOne(akoefWork[Benzin_CK]);
            byte RPM_PPH_Stage = 0;
            if (PPH < 20)
            {
                RPM_PPH_Stage = 0;
            }
            if ((PPH >= 20) && (PPH <= 32))
            {
                RPM_PPH_Stage = 1;
            }
            if (PPH > 32)
            {
                RPM_PPH_Stage = 2;
            }
            if (checkBoxRPM2.CheckState == CheckState.Checked)
            {
                RPM_PPH_Stage = 3;
            }
            switch (RPM_PPH_Stage)
            {
                case 0:
                    GetLine(STable, CalcK);
                    break;
                case 1:
                    GetLine(MTable, CalcK);
                    break;
                case 2:
                    GetLine(LTable, CalcK);
                    break;
                case 3:
                    GetLine(FGTable, CalcK);
                    break;
            }

            // "OK" stays in labelKoef2 unless one of the range checks below replaces it with
            // language entry 42 or 43.
            labelKoef2.Text = "OK";

            // The float is truncated to an index and capped at 15. For example, MaxPetrolTime 5
            // gives 5 / 0.8192 = 6.10, which becomes index 6.
            byte MaxKoefIdx = (byte)(MaxPetrolTime / 0.8192f);
            if (MaxKoefIdx > 15) { MaxKoefIdx = 15; }
            float minT = MinPetrolTime * CalcK;
            // minT and maxT are both read from akoefWork, not from the boxes GetLine has just
            // written.
            float maxT = MaxPetrolTime * HextoOne(akoefWork[MaxKoefIdx]);

            // HighRange is halved in place, so each call with RPM2 on and FG off halves it again.
            if ((checkBoxRPM2.CheckState == CheckState.Checked) && (checkBoxFG.CheckState == CheckState.Unchecked))
                this.HighRange /= 2;

            // A too-short minimum returns at once, so the upper check is skipped.
            if (minT < LowRange)
            {
                labelKoef2.Text = Languages[SelLang, 42];
                return;
            }
            // All three conditions must hold for the warning. For example, with LowRange 2 and
            // minT 2.1, minT is not above 2.2, so no warning is shown however large maxT is.
            if ((maxT > HighRange) && (minT > LowRange * 1.1f) && (CalcK > 1.15))
            {
                labelKoef2.Text = Languages[SelLang, 43];
            }
        }

        /// <summary>
        /// Redisplays the coefficient at Benzin_CK and its neighbours from akoefWork. The bounds
        /// checks keep the neighbour indexes within 0..15.
        /// </summary>
        public void Reload_NUD()
        {
            numericUpDownArr[Benzin_CK].Value = (decimal)HextoOne(akoefWork[Benzin_CK]);
            if (Benzin_CK < 15)
            {
                numericUpDownArr[Benzin_CK + 1].Value = (decimal)HextoOne(akoefWork[Benzin_CK + 1]);
            }
            if (Benzin_CK > 0)
            {
                numericUpDownArr[Benzin_CK - 1].Value = (decimal)HextoOne(akoefWork[Benzin_CK - 1]);
            }
        }
    }
}
