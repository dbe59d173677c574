/*
 * Handles the events of the form's control arrays and turns them into command frames passed to
 * TX_ISR. Injector buttons send Cmd0F with one cylinder bit flipped. The coefficient editors store
 * each value under the current driving mode and can derive the other modes' rows from ModeTable.
 * They can also send Cmd14, and they redraw the coefficient curve. The OBD buttons and
 * Set_OBD_Param keep the masks OBD_AV_SET_Mask, OBD_AV_SET_Mask_Old and Mask_OBD_config in step
 * with the buttons' colours, then rebuild and send Cmd64 listing every enabled parameter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CButtonLib;
using DropDownContainer;
using gTrackBar;
using gLabel;


namespace BRIREREN
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends a Cmd0F frame whose first state byte is the stored mask with the clicked
        /// injector's bit flipped.
        /// </summary>
        public void roundButtonArr_ClickButtonArea(object sender, EventArgs e)
        {
            // The button's Tag holds the injector's bit number.
            byte ij = (byte)((CButton)sender).Tag.GetHashCode();
            // ST1Cyl_Old is not changed here, so the flip starts from the last stored state each
            // time; for example, a stored 0x05 and bit 1 give 0x07.
            Cmd0F[2] = (byte)(ST1Cyl_Old ^ (1 << ij));
            // The second state byte goes out unchanged.
            Cmd0F[3] = ST2Cyl_Old;
            TX_ISR(Cmd0F);
            return;
        }

        /// <summary>
        /// Works the same as the handler above, with the same frame layout and the same bytes.
        /// </summary>
        public void roundButtonArr2_ClickButtonArea(object sender, EventArgs e)
        {
            byte ij = (byte)((CButton)sender).Tag.GetHashCode();
            Cmd0F[2] = (byte)(ST1Cyl_Old ^ (1 << ij));
            Cmd0F[3] = ST2Cyl_Old;

            TX_ISR(Cmd0F);
            return;
        }

        // -------------------------------------------------------------------------------------------------
        private void numericUpDownArr_ValueChanged(object sender, EventArgs e)
        {
            double X;
            // For a boxed int, GetHashCode returns the int itself, so the Tag gives the editor's
            // index in numericUpDownArr.
            byte Index = (byte)((NumericUpDown)sender).Tag.GetHashCode();

            akoefWork[Index] = OnetoHex(numericUpDownArr[Index].Value);
            // The value is stored in the row of the current driving mode, so each mode keeps its
            // own 16 coefficients.
            akoefArr[DrivingMode, Index] = akoefWork[Index];

            // With no braces, the whole switch is the body of this if. ModeTable[0, i] is the step
            // from mode 0 to mode 1, and ModeTable[1, i] is the step from mode 1 to mode 2. Each
            // step is clamped to 0..191 before it feeds the next.
            if(FL_MustCalcKoef == true)
            switch (DrivingMode)
            {
                case 0:
                    // Mode 0 goes upward. For example, a value of 100 with steps of 10 and 5 gives
                    // 110 for mode 1 and 115 for mode 2.
                    X = akoefWork[Index] + ModeTable[0, Index];
                    if (X > 191.0)X = 191.0;
                    if (X < 0.0) X = 0.0;
                    akoefArr[1, Index] = (byte)X;
                    X = akoefArr[1, Index] + ModeTable[1, Index];
                    if (X > 191.0) X = 191.0;
                    if (X < 0.0) X = 0.0;
                    akoefArr[2, Index] = (byte)X;
                    break;
                case 1:
                    // Mode 1 goes down one step for mode 0 and up one step for mode 2. With the
                    // numbers above, 110 gives 100 and 115.
                    X = akoefWork[Index] - ModeTable[0, Index];
                    if (X > 191.0) X = 191.0;
                    if (X < 0.0) X = 0.0;
                    akoefArr[0, Index] = (byte)X;
                    X = akoefWork[Index] + ModeTable[1, Index];
                    if (X > 191.0) X = 191.0;
                    if (X < 0.0) X = 0.0;
                    akoefArr[2, Index] = (byte)X;
                    break;
                case 2:
                    // Mode 2 goes downward through mode 1. For example, 115 gives 110, then 100. A
                    // value clamped at 0 in mode 1 also leaves mode 0 at 0.
                    X = akoefWork[Index] - ModeTable[1, Index];
                    if (X > 191.0) X = 191.0;
                    if (X < 0.0) X = 0.0;
                    akoefArr[1, Index] = (byte)X;
                    X = akoefArr[1, Index] - ModeTable[0, Index];
                    if (X > 191.0) X = 191.0;
                    if (X < 0.0) X = 0.0;
                    akoefArr[0, Index] = (byte)X;
                    break;
                default:
                    break;
            }

            // Cmd14 carries the index and the new value of only the edited coefficient.
            if (FL_MustSendKoef == true)
            {
                Cmd14[2] = Index;
                Cmd14[3] = akoefWork[Index];
                TX_ISR(Cmd14);
            }

            int i1;

            for (i1 = 0; i1 < 16; i1++)
            {
                // The 16 points are 20 pixels apart, from x = 36 to x = 336.
                aptkoef[i1].X = (float)(36 + i1 * 20);
                // The y value is inverted, so a larger coefficient is drawn higher. A value of 0
                // lies at y = 255.
                aptkoef[i1].Y = (float)(255 - akoefWork[i1]);
            }

            LabelKoef0.Visible = true;
            LabelKoef4.Visible = true;
            LabelKoef8.Visible = true;
            LabelKoef12.Visible = true;
            LabelKoef15.Visible = true;
            // Each label is placed 25 pixels above the curve point it follows, relative to the
            // picture box.
            LabelKoef0.Location = new Point(pictureBoxGraph.Location.X + 50, pictureBoxGraph.Location.Y + (int)aptkoef[1].Y - 25);
            LabelKoef4.Location = new Point(pictureBoxGraph.Location.X + 150, pictureBoxGraph.Location.Y + (int)aptkoef[4].Y - 25);
            LabelKoef8.Location = new Point(pictureBoxGraph.Location.X + 250, pictureBoxGraph.Location.Y + (int)aptkoef[8].Y - 25);
            LabelKoef12.Location = new Point(pictureBoxGraph.Location.X + 350, pictureBoxGraph.Location.Y + (int)aptkoef[11].Y - 25);
            LabelKoef15.Location = new Point(pictureBoxGraph.Location.X + 440, pictureBoxGraph.Location.Y + (int)aptkoef[13].Y - 25);

            // The labels show the editors' values, rounded to two decimals.
            LabelKoef0.Text = Convert.ToString(Math.Round(numericUpDownArr[0].Value, 2));
            LabelKoef4.Text = Convert.ToString(Math.Round(numericUpDownArr[4].Value, 2));
            LabelKoef8.Text  = Convert.ToString(Math.Round(numericUpDownArr[8].Value, 2));
            LabelKoef12.Text = Convert.ToString(Math.Round(numericUpDownArr[12].Value, 2));
            LabelKoef15.Text = Convert.ToString(Math.Round(numericUpDownArr[15].Value, 2));

            // A fresh background image is assigned before drawing, so the previous curve is not
            // left on the picture; the previous image is released.
            Image oldGraph = pictureBoxGraph.Image;
            pictureBoxGraph.Image = Properties.Resources.Graph1;
            oldGraph.Dispose();
            // The curve is drawn onto the new image itself, so it stays until the next edit
            // replaces the image.
            Graphics g = Graphics.FromImage(pictureBoxGraph.Image);
            g.DrawLines(pen3, aptkoef);
            g.Dispose();
            pictureBoxGraph.Refresh();
        }

        // -------------------------------------------------------------------------------------------------
        private void numericUpDownArr_GotFocus(object sender, EventArgs e)
        {
            // Highlights the focused editor. LostFocus restores the normal black-and-yellow
            // colours.
            byte Index = (byte)((NumericUpDown)sender).Tag.GetHashCode();
            numericUpDownArr[Index].BackColor = Color.Yellow;
            numericUpDownArr[Index].ForeColor = Color.Black;
        }

        // -------------------------------------------------------------------------------------------------
        private void numericUpDownArr_LostFocus(object sender, EventArgs e)
        {
            byte Index = (byte)((NumericUpDown)sender).Tag.GetHashCode();
            numericUpDownArr[Index].BackColor = Color.Black;
            numericUpDownArr[Index].ForeColor = Color.Yellow;
        }

        /// <summary>
        /// Applies the first 10 bits of Mask_OBD_config to the buttons and to both availability
        /// masks, then sends Cmd64.
        /// </summary>
        public void Set_OBD_Param()
        {
            byte i1,j1;
            for (i1 = 0; i1 < 10; i1++)
            {
                // A button is repainted red only if its bit was on before. Bits that were already
                // off keep their present look.
                if ((Mask_OBD_config & (0x01 << i1)) == 0)
                {
                    // A parameter that was on is shown off again, as a click on its button does.
                    if ((OBD_AV_SET_Mask & (0x01 << i1)) != 0)
                    {
                        buttonArrOBD[i1].ColorFillBlend = new cBlendItems(RedColor, new float[] { 0.0f, 0.5f, 1.0f });
                        buttonArrOBD[i1].Text = Languages[SelLang, 167];
                        labelArrOBDVal[i1].Text = "N/A";
                    }
                    // Both masks are cleared either way, so a bit clear in the config is always
                    // clear in both masks after this loop.
                    OBD_AV_SET_Mask &= (ushort) (~(0x01 << i1));
                    OBD_AV_SET_Mask_Old &= (ushort)(~(0x01 << i1));
                    if (i1 == 0)
                    {
                        labelOBD_STFT.Visible = false;
                        labelShort.Visible = false;
                    }
                    if (i1 == 1)
                    {
                        labelOBD_LTFT.Visible = false;
                        labelLong.Visible = false;
                    }

                }
                else
                {
                    // An enabled parameter is always repainted green and labelled, whatever its
                    // earlier state.
                    buttonArrOBD[i1].ColorFillBlend = new cBlendItems(GreenColor, new float[] { 0.0f, 0.5f, 1.0f });
                    buttonArrOBD[i1].Text = Languages[SelLang, 166];
                    OBD_AV_SET_Mask |= (ushort) (0x01 << i1);
                    OBD_AV_SET_Mask_Old |= (ushort)(0x01 << i1);
                    if (i1 == 0)
                    {
                        labelOBD_STFT.Visible = true;
                        labelShort.Visible = true;
                    }
                    if (i1 == 1)
                    {
                        labelOBD_LTFT.Visible = true;
                        labelLong.Visible = true;
                    }
                }
            }
            // Builds the parameter list from bit 0 upward. j1 counts the enabled bits, and each
            // one is written from Cmd64[5] on.
            j1 = 0;
            for (i1 = 0; i1 < 15; i1++)
            {
                if (((OBD_AV_SET_Mask >> i1) & 0x01) != 0)
                {
                    j1++;
                    // Bit i becomes the code (i + 1) * 16. For example, bit 0 becomes 0x10 and bit
                    // 2 becomes 0x30.
                    Cmd64[j1 + 4] = (byte)((i1 + 1) * 16);
                    // Bit 8 gives 0x90 and also sets the low bit, so it is sent as 0x91.
                    if (i1 == 8)
                        Cmd64[j1 + 4] |= 0x01;
                }
            }
            // Both length bytes follow the count. For example, with bits 0 and 8 enabled, the list
            // is 0x10, 0x91, Cmd64[1] = 5 and Cmd64[3] = 3.
            Cmd64[1] = (byte)(j1 + 3);
            Cmd64[3] = (byte)(j1 + 1);
            TX_ISR(Cmd64);
        }

        // -------------------------------------------------------------------------------------------------
        public void buttonArrOBD_ClickButtonArea(object sender, EventArgs e)
        {
            byte ij = (byte)((CButton)sender).Tag.GetHashCode();   // получаем номер кнопки
            // The toggled bit decides the branch below. The branch then writes the same state into
            // all four masks.
            OBD_AV_SET_Mask ^= (ushort)(1 << ij);
            byte i1, j1;

            if (((OBD_AV_SET_Mask >> ij) & 0x01) == 0)
            {
                buttonArrOBD[ij].ColorFillBlend = new cBlendItems(RedColor, new float[] { 0.0f, 0.5f, 1.0f });
                buttonArrOBD[ij].Text = Languages[SelLang, 167];
                labelArrOBDVal[ij].Text = "N/A";
                OBD_AV_SET_Mask &= (ushort)(~(0x01 << ij));
                OBD_AV_SET_Mask_Old &= (ushort)(~(0x01 << ij));
                // Unlike Set_OBD_Param, a click also changes Mask_OBD_config and
                // Mask_OBD_config_W, so a later call to Set_OBD_Param keeps the user's choice.
                Mask_OBD_config &= (ushort)(~(0x01 << ij));
                Mask_OBD_config_W &= (ushort)(~(0x01 << ij)); 
                if (ij == 0)
                {
                    labelOBD_STFT.Visible = false;
                    labelShort.Visible = false;
                }
                if (ij == 1)
                {
                    labelOBD_LTFT.Visible = false;
                    labelLong.Visible = false;
                }
            }
            else
            {
                buttonArrOBD[ij].ColorFillBlend = new cBlendItems(GreenColor, new float[] { 0.0f, 0.5f, 1.0f });
                buttonArrOBD[ij].Text = Languages[SelLang, 166];
                OBD_AV_SET_Mask |= (ushort)(0x01 << ij);
                OBD_AV_SET_Mask_Old |= (ushort)(0x01 << ij);
                Mask_OBD_config |= (ushort)(0x01 << ij);
                Mask_OBD_config_W |= (ushort)(0x01 << ij);
                if (ij == 0)
                {
                    labelOBD_STFT.Visible = true;
                    labelShort.Visible = true;
                }
                if (ij == 1)
                {
                    labelOBD_LTFT.Visible = true;
                    labelLong.Visible = true;
                }
            }

            // Cmd64 is rebuilt from the whole mask, the same way Set_OBD_Param does it, so the
            // frame always lists every enabled parameter and not just the clicked one.
            j1 = 0;
            for (i1 = 0; i1 < 15; i1++)
            {
                if (((OBD_AV_SET_Mask >> i1) & 0x01) != 0)
                {
                    j1++;
                    Cmd64[j1 + 4] = (byte)((i1 + 1) * 16);
                    if (i1 == 8)
                        Cmd64[j1 + 4] |= 0x01;
                }
            }
            Cmd64[1] = (byte)(j1 + 3);
            Cmd64[3] = (byte)(j1 + 1);
            TX_ISR(Cmd64);
            return;
        }
    }
}
