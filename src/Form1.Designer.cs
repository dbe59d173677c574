using Microsoft.Win32; 
using System;
using System.Drawing;
using System.Windows.Forms;
using CButtonLib;
using System.IO;

namespace BRIREREN
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    partial class Form1
    {
        private void InitializeMyComponent()
        {
            roundButtonArr = new CButtonLib.CButton[8];
            roundButtonArr2 = new CButtonLib.CButton[8];
            labelArr = new Label[16];
            numericUpDownArr = new NumericUpDown[16];
            
            labelArrD = new Label[5,8];
            labelArrPT = new Label[8];
            labelMAP = new Label[7, 17];
            
            labelArrOBDVal = new Label[10];
            labelArrOBD = new Label[10];
            buttonArrOBD = new CButton[10];

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            CButtonLib.DesignerRectTracker designerRectTracker7 = new CButtonLib.DesignerRectTracker();
            CButtonLib.DesignerRectTracker designerRectTracker8 = new CButtonLib.DesignerRectTracker();
            CButtonLib.DesignerRectTracker designerRectTracker9 = new CButtonLib.DesignerRectTracker();
            CButtonLib.DesignerRectTracker designerRectTracker10 = new CButtonLib.DesignerRectTracker();

            //
            // labelArrOBDVal
            //
            for (int q = 0; q < labelArrOBD.Length; q++)
            {
                this.labelArrOBDVal[q] = new System.Windows.Forms.Label();
                this.labelArrOBDVal[q].AutoSize = false;
                this.labelArrOBDVal[q].Height = 30;
                this.labelArrOBDVal[q].Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                this.labelArrOBDVal[q].Location = new System.Drawing.Point(470, 10 + q * 40);
                this.labelArrOBDVal[q].Enabled = false;
                this.labelArrOBDVal[q].Text = "N/A";
                this.labelArrOBDVal[q].ForeColor = System.Drawing.Color.Black;
                this.labelArrOBDVal[q].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.labelArrOBDVal[q].BackColor = System.Drawing.Color.White;

                //
                // labelArrOBD
                //
                this.labelArrOBD[q] = new System.Windows.Forms.Label();
                this.labelArrOBD[q].AutoSize = true;
                this.labelArrOBD[q].Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                this.labelArrOBD[q].Location = new System.Drawing.Point(75, 15 + q * 40);
                this.labelArrOBD[q].Enabled = false;
                this.labelArrOBD[q].UseCompatibleTextRendering = true;

                //
                // buttonArrOBD
                //
                this.buttonArrOBD[q] = new CButtonLib.CButton();
                this.buttonArrOBD[q].BorderColor = System.Drawing.Color.DodgerBlue;
                designerRectTracker7.IsActive = false;
                designerRectTracker7.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker7.TrackerRectangle")));
                this.buttonArrOBD[q].CenterPtTracker = designerRectTracker7;
                this.buttonArrOBD[q].ColorFillBlend.iColor =  GreyColor;
                this.buttonArrOBD[q].ColorFillSolid = System.Drawing.SystemColors.Control;
                this.buttonArrOBD[q].Corners.All = ((short)(10));
                this.buttonArrOBD[q].Corners.LowerLeft = ((short)(10));
                this.buttonArrOBD[q].Corners.LowerRight = ((short)(10));
                this.buttonArrOBD[q].Corners.UpperLeft = ((short)(10));
                this.buttonArrOBD[q].Corners.UpperRight = ((short)(10));
                this.buttonArrOBD[q].DimFactorHover = 55;
                this.buttonArrOBD[q].FillType = CButtonLib.CButton.eFillType.Linear;
                this.buttonArrOBD[q].FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.buttonArrOBD[q].FocalPoints.CenterPtX = 0F;
                this.buttonArrOBD[q].FocalPoints.CenterPtY = 0F;
                this.buttonArrOBD[q].FocalPoints.FocusPtX = 0.1020408F;
                this.buttonArrOBD[q].FocalPoints.FocusPtY = 0.05F;
                designerRectTracker8.IsActive = false;
                designerRectTracker8.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker8.TrackerRectangle")));
                this.buttonArrOBD[q].FocusPtTracker = designerRectTracker8;
                this.buttonArrOBD[q].Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                this.buttonArrOBD[q].ForeColor = System.Drawing.Color.LightYellow;
                this.buttonArrOBD[q].Image = null;
                this.buttonArrOBD[q].ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.buttonArrOBD[q].ImageIndex = 0;
                this.buttonArrOBD[q].ImageSize = new System.Drawing.Size(16, 16);
                this.buttonArrOBD[q].Location = new System.Drawing.Point(0, 10 + q * 40);
                this.buttonArrOBD[q].Name = "Button";
                this.buttonArrOBD[q].Shape = CButtonLib.CButton.eShape.RoundedRectangle;
                this.buttonArrOBD[q].SideImage = null;
                this.buttonArrOBD[q].SideImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.buttonArrOBD[q].SideImageSize = new System.Drawing.Size(48, 48);
                this.buttonArrOBD[q].Size = new System.Drawing.Size(75, 35);
                this.buttonArrOBD[q].TabIndex = 85;
                this.buttonArrOBD[q].Text = Languages[(int)SelLang, 167];
                this.buttonArrOBD[q].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.buttonArrOBD[q].TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
                this.buttonArrOBD[q].TextMargin = new System.Windows.Forms.Padding(0);
                this.buttonArrOBD[q].TextShadow = System.Drawing.Color.DarkRed;
                this.buttonArrOBD[q].TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
                this.buttonArrOBD[q].UseMnemonic = true;
                this.buttonArrOBD[q].ClickButtonArea += new CButton.ClickButtonAreaEventHandler(this.buttonArrOBD_ClickButtonArea);
                this.buttonArrOBD[q].Tag = q;
            }

            this.tabPageOBD_Param.Controls.AddRange(labelArrOBDVal);
            this.tabPageOBD_Param.Controls.AddRange(labelArrOBD);
            this.tabPageOBD_Param.Controls.AddRange(this.buttonArrOBD);



            this.labelArrOBD[0].Text = "Short Term Fuel Trim";
            this.labelArrOBD[1].Text = "Long Term Fuel Trim";
            this.labelArrOBD[2].Text = "Coolant temperature";
            this.labelArrOBD[3].Text = "Intake Air Temperature";
            this.labelArrOBD[4].Text = "Absolute throttle position";
            this.labelArrOBD[5].Text = "Intake manifold pressure";
            this.labelArrOBD[6].Text = "Calculated load value";
            this.labelArrOBD[7].Text = "Timing advance of cyl #1";
            this.labelArrOBD[8].Text = "O2 Sensor Voltage";
            this.labelArrOBD[9].Text = "Wideband O2 Sensor Voltage";

            for (int q = 0; q < roundButtonArr.Length; q++)
            {
                roundButtonArr[q] = new CButton();
                roundButtonArr[q].BackColor = System.Drawing.Color.Transparent;
                roundButtonArr[q].BorderColor = System.Drawing.Color.DarkRed;
                designerRectTracker9.IsActive = false;
                designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
                roundButtonArr[q].CenterPtTracker = designerRectTracker9;
                roundButtonArr[q].ColorFillBlend = new CButtonLib.cBlendItems(YellowColor, new float[] {
                        0F,
                        0.4587814F,
                        1F});
                roundButtonArr[q].ColorFillSolid = System.Drawing.SystemColors.Control;
                roundButtonArr[q].Corners.All = ((short)(6));
                roundButtonArr[q].Corners.LowerLeft = ((short)(6));
                roundButtonArr[q].Corners.LowerRight = ((short)(6));
                roundButtonArr[q].Corners.UpperLeft = ((short)(6));
                roundButtonArr[q].Corners.UpperRight = ((short)(6));
                roundButtonArr[q].FillType = CButtonLib.CButton.eFillType.Linear;
                roundButtonArr[q].FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
                roundButtonArr[q].FocalPoints.CenterPtX = 0.3F;
                roundButtonArr[q].FocalPoints.CenterPtY = 0.2181818F;
                roundButtonArr[q].FocalPoints.FocusPtX = 0F;
                roundButtonArr[q].FocalPoints.FocusPtY = 0F;
                designerRectTracker10.IsActive = false;
                designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
                roundButtonArr[q].FocusPtTracker = designerRectTracker10;
                roundButtonArr[q].Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                roundButtonArr[q].ForeColor = System.Drawing.Color.Black;
                roundButtonArr[q].Image = null;
                roundButtonArr[q].ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                roundButtonArr[q].ImageIndex = 0;
                roundButtonArr[q].ImageSize = new System.Drawing.Size(16, 16);
                roundButtonArr[q].Location = new System.Drawing.Point(16 + q * 50, 50);
                roundButtonArr[q].Margin = new System.Windows.Forms.Padding(0);
                roundButtonArr[q].Name = "cButton4";
                roundButtonArr[q].Shape = CButtonLib.CButton.eShape.Star;
                roundButtonArr[q].SideImage = null;
                roundButtonArr[q].SideImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                roundButtonArr[q].SideImageSize = new System.Drawing.Size(48, 48);
                roundButtonArr[q].Size = new System.Drawing.Size(45, 45);
                roundButtonArr[q].TabIndex = 96;
                roundButtonArr[q].Text = Convert.ToString(q + 1);
                roundButtonArr[q].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                roundButtonArr[q].TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                roundButtonArr[q].TextMargin = new System.Windows.Forms.Padding(0);
                roundButtonArr[q].TextShadow = System.Drawing.Color.Black;
                roundButtonArr[q].TextShadowShow = false;
                roundButtonArr[q].TextSmoothingMode = System.Drawing.Text.TextRenderingHint.SystemDefault;
                roundButtonArr[q].UseMnemonic = true;
                roundButtonArr[q].ClickButtonArea += new CButton.ClickButtonAreaEventHandler(this.roundButtonArr_ClickButtonArea);
                roundButtonArr[q].Tag = q;

                roundButtonArr2[q] = new CButton();
                roundButtonArr2[q].BackColor = System.Drawing.Color.Transparent;
                roundButtonArr2[q].BorderColor = System.Drawing.Color.DarkRed;
                designerRectTracker9.IsActive = false;
                designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
                roundButtonArr2[q].CenterPtTracker = designerRectTracker9;
                roundButtonArr2[q].ColorFillBlend = new CButtonLib.cBlendItems(YellowColor, new float[] {
                        0F,
                        0.4587814F,
                        1F});
                roundButtonArr2[q].ColorFillSolid = System.Drawing.SystemColors.Control;
                roundButtonArr2[q].Corners.All = ((short)(6));
                roundButtonArr2[q].Corners.LowerLeft = ((short)(6));
                roundButtonArr2[q].Corners.LowerRight = ((short)(6));
                roundButtonArr2[q].Corners.UpperLeft = ((short)(6));
                roundButtonArr2[q].Corners.UpperRight = ((short)(6));
                roundButtonArr2[q].FillType = CButtonLib.CButton.eFillType.Linear;
                roundButtonArr2[q].FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
                roundButtonArr2[q].FocalPoints.CenterPtX = 0.3F;
                roundButtonArr2[q].FocalPoints.CenterPtY = 0.2181818F;
                roundButtonArr2[q].FocalPoints.FocusPtX = 0F;
                roundButtonArr2[q].FocalPoints.FocusPtY = 0F;
                designerRectTracker10.IsActive = false;
                designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
                roundButtonArr2[q].FocusPtTracker = designerRectTracker10;
                roundButtonArr2[q].Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                roundButtonArr2[q].ForeColor = System.Drawing.Color.Black;
                roundButtonArr2[q].Image = null;
                roundButtonArr2[q].ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                roundButtonArr2[q].ImageIndex = 0;
                roundButtonArr2[q].ImageSize = new System.Drawing.Size(16, 16);
                roundButtonArr2[q].Location = new System.Drawing.Point(515 + q * 33 , 130);
                roundButtonArr2[q].Margin = new System.Windows.Forms.Padding(0);
                roundButtonArr2[q].Name = "cButton4";
                roundButtonArr2[q].Shape = CButtonLib.CButton.eShape.Star;
                roundButtonArr2[q].SideImage = null;
                roundButtonArr2[q].SideImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                roundButtonArr2[q].SideImageSize = new System.Drawing.Size(48, 48);
                roundButtonArr2[q].Size = new System.Drawing.Size(28, 28);
                roundButtonArr2[q].TabIndex = 96;
                roundButtonArr2[q].Text = Convert.ToString(q + 1);
                roundButtonArr2[q].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                roundButtonArr2[q].TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                roundButtonArr2[q].TextMargin = new System.Windows.Forms.Padding(0);
                roundButtonArr2[q].TextShadow = System.Drawing.Color.Black;
                roundButtonArr2[q].TextShadowShow = false;
                roundButtonArr2[q].TextSmoothingMode = System.Drawing.Text.TextRenderingHint.SystemDefault;
                roundButtonArr2[q].UseMnemonic = true;
                roundButtonArr2[q].ClickButtonArea += new CButton.ClickButtonAreaEventHandler(this.roundButtonArr2_ClickButtonArea);
                roundButtonArr2[q].Tag = q;
            }
            groupBox5.Controls.AddRange(roundButtonArr);
            groupBox2.Controls.AddRange(roundButtonArr2);

            for (int q = 0; q < labelArr.Length; q++)
            {
                labelArr[q] = new Label();
                labelArr[q].AutoSize = true;
                labelArr[q].Font = new Font("Microsoft Sans Serif", 09.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
                if(q < 8)
                {
                    labelArr[q].Location = new Point(1, 30 + (q * 42));
                }
                else
                {
                    labelArr[q].Location = new Point(200, 30 + ((q-8) * 42));
                }
                labelArr[q].Size = new Size(85, 16);
                labelArr[q].BackColor = Color.White;
                labelArr[q].Visible = false;

                numericUpDownArr[q] = new NumericUpDown();
                numericUpDownArr[q].BackColor = Color.Black;
                numericUpDownArr[q].ForeColor = Color.Yellow;
                numericUpDownArr[q].AutoSize = true;
                numericUpDownArr[q].DecimalPlaces = 2;
                numericUpDownArr[q].Font = new Font("Microsoft Sans Serif", 22.0F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
                numericUpDownArr[q].Increment = new decimal(new int[] { 2, 0, 0, 131072 });
                if(q < 8)
                {
                    numericUpDownArr[q].Location = new Point(88, 16 + (q * 42));
                }
                else
                {
                    numericUpDownArr[q].Location = new Point(305, 16 + ((q-8) * 42)); 
                }
                numericUpDownArr[q].Maximum = new decimal(new int[] { 25, 0, 0, 65536 });
                numericUpDownArr[q].Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                numericUpDownArr[q].Size = new Size(82, 35);
                numericUpDownArr[q].TabIndex = q;
                numericUpDownArr[q].Value = new decimal(new int[] { 10, 0, 0, 65536 });
                numericUpDownArr[q].ValueChanged += new EventHandler(numericUpDownArr_ValueChanged);
                numericUpDownArr[q].Tag = q;
                numericUpDownArr[q].GotFocus += new EventHandler(numericUpDownArr_GotFocus);
                numericUpDownArr[q].LostFocus += new EventHandler(numericUpDownArr_LostFocus);
                numericUpDownArr[q].Visible = false;
            }
            labelArr[0].Text = "0.0 - 1.6 ms";
            labelArr[1].Text = "1.6 - 2.5 ms";
            labelArr[2].Text = "2.5 - 3.3 ms";
            labelArr[3].Text = "3.3 - 4.1 ms";
            labelArr[4].Text = "4.1 - 4.9 ms";
            labelArr[5].Text = "4.9 - 5.7 ms";
            labelArr[6].Text = "5.7 - 6.6 ms";
            labelArr[7].Text = "6.6 - 7.4 ms";
            labelArr[8].Text = "7.4 - 8.2 ms";
            labelArr[9].Text = "8.2 - 9.0 ms";
            labelArr[10].Text = "9.0 - 9.8 ms";
            labelArr[11].Text = "9.8 - 10.6 ms";
            labelArr[12].Text = "10.6 - 11.5 ms";
            labelArr[13].Text = "11.5 - 12.3 ms";
            labelArr[14].Text = "12.3 - 13.1 ms";
            labelArr[15].Text = "> 13.1 ms";

            tabPageFT.Controls.AddRange(labelArr);
            tabPageFT.Controls.AddRange(numericUpDownArr);

            for (int j = 0; j < 5; j++)
            {
                for (int i = 0; i < 8; i++)
                {
                        
                    labelArrD[j,i] = new Label();
                    labelArrD[j,i].BorderStyle = BorderStyle.Fixed3D;
                    labelArrD[j,i].Location = new Point(5 + i * 56, 35 + j * 38);
                    labelArrD[j,i].Size = new Size(30, 30);
                    labelArrD[j,i].BackColor = Color.LightGoldenrodYellow;
                    labelArrD[j,i].ForeColor = Color.Black;
                    groupBox14.Controls.Add(labelArrD[j,i]);
                    if (j == 0)
                    {
                        labelArrPT[i] = new Label();
                        labelArrPT[i].BorderStyle = BorderStyle.Fixed3D;
                        labelArrPT[i].Location = new Point(5 + i * 56, 220);
                        labelArrPT[i].AutoSize = false;
                        labelArrPT[i].Size = new Size(56, 26);
                        if(i%2 == 0)
                        {
                            labelArrPT[i].BackColor = Color.LightGoldenrodYellow;
                        }
                        else
                        {
                            labelArrPT[i].BackColor = Color.LightGoldenrodYellow;
                        }

                        labelArrPT[i].ForeColor = Color.Red;
                        labelArrPT[i].Text = "N/A";
                        labelArrPT[i].TextAlign = ContentAlignment.MiddleRight;                        
                        labelArrPT[i].Enabled = false;
                        groupBox14.Controls.Add(labelArrPT[i]);
                    }
                }
            }
            labelArrD[0, 0].BackColor = Color.Blue;
            labelArrD[0, 1].BackColor = Color.Red;
            labelArrD[0, 2].BackColor = Color.Green;
            labelArrD[0, 3].BackColor = Color.Yellow;
            labelArrD[0, 4].BackColor = Color.Pink;
            labelArrD[0, 5].BackColor = Color.White;
            labelArrD[0, 6].BackColor = Color.Orange;
            labelArrD[0, 7].BackColor = Color.MediumOrchid;

            labelArrD[0, 0].Text = "1";
            labelArrD[0, 1].Text = "2";
            labelArrD[0, 2].Text = "3";
            labelArrD[0, 3].Text = "4";
            labelArrD[0, 4].Text = "5";
            labelArrD[0, 5].Text = "6";
            labelArrD[0, 6].Text = "7";
            labelArrD[0, 7].Text = "8";

        }

        #region AutomileData
        public bool Check_Entered()
        {
            if (BrCyl == 0)
            {
                MessageBox.Show(Languages[(int)SelLang,47]);
                return false;
            }
            if (FL_PowerSelect == false)
            {
                MessageBox.Show(Languages[(int)SelLang,48]);
                return false;
            }

            if (textBoxAutomobile.Text == "")
            {
                MessageBox.Show(Languages[(int)SelLang,77]);
                return false;
            }

            if (textBoxModel.Text == "")
            {
                MessageBox.Show(Languages[(int)SelLang,78]);
                return false;
            }

            if (textBoxEngineType.Text == "")
            {
                MessageBox.Show(Languages[(int)SelLang,81]);
                return false;
            }

            if (comboBoxNozzles.Text == "")
            {
                MessageBox.Show(Languages[(int)SelLang,79]);
                return false;
            }
            return true;
        }

        public void Write_AD(StreamWriter sw)
        {
            sw.WriteLine(textBoxAutomobile.Text);
            sw.WriteLine(textBoxModel.Text);
            sw.WriteLine(textBoxEngineType.Text);

            sw.WriteLine(comboBoxYear.Text);
            sw.WriteLine(comboBoxNozzles.Text);
            sw.WriteLine(textBoxAddInfoA.Text);
            if (checkBoxRPM2.CheckState == CheckState.Checked)
            {
                sw.WriteLine(1);
            }
            else
            {
                sw.WriteLine(0);
            }

            sw.WriteLine(CBC_SI);
            sw.WriteLine(CBP_SI);
            sw.WriteLine(CBFT_SI);
            sw.WriteLine(CBLT_SI);
            sw.WriteLine(CBR_SI);
            sw.WriteLine(CBRa_SI);
            sw.WriteLine((int)Curr_Sensor);
            for (int q = 2; q < 7; q++)
            {
                sw.WriteLine((int)Cmd22[q]);
            }
            sw.WriteLine(trackBarRPMGtoPN.Value);
            sw.WriteLine(trackBarTempSwitchN.Value);
            sw.WriteLine(trackBarPressSwitchN.Value);
            sw.WriteLine(trackBarRPMPtoGN.Value);
            sw.WriteLine((int)Dcold);
            sw.WriteLine((int)Dwarm);
            
            sw.WriteLine((int)DrivingMode);
            foreach (int akq in akoefWork)
            {
                sw.WriteLine(akq);
            }
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 12; j++)
                {

                    sw.Write(MAPTable[i, j].ToString("X2"));
                }
                sw.WriteLine();
            }
            if(checkBoxUseMAP.CheckState == CheckState.Checked)
            {
                sw.WriteLine(1);
            }
            else
            {
                sw.WriteLine(0);
            }
            if (checkBoxFG.CheckState == CheckState.Checked)
            {
                sw.WriteLine(1);
            }
            else
            {
                sw.WriteLine(0);
            }

            sw.WriteLine(trackBarTimeCylN.Value);
            sw.WriteLine(trackBarStartPulseN.Value);
            sw.WriteLine(trackBarSecPPHN.Value);
            sw.WriteLine(trackBarMilSecPPHN.Value);
            sw.WriteLine(CBPS_SI);
            if (checkBoxTogether.CheckState == CheckState.Checked)
            {
                sw.WriteLine(1);
            }
            else
            {
                sw.WriteLine(0);
            }
            sw.WriteLine(numericUpDownPPH.Value);
            sw.WriteLine(trackBarOverlapN.Value);
            sw.WriteLine(trackBarPWMN.Value);
        }

        private void buttonSaveADN_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            string CurDir = Path.Combine(Application.StartupPath, "AutomobileData");
            if (!Directory.Exists(CurDir))
                Directory.CreateDirectory(CurDir);

            if (!Check_Entered())
                return;
             
            if (CBFT_SI == 0)
            {
                saveFileDialogAD.Filter = "LPG File|*.lpg";
                saveFileDialogAD.DefaultExt = "lpg";
            }
            else
            {
                saveFileDialogAD.Filter = "CNG File|*.cng";
                saveFileDialogAD.DefaultExt = "cng";
            }

            CurDir = Path.Combine(CurDir, textBoxAutomobile.Text);
            if (!Directory.Exists(CurDir))
                Directory.CreateDirectory(CurDir);

            saveFileDialogAD.InitialDirectory = Path.GetFullPath(CurDir);
            saveFileDialogAD.FileName = textBoxModel.Text + "_" + textBoxEngineType.Text;

            try
            {
                if (saveFileDialogAD.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sw = new StreamWriter(saveFileDialogAD.FileName, false);

                    Write_AD(sw);

                    sw.Flush(); // " Writes any buffered data to the underlying stream.
                    sw.Close();
                }
            }
            catch
            {
                MessageBox.Show("Bad File Name");
            }
        }

        private void buttonSaveCDN_ClickButtonArea(Object Sender, MouseEventArgs e)
        {
            string CurDir = Path.Combine(Application.StartupPath, "ClientData");
            if (!Directory.Exists(CurDir))
                Directory.CreateDirectory(CurDir);

            if (!Check_Entered())
                return;
            if (textBoxCarNumber.Text == "")
            {
                MessageBox.Show(Languages[(int)SelLang,80]);
                return;
            }
            saveFileDialogAD.InitialDirectory = Path.GetFullPath(CurDir);
            saveFileDialogAD.Filter = "Client File|*.cnt";
            saveFileDialogAD.DefaultExt = "cnt";
            saveFileDialogAD.FileName = textBoxAutomobile.Text + "_" + textBoxModel.Text + "_" + textBoxCarNumber.Text;

            try
            {
                if (saveFileDialogAD.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sw = new StreamWriter(saveFileDialogAD.FileName, false);

                    Write_AD(sw);

                    sw.WriteLine("ClientData");
                    sw.WriteLine(textBoxCustomerName.Text);
                    sw.WriteLine(textBoxCarNumber.Text);
                    sw.WriteLine(textBoxEngineNumber.Text);
                    sw.WriteLine(textBoxKm.Text);
                    sw.WriteLine(dateTimePicker1.Text);
                    sw.WriteLine(textBoxAddInfoC.Text);
                    


                    sw.Flush(); // " Writes any buffered data to the underlying stream.
                    sw.Close();
                }
            }
            catch
            {
                MessageBox.Show("Bad File Name");
            }
        }

        #endregion AutomileData
    }
}
