/*
 * Event handlers of the main form that turn settings controls into bytes of the CmdXX command
 * buffers and pass them to TX_ISR. Some handlers send at once; others only update a buffer and set
 * a Timer_* counter, and never send that buffer themselves. Radio buttons copy their choice into
 * an index field (CBPS_SI, CBSL_SI) and into the text of a combo box. The two driving-mode list
 * boxes are kept in step with each other. The MAP table, 16 rows by 12 columns of coefficient
 * bytes, is edited through dataGridView1 and sent one column at a time with Cmd1A or Cmd19.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRIREREN {
	public partial class Form1 : System.Windows.Forms.Form {
		/// <summary>
		/// Every selector radio button follows this pattern: when checked, it turns red, stores its
		/// index and copies its text into the combo box; when unchecked, it turns dark blue. In
		/// both cases the combo's drop-down is closed.
		/// </summary>
		private void radioButtonVPS2_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonVPS2.Checked) {
				radioButtonVPS2.ForeColor = Color.Red;
				CBPS_SI = 1;
				comboBoxPressureSensor.Text = radioButtonVPS2.Text;
			}
			else {
				radioButtonVPS2.ForeColor = Color.DarkBlue;
			}
			comboBoxPressureSensor.CloseDropDown();
		}
		private void radioButtonVPS3_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonVPS3.Checked) {
				radioButtonVPS3.ForeColor = Color.Red;
				CBPS_SI = 2;
				comboBoxPressureSensor.Text = radioButtonVPS3.Text;
			}
			else {
				radioButtonVPS3.ForeColor = Color.DarkBlue;
			}
			comboBoxPressureSensor.CloseDropDown();
		}
		private void radioButtonVPS1_Click(object sender, System.EventArgs e) {
			comboBoxPressureSensor.CloseDropDown();
		}
		private void radioButtonVPS2_Click(object sender, System.EventArgs e) {
			comboBoxPressureSensor.CloseDropDown();
		}
		private void radioButtonVPS3_Click(object sender, System.EventArgs e) {
			comboBoxPressureSensor.CloseDropDown();
		}
		/// <summary>
		/// Formats trackBarValue × 0.0196, rounded to 2 places, with a "V" suffix. It pads a
		/// 3-character result with "0" and a 1-character result with ",00". For example, 5 gives
		/// 0.098, rounded to 0.1, shown as "0.10V"; 0 gives "0,00V". It also stores the raw value's
		/// low byte in Cmd22 at indCmd22. It arms Timer_SensorLevel instead of sending.
		/// </summary>
		public string MaketrackBartoString(int trackBarValue, byte indCmd22) {
			string s = System.Convert.ToString(System.Math.Round(trackBarValue * 0.0196, 2));
			int len = s.Length;
			if (len == 3) {
				s = s + "0";
			}
			if (len == 1) {
				s = s + ",00";
			}
			// The four threshold trackbars use bytes 3 to 6 of Cmd22.
			// comboBoxSensorLevelN_TextBoxChanged tests and overwrites these same bytes.
			Cmd22[indCmd22] = (byte) (trackBarValue);
			Timer_SensorLevel = 10;
			return (s + "V");
		}
		private void trackBarReserveN_ValueChanged(object sender, System.EventArgs e) {
			labelReserveShow.Text = MaketrackBartoString(trackBarReserveN.Value, 3);
		}
		private void trackBarOneFourN_ValueChanged(object sender, System.EventArgs e) {
			labelOneFourShow.Text = MaketrackBartoString(trackBarOneFourN.Value, 4);
		}
		private void trackBarTwoFourN_ValueChanged(object sender, System.EventArgs e) {
			labelTwoFourShow.Text = MaketrackBartoString(trackBarTwoFourN.Value, 5);
		}
		private void trackBarThreeFourN_ValueChanged(object sender, System.EventArgs e) {
			labelThreeFourShow.Text = MaketrackBartoString(trackBarThreeFourN.Value, 6);
		}
		/// <summary>
		/// Builds the sensor-level part of Cmd22 from CBSL_SI. Byte 2 is normally CBSL_SI + 1, so 0
		/// gives 1 and 4 gives 5. Indexes 5, 6 and 7 instead force byte 2 to 4 and load fixed bytes
		/// 3 to 6.
		/// </summary>
		private void comboBoxSensorLevelN_TextBoxChanged(object sender) {
			if ((CBSL_SI == 2 || CBSL_SI == 3)) {
				// For indexes 2 and 3 only: if bytes 3 to 6 still hold any of five fixed sets,
				// they are reset to 51 each. The first three sets are the ones loaded for indexes
				// 5, 6 and 7. So moving from index 6 to index 2 turns 82, 59, 39, 12 into 51, 51,
				// 51, 51, while values the user has set by hand are kept.
				if ((Cmd22[3] == 181 && Cmd22[4] == 102 && Cmd22[5] == 59 && Cmd22[6] == 15) || ((Cmd22[3] == 82 && Cmd22[4] == 59 && Cmd22[5] == 39 && Cmd22[6] == 12) || ((Cmd22[3] == 158 && Cmd22[4] == 99 && Cmd22[5] == 50 && Cmd22[6] == 11) || ((Cmd22[3] == 229 && Cmd22[4] == 178 && Cmd22[5] == 102 && Cmd22[6] == 51) || (Cmd22[3] == 102 && Cmd22[4] == 153 && Cmd22[5] == 204 && Cmd22[6] == 239))))) {
					Cmd22[3] = 51;
					Cmd22[4] = 51;
					Cmd22[5] = 51;
					Cmd22[6] = 51;
				}
				groupBoxLevelReferences.Visible = true;
			}
			else {
				groupBoxLevelReferences.Visible = false;
			}
			// This runs after the reset check above. The preset loads below run last, so they
			// override both the reset and byte 2.
			Cmd22[2] = (byte) ((CBSL_SI + 1));
			if (CBSL_SI == 5) {
				Cmd22[2] = 4;
				Cmd22[3] = 181;
				Cmd22[4] = 102;
				Cmd22[5] = 59;
				Cmd22[6] = 15;
			}
			if (CBSL_SI == 6) {
				Cmd22[2] = 4;
				Cmd22[3] = 82;
				Cmd22[4] = 59;
				Cmd22[5] = 39;
				Cmd22[6] = 12;
			}
			if (CBSL_SI == 7) {
				Cmd22[2] = 4;
				Cmd22[3] = 158;
				Cmd22[4] = 99;
				Cmd22[5] = 50;
				Cmd22[6] = 11;
			}
			Timer_SensorLevel = 10;
		}
		private void radioButtonSL0_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonSL0.Checked) {
				radioButtonSL0.ForeColor = Color.Red;
				CBSL_SI = 0;
				comboBoxSensorLevelN.Text = radioButtonSL0.Text;
			}
			else {
				radioButtonSL0.ForeColor = Color.DarkBlue;
			}
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL1_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonSL1.Checked) {
				radioButtonSL1.ForeColor = Color.Red;
				CBSL_SI = 1;
				comboBoxSensorLevelN.Text = radioButtonSL1.Text;
			}
			else {
				radioButtonSL1.ForeColor = Color.DarkBlue;
			}
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL2_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonSL2.Checked) {
				radioButtonSL2.ForeColor = Color.Red;
				CBSL_SI = 2;
				comboBoxSensorLevelN.Text = radioButtonSL2.Text;
			}
			else {
				radioButtonSL2.ForeColor = Color.DarkBlue;
			}
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL3_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonSL3.Checked) {
				radioButtonSL3.ForeColor = Color.Red;
				CBSL_SI = 3;
				comboBoxSensorLevelN.Text = radioButtonSL3.Text;
			}
			else {
				radioButtonSL3.ForeColor = Color.DarkBlue;
			}
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL4_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonSL4.Checked) {
				radioButtonSL4.ForeColor = Color.Red;
				CBSL_SI = 4;
				comboBoxSensorLevelN.Text = radioButtonSL4.Text;
			}
			else {
				radioButtonSL4.ForeColor = Color.DarkBlue;
			}
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL5_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonSL5.Checked) {
				radioButtonSL5.ForeColor = Color.Red;
				CBSL_SI = 5;
				comboBoxSensorLevelN.Text = radioButtonSL5.Text;
			}
			else {
				radioButtonSL5.ForeColor = Color.DarkBlue;
			}
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL6_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonSL6.Checked) {
				radioButtonSL6.ForeColor = Color.Red;
				CBSL_SI = 6;
				comboBoxSensorLevelN.Text = radioButtonSL6.Text;
			}
			else {
				radioButtonSL6.ForeColor = Color.DarkBlue;
			}
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL7_CheckedChanged(object sender, System.EventArgs e) {
			if (radioButtonSL7.Checked) {
				radioButtonSL7.ForeColor = Color.Red;
				CBSL_SI = 7;
				comboBoxSensorLevelN.Text = radioButtonSL7.Text;
			}
			else {
				radioButtonSL7.ForeColor = Color.DarkBlue;
			}
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL0_Click(object sender, System.EventArgs e) {
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL1_Click(object sender, System.EventArgs e) {
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL2_Click(object sender, System.EventArgs e) {
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL3_Click(object sender, System.EventArgs e) {
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL4_Click(object sender, System.EventArgs e) {
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL5_Click(object sender, System.EventArgs e) {
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL6_Click(object sender, System.EventArgs e) {
			comboBoxSensorLevelN.CloseDropDown();
		}
		private void radioButtonSL7_Click(object sender, System.EventArgs e) {
			comboBoxSensorLevelN.CloseDropDown();
		}
		/// <summary>
		/// After a Yes/No confirmation, this sends a fixed sequence of default settings. Each
		/// TX_ISR call sends the buffer as it is at that moment. This means a buffer reused between
		/// sends, such as Cmd09, must be fully set before each call.
		/// </summary>
		private void ButtonDefault_ClickButtonArea(object Sender, System.Windows.Forms.MouseEventArgs e) {
			DialogResult response;
			response = MessageBox.Show(Languages[SelLang, 41], Languages[SelLang, 9], System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
			if (response == System.Windows.Forms.DialogResult.Yes) {
				// Byte 3 is set to 1, and the 16 coefficient bytes at 4 to 19 are all set to 51.
				Cmd09[3] = 1;
				for (int i = 0; i <= 15; i++) {
					Cmd09[i + 4] = 51;
				}
				TX_ISR(Cmd09);
				Dcold = 5;
				Dwarm = 2;
				SendDcoldDwarm();
				// The default switchover pressure depends on the firmware version held in SWVers:
				// below 112 it is 60, otherwise 40.
				if (SWVers < 112) {
					SwitchoverPress = 60;
				}
				else {
					SwitchoverPress = 40;
				}
				SendPressPr();
				trackBarTempSwitchN.Value = 40;
				SendTempPr();
				Cmd10[2] = 2;
				TX_ISR(Cmd10);
				// Cmd09 is reused with different bytes 1 and 2 and the seven bytes 3 to 9.
				Cmd09[1] = 8;
				Cmd09[2] = 7;
				Cmd09[3] = 0;
				Cmd09[4] = 0;
				Cmd09[5] = 255;
				Cmd09[6] = 255;
				Cmd09[7] = 0;
				Cmd09[8] = 0;
				Cmd09[9] = 0;
				TX_ISR(Cmd09);
				// Bytes 1 and 2 are set to 18 and 31 after this send. These are the values that
				// later Cmd09 sends in this file use; buttonSaveHTN rewrites bytes 3 to 19 itself.
				Cmd09[1] = 18;
				Cmd09[2] = 31;
				Cmd27[2] = 255;
				TX_ISR(Cmd27);
				Cmd1C[2] = 1;
				TX_ISR(Cmd1C);
				Cmd1D[2] = 255;
				Cmd1D[3] = 255;
				TX_ISR(Cmd1D);
				Cmd30[2] = 255;
				Cmd30[3] = 255;
				TX_ISR(Cmd30);
				Cmd31[2] = 3;
				TX_ISR(Cmd31);
				Cmd32[2] = 1;
				TX_ISR(Cmd32);
				Cmd1E[2] = 1;
				TX_ISR(Cmd1E);
				Cmd17[2] = 0;
				TX_ISR(Cmd17);
				Cmd1B[2] = 1;
				TX_ISR(Cmd1B);
				// Every cell of the 16×12 MAPTable is filled with 51. Only column 0 is then sent
				// with Cmd1A, the same way buttonRecordMAPN does it.
				for (int x = 0; x <= 15; x++) {
					for (int y = 0; y <= 11; y++) {
						this.MAPTable[x, y] = 51;
					}
				}
				FL_Set_Def = true;
				Cmd1A[2] = 0;
				for (int x = 0; x <= 15; x++) {
					Cmd1A[x + 3] = this.MAPTable[x, 0];
				}
				TX_ISR(Cmd1A);
			}
		}
		private void checkedListBox4_SelectedIndexChanged(object sender, System.EventArgs e) {
			// EvHandChLB4 is skipped while FL_ReadEE_Koef is set.
			if (!FL_ReadEE_Koef) {
				EvHandChLB4();
			}
		}
		/// <summary>
		/// Sets DrivingMode from the selected row and checks the same row, and only that row, in
		/// both checkedListBox4 and checkedListBox3. Indexes other than 0 to 2 change no check
		/// marks. It then loads the 16 numericUpDownArr values from akoefArr row DrivingMode. It
		/// rebuilds the MAP table unless FL_DontSend_MAP is set.
		/// </summary>
		public void EvHandChLB4() {
			DrivingMode = (byte) checkedListBox4.SelectedIndex;
			switch (checkedListBox4.SelectedIndex) {
				case 0:
					checkedListBox4.SetItemCheckState(0, CheckState.Checked);
					checkedListBox3.SetItemCheckState(0, CheckState.Checked);
					checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
					checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
					checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
					checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
					break;
				case 1:
					checkedListBox4.SetItemCheckState(1, CheckState.Checked);
					checkedListBox3.SetItemCheckState(1, CheckState.Checked);
					checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
					checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
					checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
					checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
					break;
				case 2:
					checkedListBox4.SetItemCheckState(2, CheckState.Checked);
					checkedListBox3.SetItemCheckState(2, CheckState.Checked);
					checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
					checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
					checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
					checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
					break;
			}
			// FL_MustCalcKoef is false only while the 16 values are loaded, and is set back to
			// true before FL_MustSendKoef is set.
			FL_MustCalcKoef = false;
			for (int i = 0; i <= 15; i++) {
				numericUpDownArr[i].Value = (decimal) (HextoOne(akoefArr[DrivingMode, i]));
			}
			FL_MustCalcKoef = true;
			FL_MustSendKoef = true;
			if (!FL_DontSend_MAP) {
				MakeMAPTable();
			}
		}
		private void checkedListBox3_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (!FL_ReadEE_Koef) {
				EvHandChLB3();
			}
		}
		/// <summary>
		/// Mirror of EvHandChLB4, with the roles of the two list boxes swapped.
		/// </summary>
		public void EvHandChLB3() {
			DrivingMode = (byte) checkedListBox3.SelectedIndex;
			switch (checkedListBox3.SelectedIndex) {
				case 0:
					checkedListBox3.SetItemCheckState(0, CheckState.Checked);
					checkedListBox4.SetItemCheckState(0, CheckState.Checked);
					checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
					checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
					checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
					checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
					break;
				case 1:
					checkedListBox3.SetItemCheckState(1, CheckState.Checked);
					checkedListBox4.SetItemCheckState(1, CheckState.Checked);
					checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
					checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
					checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
					checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
					break;
				case 2:
					checkedListBox3.SetItemCheckState(2, CheckState.Checked);
					checkedListBox4.SetItemCheckState(2, CheckState.Checked);
					checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
					checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
					checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
					checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
					break;
			}
			FL_MustCalcKoef = false;
			for (int i = 0; i <= 15; i++) {
				numericUpDownArr[i].Value = (decimal) (HextoOne(akoefArr[DrivingMode, i]));
			}
			FL_MustCalcKoef = true;
			FL_MustSendKoef = true;
			if (!FL_DontSend_MAP) {
				MakeMAPTable();
			}
		}
		private void dataGridView1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			// Draws a filled ellipse using myBrush at MBX, MBY, with sizes taken from MBsz.
			e.Graphics.FillEllipse(myBrush, MBX, MBY, MBsz.Height, MBsz.Width);
		}
		private void pictureBoxGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			e.Graphics.FillEllipse(myBrush, MBXn, MBYn, MBszn.Height, MBszn.Width);
		}
		/// <summary>
		/// Sends only column 0 of MAPTable: row x goes to Cmd1A[x + 3], and byte 2 is 0.
		/// </summary>
		private void buttonRecordMAPN_ClickButtonArea(object Sender, System.Windows.Forms.MouseEventArgs e) {
			Cmd1A[2] = 0;
			for (int x = 0; x <= 15; x++) {
				Cmd1A[x + 3] = this.MAPTable[x, 0];
			}
			TX_ISR(Cmd1A);
		}
		private void dataGridView1_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				// This assumes at least one cell is selected; with none, i is 0 and indexing i - 1
				// fails. The first and last selected cells are opposite corners of the selection, in
				// either order, and their columns are taken as the column bounds.
				int i = dataGridView1.GetCellCount(DataGridViewElementStates.Selected);
				MinSelColumn = (byte) Math.Min(dataGridView1.SelectedCells[i - 1].ColumnIndex, dataGridView1.SelectedCells[0].ColumnIndex);
				MaxSelColumn = (byte) Math.Max(dataGridView1.SelectedCells[i - 1].ColumnIndex, dataGridView1.SelectedCells[0].ColumnIndex);
				mt.ShowDialog();
				if (mt.returnB) {
					// There are three edit modes for the selected cells. Mode 0 sets each cell to
					// returnV / 100 and does not clamp. Mode 1 adds returnV / 100. Mode 2 adds
					// returnV percent of the cell's own value. Modes 1 and 2 clamp the result to
					// the range 1 to 2.5.
					switch (mt.modeI) {
						case 0:
							for (int x = 0; x <= (i - 1); x++) {
								this.MAPTable[dataGridView1.SelectedCells[x].RowIndex, dataGridView1.SelectedCells[x].ColumnIndex] = OnetoHex((decimal) mt.returnV / 100);
							}
							break;
						case 1:
							for (int x = 0; x <= (i - 1); x++) {
								float fl = HextoOne(this.MAPTable[dataGridView1.SelectedCells[x].RowIndex, dataGridView1.SelectedCells[x].ColumnIndex]);
								// For example, a cell at 1.50 with returnV 20 becomes 1.70.
								fl += mt.returnV / 100f;
								if (fl < 1f) {
									fl = 1f;
								}
								if (fl > 2.5f) {
									fl = 2.5f;
								}
								this.MAPTable[dataGridView1.SelectedCells[x].RowIndex, dataGridView1.SelectedCells[x].ColumnIndex] = OnetoHex((decimal) fl);
							}
							break;
						case 2:
							for (int x = 0; x <= (i - 1); x++) {
								float fl = HextoOne(this.MAPTable[dataGridView1.SelectedCells[x].RowIndex, dataGridView1.SelectedCells[x].ColumnIndex]);
								// For example, a cell at 1.50 with returnV 20 becomes 1.50 + 0.30
								// = 1.80. With returnV 200 it would be 4.50, which the clamp below
								// turns into 2.5.
								fl += fl * mt.returnV / 100f;
								if (fl < 1f) {
									fl = 1f;
								}
								if (fl > 2.5f) {
									fl = 2.5f;
								}
								this.MAPTable[dataGridView1.SelectedCells[x].RowIndex, dataGridView1.SelectedCells[x].ColumnIndex] = OnetoHex((decimal) fl);
							}
							break;
					}
					// This also runs for any other modeI, with no cells changed. The grid is
					// refreshed, and the first column is sent whatever the mode.
					FillMyGrid();
					// The column at MinSelColumn is sent first; each acknowledgement (0x8E) sends the
					// next one, up to MaxSelColumn.
					Cmd19[2] = MinSelColumn;
					for (int x = 0; x <= 15; x++) {
						Cmd19[x + 3] = this.MAPTable[x, MinSelColumn];
					}
					TX_ISR(Cmd19);
				}
			}
		}
		private void checkBoxMAP1_CheckedChanged(object sender, System.EventArgs e) {
			// Checked sets Cmd1B[2] to 2 and unchecked sets it to 1. checkBoxHandTune also sends 1
			// through this byte.
			if (checkBoxUseMAP.CheckState == CheckState.Checked) {
				Cmd1B[2] = 2;
			}
			else {
				Cmd1B[2] = 1;
			}
			// FL_DonotSend_UseMAP suppresses exactly one send and is cleared on every event. The
			// buffer byte is updated even when the send is suppressed.
			if (!FL_DonotSend_UseMAP) {
				TX_ISR(Cmd1B);
			}
			FL_DonotSend_UseMAP = false;
		}
		private void checkBoxFG_CheckedChanged(object sender, System.EventArgs e) {
			// When Cmd1C[2] is 0, the check box has no effect: no byte, FL_FG or send is changed.
			// ButtonDefault sets this byte to 1.
			if (Cmd1C[2] != 0) {
				if (checkBoxFG.CheckState == CheckState.Checked) {
					Cmd1C[2] = 2;
					FL_FG = true;
				}
				else {
					Cmd1C[2] = 1;
					FL_FG = false;
				}
				TX_ISR(Cmd1C);
			}
		}
		private void checkBoxHandTune_CheckedChanged(object sender, System.EventArgs e) {
			// Hand tuning shows the manual controls and hides the auto-tuning ones. It also
			// switches to petrol and sends Cmd1B with byte 2 set to 1. Unchecking does not show
			// buttonATNextN or labelMaxPetrolTime again.
			if (checkBoxHandTune.CheckState == CheckState.Checked) {
				trackBarKoefN.Visible = true;
				labelOldPetrol.Visible = true;
				labelNewPetrol.Visible = true;
				buttonSaveHTN.Visible = true;
				labelPTonP.Visible = true;
				labelPTonG.Visible = true;
				labelMinPT.Visible = true;
				labelMaxPT.Visible = true;
				numericUpDownMinPT.Visible = true;
				numericUpDownMaxPT.Visible = true;
				buttonATNextN.Visible = false;
				buttonSave2N.Visible = false;
				buttonSAutoTuningN.Visible = false;
				labelMaxPetrolTime.Visible = false;
				trackBarKoefN.Value = akoefWork[Benzin_CK];
				// Timer_Koef is set to 0 after the trackbar value is assigned. If
				// trackBarKoefN_ValueChanged runs from that assignment, the 5 it stores is
				// overridden here.
				Timer_Koef = 0;
				SwitchtoPetrol();
				Cmd1B[2] = 1;
				TX_ISR(Cmd1B);
				labelKoef2.Text = Languages[SelLang, 93];
				labelOldPetrol.Text = "-";
				labelNewPetrol.Text = "-";
			}
			else {
				trackBarKoefN.Visible = false;
				labelOldPetrol.Visible = false;
				labelNewPetrol.Visible = false;
				buttonSaveHTN.Visible = false;
				labelPTonP.Visible = false;
				labelPTonG.Visible = false;
				labelMinPT.Visible = false;
				labelMaxPT.Visible = false;
				numericUpDownMinPT.Visible = false;
				numericUpDownMaxPT.Visible = false;
				buttonSave2N.Visible = true;
				buttonSAutoTuningN.Visible = true;
				labelKoef2.Text = Languages[SelLang, 52];
			}
		}
		private void trackBarKoefN_ValueChanged(object sender, System.EventArgs e) {
			Timer_Koef = 5;
			// Pads the HextoOne text to two decimals: "1" becomes "1.00" and "1.5" becomes "1.50".
			labelKoef.Text = System.Convert.ToString(HextoOne((byte) trackBarKoefN.Value));
			if (labelKoef.Text.Length == 1) {
				labelKoef.Text += ".00";
			}
			if (labelKoef.Text.Length == 3) {
				labelKoef.Text += "0";
			}
		}
		private void buttonSaveHTN_ClickButtonArea(object Sender, System.Windows.Forms.MouseEventArgs e) {
			// There are two preconditions, each reported through Fail from the Languages table:
			// BrCyl must be nonzero and FL_PowerSelect must be set.
			if (BrCyl == 0) {
				Fail(Languages[SelLang, 47]);
				return;
			}
			if (!FL_PowerSelect) {
				Fail(Languages[SelLang, 48]);
				return;
			}
			// The limits are read straight from the controls here as well, before MakeCurve runs.
			MinPetrolTime = (float) numericUpDownMinPT.Value;
			MaxPetrolTime = (float) numericUpDownMaxPT.Value;
			MakeCurve();
			// Byte 3 carries DrivingMode, and bytes 4 to 19 carry the 16 akoefWork values.
			// MakeMAPTable runs after the send.
			Cmd09[3] = DrivingMode;
			for (int i = 0; i <= 15; i++) {
				Cmd09[i + 4] = akoefWork[i];
			}
			TX_ISR(Cmd09);
			MakeMAPTable();
		}
		private void trackBarRPMGtoPN_ValueChanged(object sender, System.EventArgs e) {
			// The maximum trackbar position means the Languages entry 95 is shown and the bytes
			// are 255, 255. Otherwise the value is 37500000 / (value × 100) / 16 in integer math,
			// split into a high byte and a low byte. For example, 30 gives 3000, then 12500, then
			// 781, so the bytes are 3 and 13.
			int i = (trackBarRPMGtoPN.Value * 100);
			if (trackBarRPMGtoPN.Value == trackBarRPMGtoPN.MaxValue) {
				GlabelRPMGtoP.Text = Languages[SelLang, 95];
				Cmd1D[2] = 255;
				Cmd1D[3] = 255;
			}
			else {
				GlabelRPMGtoP.Text = System.Convert.ToString(i);
				i = (37500000 / i) / 16;
				Cmd1D[2] = (byte) (i / 256);
				Cmd1D[3] = (byte) (i);
			}
			Timer_RPMGtoP = 10;
		}
		private void trackBarRPMGtoPIdleN_ValueChanged(object sender, System.EventArgs e) {
			int i = (trackBarRPMGtoPIdleN.Value * 100);
			if (trackBarRPMGtoPIdleN.Value == trackBarRPMGtoPIdleN.MaxValue) {
				GlabelRPMGtoPIdle.Text = Languages[SelLang, 95];
				// Unlike Cmd1D and Cmd24, this sends at once. It only does so while Cmd30 is not
				// 0, 0; when both bytes are 0, it neither changes nor sends them.
				if (Cmd30[2] != 0 || Cmd30[3] != 0) {
					Cmd30[2] = 255;
					Cmd30[3] = 255;
					TX_ISR(Cmd30);
				}
			}
			else {
				GlabelRPMGtoPIdle.Text = System.Convert.ToString(i);
				i = (37500000 / i) / 16;
				if (Cmd30[2] != 0 || Cmd30[3] != 0) {
					Cmd30[2] = (byte) (i / 256);
					Cmd30[3] = (byte) (i);
					TX_ISR(Cmd30);
				}
			}
		}
		private void trackBarRPMPtoGN_ValueChanged(object sender, System.EventArgs e) {
			// Uses the same conversion as trackBarRPMGtoPN, but into Cmd24, and arms
			// Timer_RPMPtoG.
			int i = (trackBarRPMPtoGN.Value * 100);
			if (trackBarRPMPtoGN.Value == trackBarRPMPtoGN.MaxValue) {
				GlabelRPMPtoG.Text = Languages[SelLang, 95];
				Cmd24[2] = 255;
				Cmd24[3] = 255;
			}
			else {
				GlabelRPMPtoG.Text = System.Convert.ToString(i);
				i = (37500000 / i) / 16;
				Cmd24[2] = (byte) (i / 256);
				Cmd24[3] = (byte) (i);
			}
			Timer_RPMPtoG = 10;
		}
		private void numericUpDownPPH_ValueChanged(object sender, System.EventArgs e) {
			// Uses the same one-shot suppression as checkBoxMAP1, here through
			// FL_DonotSend_NUDPPH.
			Cmd17[2] = (byte) numericUpDownPPH.Value;
			if (!FL_DonotSend_NUDPPH) {
				TX_ISR(Cmd17);
			}
			FL_DonotSend_NUDPPH = false;
		}
		private void checkBoxTogether_CheckedChanged(object sender, System.EventArgs e) {
			// Checked sets Cmd1E[2] to 2 and unchecked sets it to 1. FL_DonotSend_Together
			// suppresses one send.
			if (checkBoxTogether.CheckState == CheckState.Checked) {
				Cmd1E[2] = 2;
			}
			else {
				Cmd1E[2] = 1;
			}
			if (!FL_DonotSend_Together) {
				TX_ISR(Cmd1E);
			}
			FL_DonotSend_Together = false;
		}
		private void buttonCalculateMAP_Click(object sender, System.EventArgs e) {
			MakeMAPTable();
		}
		private void buttonCalculateMAPN_ClickButtonArea(object Sender, System.Windows.Forms.MouseEventArgs e) {
			MakeMAPTable();
		}
		private void trackBarSecPPHN_ValueChanged(object sender, System.EventArgs e) {
			// At MinValue, the Languages entry 95 is shown instead of the seconds.
			GlabelSecPPH.Text = System.Convert.ToString(trackBarSecPPHN.Value) + " sec";
			if (trackBarSecPPHN.Value == trackBarSecPPHN.MinValue) {
				GlabelSecPPH.Text = Languages[SelLang, 95];
			}
			// The byte keeps the low 8 bits of value × 10. For example, 12 gives 120.
			Cmd20[2] = (byte) (trackBarSecPPHN.Value * 10);
			Timer_SecPPH = 10;
		}
		private void trackBarMilSecPPHN_ValueChanged(object sender, System.EventArgs e) {
			// Shows value × 0.0512 cut to 4 characters, and pads a 3-character text with "0". For
			// example, 10 gives 0.512, shown as "0.51 ms", and 125 gives "6.4", shown as "6.40
			// ms". len is a field shared with trackBarStartPulseN_ValueChanged, not a local
			// variable.
			string s = System.Convert.ToString(trackBarMilSecPPHN.Value * 0.0512);
			len = s.Length;
			if (len > 4) {
				len = 4;
			}
			if (len == 3) {
				len = 4;
				s = s + "0";
			}
			GlabelMilSecPPH.Text = s.Substring(0, len) + " ms";
			if (trackBarMilSecPPHN.Value == trackBarMilSecPPHN.MinValue) {
				GlabelMilSecPPH.Text = Languages[SelLang, 95];
			}
			Cmd21[2] = (byte) trackBarMilSecPPHN.Value;
			Timer_MilSecPPH = 10;
		}
		private void trackBarTimeCylN_ValueChanged(object sender, System.EventArgs e) {
			// The maximum position is sent as 255. Any other position is sent as its raw value in
			// seconds.
			if (trackBarTimeCylN.Value == trackBarTimeCylN.MaxValue) {
				GlabelTimeCyl.Text = Languages[SelLang, 95];
				Cmd25[2] = 255;
			}
			else {
				GlabelTimeCyl.Text = System.Convert.ToString(trackBarTimeCylN.Value + " sec");
				Cmd25[2] = (byte) trackBarTimeCylN.Value;
			}
			Timer_TimeCyl = 10;
		}
		private void trackBarStartPulseN_ValueChanged(object sender, System.EventArgs e) {
			// Uses the same ms formatting as trackBarMilSecPPHN, but with no special text at
			// MinValue.
			string s = System.Convert.ToString(trackBarStartPulseN.Value * 0.0512);
			len = s.Length;
			if (len > 4) {
				len = 4;
			}
			if (len == 3) {
				len = 4;
				s = s + "0";
			}
			GlabelStartPulse.Text = s.Substring(0, len) + " ms";
			Cmd26[2] = (byte) trackBarStartPulseN.Value;
			Timer_StartPulse = 10;
		}
		private void buttonCalibrate_Click(object sender, System.EventArgs e) {
			decimal temp;
			// Derives a calibration byte from BatteryByte. Below 1 the method returns without
			// sending anything. Above 254 it also sends nothing, so the value always fits a byte.
			float fl = ((2774 * BatteryByte - 562275) / (BatteryByte * 2));
			if (fl <= 254) {
				if (fl < 1) {
					return;
				}
				Cmd27[2] = (byte) fl;
				// Multiplier is derived from the distance of Cmd27[2] from 127. At 127 it equals
				// the added constant, and each step below 127 adds the first constant once. It is
				// stored before Cmd27 is sent.
				temp = 127 - Cmd27[2];
				temp = temp * 0.0000497976968565203859321506M;
				temp = temp + 0.0627450980392156862745098039M;
				Multiplier = temp;
				TX_ISR(Cmd27);
			}
		}
		private void trackBarOverlapN_ValueChanged(object sender, System.EventArgs e) {
			// The value is shown in hundredths of a second. For example, 150 gives "1.50 Sec".
			labelOverlap.Text = System.Convert.ToString(System.Math.Round(trackBarOverlapN.Value * 0.01M, 2)) + " Sec";
			Cmd28[2] = (byte) trackBarOverlapN.Value;
			Timer_Overlap = 10;
		}
		private void trackBarPWMN_ValueChanged(object sender, System.EventArgs e) {
			// The value is shown as a percent of 62, rounded to a whole number. For example, 31
			// gives "50 %" and 62 gives "100 %".
			GlabelPWM.Text = System.Convert.ToString(System.Math.Round(trackBarPWMN.Value * 100 / 62M)) + " %";
			Cmd29[2] = (byte) trackBarPWMN.Value;
			Timer_PWM = 10;
		}
		private void numericUpDownMinPT_ValueChanged(object sender, System.EventArgs e) {
			// Keeps MinPetrolTime and MaxPetrolTime in step with their controls between saves.
			MinPetrolTime = (float) numericUpDownMinPT.Value;
		}
		private void numericUpDownMaxPT_ValueChanged(object sender, System.EventArgs e) {
			MaxPetrolTime = (float) numericUpDownMaxPT.Value;
		}
	}
}
