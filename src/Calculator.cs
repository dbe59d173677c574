/*
 * Estimates a size in millimetres from a cylinder count, an engine power and a reducer pressure.
 * On load, the controls are seeded from Form1's static selections and language table. The change
 * handlers copy combo and slider values into the fields below and refresh the value labels. A
 * calculate click divides power by cylinders, picks a base value from a threshold table, adds a
 * pressure correction and writes the text into labelCalc.
 */
using System;
using System.Windows.Forms;

namespace BRIREREN
{
    public partial class Calculator : Form
    {
        /// <summary>
        /// Divisor for power per cylinder; 4 matches combo index 1, the default when nothing is
        /// stored.
        /// </summary>
        private byte BrCylCalc = 4;
        private string strTemp;
        private int len;
        /// <summary>
        /// Set only by the power slider's ValueChanged handler, which Load triggers by assigning
        /// the slider's Value.
        /// </summary>
        private UInt16 PowerCalc;
        private UInt16 PowerCylCalc;
        private UInt16 PressureCalc;

        public Calculator()
        {
            InitializeComponent();
        }

        private void Calculator_Load(object sender, EventArgs e)
        {
            // A negative stored index means no saved choice, so the form falls back to a default
            // item.
            if (Form1.CBC_SI >= 0)
            { comboBoxCylCalc.SelectedIndex = Form1.CBC_SI; }
            else
            { comboBoxCylCalc.SelectedIndex = 1; }

            if (Form1.CBR_SI >= 0)
            { comboBoxReducerCalc.SelectedIndex = Form1.CBR_SI; }
            else
            { comboBoxReducerCalc.SelectedIndex = 0; }

            Byte[] HPArr = { 60, 80, 120, 180, 220 };

            // A stored power choice gives its HP from the table; with none stored the slider starts at 100 HP.
            if (Form1.CBP_SI >= 0)
            { trackBarPowerCalcN.Value = HPArr[Form1.CBP_SI]; }
            else
            { trackBarPowerCalcN.Value = 100; }

            if (Form1.FL_RPM2)
            { checkBoxRPM2Calc.CheckState = CheckState.Checked; }
            else
            { checkBoxRPM2Calc.CheckState = CheckState.Unchecked; }

            if (Form1.FL_FG)
            { checkBoxFGCalc.CheckState = CheckState.Checked; }
            else
            { checkBoxFGCalc.CheckState = CheckState.Unchecked; }

            labelCalc.Text = "";

            // Captions come from Form1.Languages, with the row chosen by SelLang and the column by
            // a fixed text number.
            groupBoxCylindersCalc.Text = Form1.Languages[Form1.SelLang, 23];
            groupBoxPowerCalc.Text = Form1.Languages[Form1.SelLang, 22];
            groupBoxReducerCalc.Text = Form1.Languages[Form1.SelLang, 173];

            buttonCalculateN.Text = Form1.Languages[Form1.SelLang, 174];

            checkBoxFGCalc.Text = Form1.Languages[Form1.SelLang, 92];
        }

        private void comboBoxCylCalc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Order must match the combo items; the guard skips index -1, when nothing is
            // selected.
            Byte[] cylBr = { 3, 4, 5, 6, 8 };

            if (comboBoxCylCalc.SelectedIndex >= 0)
            { BrCylCalc = cylBr[comboBoxCylCalc.SelectedIndex]; }
        }

        private void trackBarPowerCalcN_ValueChanged(object sender, EventArgs e)
        {
            PowerCalc = (UInt16)trackBarPowerCalcN.Value;

            labelPowerCalc.Text = Convert.ToString(trackBarPowerCalcN.Value + " HP");
        }

        private void trackBarReducerCalcN_ValueChanged(object sender, EventArgs e)
        {
            PressureCalc = (UInt16)trackBarReducerCalcN.Value;

            // Slider units are hundredths of a bar, padded to two decimals: 120 gives "1.2" plus
            // "0", so "1.20 Bar"; 100 gives "1" plus ".00".
            strTemp = Convert.ToString(trackBarReducerCalcN.Value / 100.0f);
            len = strTemp.Length;

            if (len > 4) { len = 4; }

            if (len == 1)
            {
                len = 4;
                strTemp += ".00";
            }
            if (len == 3)
            {
                len = 4;
                strTemp += "0";
            }

            labelReducerCalc.Text = strTemp + " Bar";
        }

        private void comboBoxReducerCalc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pressure per reducer item in slider units (within 50–250); assigning Value lets the
            // slider's handler update PressureCalc and the label.
            Int32[] prw = { 120, 130, 100, 140, 180, 110, 110 };

            if (comboBoxReducerCalc.SelectedIndex >= 0)
            { trackBarReducerCalcN.Value = prw[comboBoxReducerCalc.SelectedIndex]; }
        }

        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            float[] sampl = { 15.0f, 20.0f, 25.0f, 30.0f, 35.0f, 40.0f, 45.0f, 50.0f, 200.0f };
            float[] gSpec = { 1.4f, 1.6f, 1.8f, 2.0f, 2.2f, 2.4f, 2.6f, 2.8f, 3.0f };

            // Integer division, e.g. 180 HP / 4 = 45.
            PowerCylCalc = (UInt16)(PowerCalc / BrCylCalc);

            float bore = 0.0f, pressCorr = 0.0f;

            byte q = 0;

            // Stops at the first threshold not below the power per cylinder: 45 stops at index 6,
            // giving 2.6. At most 300 / 3 = 100, so the final 200 ends the loop.
            while (PowerCylCalc > sampl[q])
            { q++; }

            bore = gSpec[q];

            // Pressure below 150 raises the result and above lowers it: 120 gives 0.30 × 0.67 =
            // 0.201, and 2.6 + 0.201 rounds to 2.8.
            pressCorr = (150 - trackBarReducerCalcN.Value) / 100.0f;

            pressCorr = pressCorr * 0.67f;
            bore = bore + pressCorr;

            bore = (float)Math.Round(bore, 1);

            // The 0.2 reduction applies after rounding, only with RPM/2 on and Full Group off.
            if (checkBoxRPM2Calc.CheckState == CheckState.Checked && checkBoxFGCalc.CheckState == CheckState.Unchecked)
            { bore = bore - 0.2f; }

            labelCalc.Text = Form1.Languages[Form1.SelLang, 175] + Convert.ToString(bore) + " mm";
        }

        /// <summary>
        /// Runs the same steps as buttonCalculate_Click; this handler is the one wired to the
        /// calculate button.
        /// </summary>
        private void buttonCalculateN_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            float[] sampl = { 15.0f, 20.0f, 25.0f, 30.0f, 35.0f, 40.0f, 45.0f, 50.0f, 200.0f };
            float[] gSpec = { 1.4f, 1.6f, 1.8f, 2.0f, 2.2f, 2.4f, 2.6f, 2.8f, 3.0f };

            PowerCylCalc = (UInt16)(PowerCalc / BrCylCalc);

            float bore = 0.0f, pressCorr = 0.0f;

            byte q = 0;

            while (PowerCylCalc > sampl[q])
            { q++; }

            bore = gSpec[q];

            pressCorr = (150 - trackBarReducerCalcN.Value) / 100.0f;

            pressCorr = pressCorr * 0.67f;
            bore = bore + pressCorr;

            bore = (float)Math.Round(bore, 1);

            if (checkBoxRPM2Calc.CheckState == CheckState.Checked && checkBoxFGCalc.CheckState == CheckState.Unchecked)
            { bore = bore - 0.2f; }

            labelCalc.Text = Form1.Languages[Form1.SelLang, 175] + Convert.ToString(bore) + " mm";
        }
    }
}
