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
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GlabelRPMText = new gLabel.gLabel();
            this.GlabelRPM = new gLabel.gLabel();
            this.GlabelPTText = new gLabel.gLabel();
            this.GlabelBenzinInjTime = new gLabel.gLabel();
            this.GlabelGTText = new gLabel.gLabel();
            this.GlabelLPGInjTime = new gLabel.gLabel();
            this.labelLambdaText = new System.Windows.Forms.Label();
            this.labelLambdaV = new System.Windows.Forms.Label();
            this.GlabelBatteryVoltageText = new gLabel.gLabel();
            this.GlabelBatteryVoltage = new gLabel.gLabel();
            this.GlabelReducerTText = new gLabel.gLabel();
            this.GlabelTempIzp = new gLabel.gLabel();
            this.GlabelRailTText = new gLabel.gLabel();
            this.GlabelTempReika = new gLabel.gLabel();
            this.GlabelGasPrText = new gLabel.gLabel();
            this.GlabelPB1 = new gLabel.gLabel();
            this.GlabelMAPText = new gLabel.gLabel();
            this.GlabelPB2 = new gLabel.gLabel();
            this.GlabelDiffPrText = new gLabel.gLabel();
            this.GlabelPB3 = new gLabel.gLabel();
            this.ButtonPetrol = new CButtonLib.CButton();
            this.ButtonGAS = new CButtonLib.CButton();
            this.ButtonFGAS = new CButtonLib.CButton();
            this.label_LowPr = new System.Windows.Forms.Label();
            this.labelTempECU2 = new System.Windows.Forms.Label();
            this.labelTempECU = new System.Windows.Forms.Label();
            this.labelShort = new System.Windows.Forms.Label();
            this.labelOBD_STFT = new System.Windows.Forms.Label();
            this.labelLong = new System.Windows.Forms.Label();
            this.labelOBD_LTFT = new System.Windows.Forms.Label();
            this.ButtonCOMLang = new CButtonLib.CButton();
            this.ButtonDefault = new CButtonLib.CButton();
            this.cButtonUpdate = new CButtonLib.CButton();
            this.LabelComm = new DOALibrary.DOALabel();
            this.doaLabelSV = new DOALibrary.DOALabel();
            this.LabelSV = new DOALibrary.DOALabel();
            this.doaLabelHV = new DOALibrary.DOALabel();
            this.LabelHV = new DOALibrary.DOALabel();
            this.doaLabelOneFour = new DOALibrary.DOALabel();
            this.doaLabelTwoFour = new DOALibrary.DOALabel();
            this.doaLabelThreeFour = new DOALibrary.DOALabel();
            this.doaLabelFourFour = new DOALibrary.DOALabel();
            this.doaLabelGASLevel = new DOALibrary.DOALabel();
            this.doaLabelBENZINLevel = new DOALibrary.DOALabel();
            this.pictureBoxLambda = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonCyl3 = new System.Windows.Forms.RadioButton();
            this.radioButtonCyl4 = new System.Windows.Forms.RadioButton();
            this.radioButtonCyl5 = new System.Windows.Forms.RadioButton();
            this.radioButtonCyl6 = new System.Windows.Forms.RadioButton();
            this.radioButtonCyl8 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButton70hp = new System.Windows.Forms.RadioButton();
            this.radioButton100hp = new System.Windows.Forms.RadioButton();
            this.radioButton150hp = new System.Windows.Forms.RadioButton();
            this.radioButton200hp = new System.Windows.Forms.RadioButton();
            this.radioButton250hp = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonLPG = new System.Windows.Forms.RadioButton();
            this.radioButtonCNG = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonLambda0 = new System.Windows.Forms.RadioButton();
            this.radioButtonLambda1 = new System.Windows.Forms.RadioButton();
            this.radioButtonLambda2 = new System.Windows.Forms.RadioButton();
            this.radioButtonLambda3 = new System.Windows.Forms.RadioButton();
            this.radioButtonLambda4 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButtonGAMA01 = new System.Windows.Forms.RadioButton();
            this.radioButtonTOMASSETO = new System.Windows.Forms.RadioButton();
            this.radioButtonMOTOR = new System.Windows.Forms.RadioButton();
            this.radioButtonBRC = new System.Windows.Forms.RadioButton();
            this.radioButtonROMANO = new System.Windows.Forms.RadioButton();
            this.radioButtonZAVOLI = new System.Windows.Forms.RadioButton();
            this.radioButtonVIKARS = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButtonRAIL3 = new System.Windows.Forms.RadioButton();
            this.radioButtonRAIL2 = new System.Windows.Forms.RadioButton();
            this.radioButtonRAIL15 = new System.Windows.Forms.RadioButton();
            this.radioButtonRAIL1 = new System.Windows.Forms.RadioButton();
            this.radioButtonMATRIX = new System.Windows.Forms.RadioButton();
            this.radioButtonSIGMA3 = new System.Windows.Forms.RadioButton();
            this.radioButtonHORIZON = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioButton15K = new System.Windows.Forms.RadioButton();
            this.radioButton47K = new System.Windows.Forms.RadioButton();
            this.radioButton10K = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.radioButtonVPS1 = new System.Windows.Forms.RadioButton();
            this.radioButtonVPS2 = new System.Windows.Forms.RadioButton();
            this.radioButtonVPS3 = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButtonSL0 = new System.Windows.Forms.RadioButton();
            this.radioButtonSL1 = new System.Windows.Forms.RadioButton();
            this.radioButtonSL2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSL3 = new System.Windows.Forms.RadioButton();
            this.radioButtonSL4 = new System.Windows.Forms.RadioButton();
            this.radioButtonSL5 = new System.Windows.Forms.RadioButton();
            this.radioButtonSL6 = new System.Windows.Forms.RadioButton();
            this.radioButtonSL7 = new System.Windows.Forms.RadioButton();
            this.comboBoxCylN = new DropDownContainer.DDContainer();
            this.labelBrCyl = new DOALibrary.DOALabel();
            this.comboBoxPowerN = new DropDownContainer.DDContainer();
            this.labelPower = new DOALibrary.DOALabel();
            this.comboBoxFuelTypeN = new DropDownContainer.DDContainer();
            this.labelFuelType = new DOALibrary.DOALabel();
            this.comboBoxLambdaTypeN = new DropDownContainer.DDContainer();
            this.labelLambdaType = new DOALibrary.DOALabel();
            this.comboBoxReducerN = new DropDownContainer.DDContainer();
            this.labelReducer = new DOALibrary.DOALabel();
            this.comboBoxRailN = new DropDownContainer.DDContainer();
            this.labelRail = new DOALibrary.DOALabel();
            this.comboBoxTempSN = new DropDownContainer.DDContainer();
            this.labelTempSens = new DOALibrary.DOALabel();
            this.comboBoxPressureSensor = new DropDownContainer.DDContainer();
            this.labelPressureSensor = new DOALibrary.DOALabel();
            this.comboBoxSensorLevelN = new DropDownContainer.DDContainer();
            this.labelSensorLevel = new DOALibrary.DOALabel();
            this.checkBoxRPM2 = new System.Windows.Forms.CheckBox();
            this.checkBoxFG = new System.Windows.Forms.CheckBox();
            this.ButtonNozzlesCalc = new CButtonLib.CButton();
            this.buttonPressTypeN = new CButtonLib.CButton();
            this.groupBoxSLDelay = new System.Windows.Forms.GroupBox();
            this.trackBarSLDelay = new gTrackBar.gTrackBar();
            this.labelSLDelay = new System.Windows.Forms.Label();
            this.groupBoxUsingCable = new System.Windows.Forms.GroupBox();
            this.cButtonUsingCable = new CButtonLib.CButton();
            this.groupBoxLevelReferences = new System.Windows.Forms.GroupBox();
            this.labelReserve = new System.Windows.Forms.Label();
            this.trackBarReserveN = new gTrackBar.gTrackBar();
            this.labelReserveShow = new System.Windows.Forms.Label();
            this.labelOneFour = new System.Windows.Forms.Label();
            this.trackBarOneFourN = new gTrackBar.gTrackBar();
            this.labelOneFourShow = new System.Windows.Forms.Label();
            this.labelTwoFour = new System.Windows.Forms.Label();
            this.trackBarTwoFourN = new gTrackBar.gTrackBar();
            this.labelTwoFourShow = new System.Windows.Forms.Label();
            this.labelThreeFour = new System.Windows.Forms.Label();
            this.trackBarThreeFourN = new gTrackBar.gTrackBar();
            this.labelThreeFourShow = new System.Windows.Forms.Label();
            this.labelCurrentLevel = new System.Windows.Forms.Label();
            this.labelCurrentLevelShow = new System.Windows.Forms.Label();
            this.tabPageSwitchover = new System.Windows.Forms.TabPage();
            this.groupBoxTempSwitch = new System.Windows.Forms.GroupBox();
            this.trackBarTempSwitchN = new gTrackBar.gTrackBar();
            this.GlabelTempPr = new gLabel.gLabel();
            this.groupBoxPressSwitch = new System.Windows.Forms.GroupBox();
            this.trackBarPressSwitchN = new gTrackBar.gTrackBar();
            this.GlabelPressPr = new gLabel.gLabel();
            this.groupBoxDcold = new System.Windows.Forms.GroupBox();
            this.trackBarDcoldN = new gTrackBar.gTrackBar();
            this.GlabelDcold = new gLabel.gLabel();
            this.groupBoxDwarm = new System.Windows.Forms.GroupBox();
            this.trackBarDwarmN = new gTrackBar.gTrackBar();
            this.GlabelDwarm = new gLabel.gLabel();
            this.groupBoxRPMGtoP = new System.Windows.Forms.GroupBox();
            this.trackBarRPMGtoPN = new gTrackBar.gTrackBar();
            this.GlabelRPMGtoP = new gLabel.gLabel();
            this.groupBoxRPMPtoG = new System.Windows.Forms.GroupBox();
            this.trackBarRPMPtoGN = new gTrackBar.gTrackBar();
            this.GlabelRPMPtoG = new gLabel.gLabel();
            this.groupBoxRPMGtoPIdle = new System.Windows.Forms.GroupBox();
            this.trackBarRPMGtoPIdleN = new gTrackBar.gTrackBar();
            this.GlabelRPMGtoPIdle = new gLabel.gLabel();
            this.groupBoxTimeCyl = new System.Windows.Forms.GroupBox();
            this.trackBarTimeCylN = new gTrackBar.gTrackBar();
            this.GlabelTimeCyl = new gLabel.gLabel();
            this.groupBoxMinGASTime = new System.Windows.Forms.GroupBox();
            this.trackBarMinGASTimeN = new gTrackBar.gTrackBar();
            this.GlabelMinGASTime = new gLabel.gLabel();
            this.groupBoxIgnGAS = new System.Windows.Forms.GroupBox();
            this.trackBarIgnGASN = new gTrackBar.gTrackBar();
            this.GlabelIgnGAS = new gLabel.gLabel();
            this.tabPageAT = new System.Windows.Forms.TabPage();
            this.groupBoxDrivingMode1 = new System.Windows.Forms.GroupBox();
            this.checkedListBox3 = new System.Windows.Forms.CheckedListBox();
            this.buttonSAutoTuningN = new CButtonLib.CButton();
            this.buttonATNextN = new CButtonLib.CButton();
            this.buttonSave2N = new CButtonLib.CButton();
            this.labelKoef2 = new System.Windows.Forms.Label();
            this.labelKoef = new System.Windows.Forms.Label();
            this.labelMaxPetrolTime = new System.Windows.Forms.Label();
            this.checkBoxHandTune = new System.Windows.Forms.CheckBox();
            this.trackBarKoefN = new gTrackBar.gTrackBar();
            this.labelPTonP = new System.Windows.Forms.Label();
            this.labelOldPetrol = new System.Windows.Forms.Label();
            this.labelPTonG = new System.Windows.Forms.Label();
            this.labelNewPetrol = new System.Windows.Forms.Label();
            this.labelMinPT = new System.Windows.Forms.Label();
            this.numericUpDownMinPT = new System.Windows.Forms.NumericUpDown();
            this.labelMaxPT = new System.Windows.Forms.Label();
            this.numericUpDownMaxPT = new System.Windows.Forms.NumericUpDown();
            this.buttonSaveHTN = new CButtonLib.CButton();
            this.tabPageFT = new System.Windows.Forms.TabPage();
            this.LabelKoef0 = new DOALibrary.DOALabel();
            this.LabelKoef4 = new DOALibrary.DOALabel();
            this.LabelKoef8 = new DOALibrary.DOALabel();
            this.LabelKoef12 = new DOALibrary.DOALabel();
            this.LabelKoef15 = new DOALibrary.DOALabel();
            this.labelMovingcoef = new System.Windows.Forms.Label();
            this.pictureBoxGraph = new System.Windows.Forms.PictureBox();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.buttonSloadPN = new CButtonLib.CButton();
            this.buttonSloadMN = new CButtonLib.CButton();
            this.buttonM1loadPN = new CButtonLib.CButton();
            this.buttonM1loadMN = new CButtonLib.CButton();
            this.buttonM2loadPN = new CButtonLib.CButton();
            this.buttonM2loadMN = new CButtonLib.CButton();
            this.buttonM3loadPN = new CButtonLib.CButton();
            this.buttonM3loadMN = new CButtonLib.CButton();
            this.buttonLloadPN = new CButtonLib.CButton();
            this.buttonLloadMN = new CButtonLib.CButton();
            this.buttonSaveN = new CButtonLib.CButton();
            this.groupBoxDrivingMode2 = new System.Windows.Forms.GroupBox();
            this.checkedListBox4 = new System.Windows.Forms.CheckedListBox();
            this.tabPageMap = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxUseMAP = new System.Windows.Forms.CheckBox();
            this.buttonCalculateMAPN = new CButtonLib.CButton();
            this.buttonRecordMAPN = new CButtonLib.CButton();
            this.tabPageАdvanced = new System.Windows.Forms.TabPage();
            this.groupBoxPPH = new System.Windows.Forms.GroupBox();
            this.numericUpDownPPH = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTogether = new System.Windows.Forms.CheckBox();
            this.groupBoxSecPPH = new System.Windows.Forms.GroupBox();
            this.trackBarSecPPHN = new gTrackBar.gTrackBar();
            this.GlabelSecPPH = new gLabel.gLabel();
            this.groupBoxMilSecPPH = new System.Windows.Forms.GroupBox();
            this.trackBarMilSecPPHN = new gTrackBar.gTrackBar();
            this.GlabelMilSecPPH = new gLabel.gLabel();
            this.groupBoxStartPulse = new System.Windows.Forms.GroupBox();
            this.trackBarStartPulseN = new gTrackBar.gTrackBar();
            this.GlabelStartPulse = new gLabel.gLabel();
            this.groupBoxPWM = new System.Windows.Forms.GroupBox();
            this.trackBarPWMN = new gTrackBar.gTrackBar();
            this.GlabelPWM = new gLabel.gLabel();
            this.groupBoxOverlap = new System.Windows.Forms.GroupBox();
            this.trackBarOverlapN = new gTrackBar.gTrackBar();
            this.labelOverlap = new System.Windows.Forms.Label();
            this.groupBoxHtoS = new System.Windows.Forms.GroupBox();
            this.trackBarHtoSN = new gTrackBar.gTrackBar();
            this.GlabelHtoS = new gLabel.gLabel();
            this.groupBoxSelfCleaning = new System.Windows.Forms.GroupBox();
            this.trackBarSelfCleaningN = new gTrackBar.gTrackBar();
            this.GlabelSelfCleaning = new gLabel.gLabel();
            this.groupBoxCounters = new System.Windows.Forms.GroupBox();
            this.labelWTP = new System.Windows.Forms.Label();
            this.labelWTPVal = new System.Windows.Forms.Label();
            this.labelWTG = new System.Windows.Forms.Label();
            this.labelWTGVal = new System.Windows.Forms.Label();
            this.labelBrInj = new System.Windows.Forms.Label();
            this.labelBrInjVal = new System.Windows.Forms.Label();
            this.labelMinGasLS = new System.Windows.Forms.Label();
            this.labelMinGasLSVal = new System.Windows.Forms.Label();
            this.buttonEraseWTInj = new System.Windows.Forms.Button();
            this.buttonEraseAllWTInj = new System.Windows.Forms.Button();
            this.checkBoxOpenGI = new System.Windows.Forms.CheckBox();
            this.buttonCalibrate = new System.Windows.Forms.Button();
            this.tabPageDiagnostics = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelSequence = new System.Windows.Forms.Label();
            this.ButtonGASValve = new CButtonLib.CButton();
            this.tabPageOBD_Param = new System.Windows.Forms.TabPage();
            this.ButtonOBD_CONNECT = new CButtonLib.CButton();
            this.labelOBD = new System.Windows.Forms.Label();
            this.labelOBDVariant = new System.Windows.Forms.Label();
            this.buttonOBD_Test = new System.Windows.Forms.Button();
            this.buttonCLRVariant = new System.Windows.Forms.Button();
            this.tabPageOBD_Errors = new System.Windows.Forms.TabPage();
            this.ButtonOBD_READ_ERS = new CButtonLib.CButton();
            this.ButtonOBD_CLEAR_ERS = new CButtonLib.CButton();
            this.listBoxOBDErrors = new System.Windows.Forms.ListBox();
            this.textBoxOBDErrorsDescription = new System.Windows.Forms.TextBox();
            this.textBoxOBDErrorsDescription2 = new System.Windows.Forms.TextBox();
            this.tabPageDB = new System.Windows.Forms.TabPage();
            this.groupBoxAutoData = new System.Windows.Forms.GroupBox();
            this.labelAutomobile = new System.Windows.Forms.Label();
            this.textBoxAutomobile = new System.Windows.Forms.TextBox();
            this.labelModel = new System.Windows.Forms.Label();
            this.textBoxModel = new System.Windows.Forms.TextBox();
            this.labelEngineType = new System.Windows.Forms.Label();
            this.textBoxEngineType = new System.Windows.Forms.TextBox();
            this.labelYear = new System.Windows.Forms.Label();
            this.comboBoxYear = new System.Windows.Forms.ComboBox();
            this.labelNozzles = new System.Windows.Forms.Label();
            this.comboBoxNozzles = new System.Windows.Forms.ComboBox();
            this.textBoxAddInfoA = new System.Windows.Forms.TextBox();
            this.groupBoxCustomerData = new System.Windows.Forms.GroupBox();
            this.labelCustomerName = new System.Windows.Forms.Label();
            this.textBoxCustomerName = new System.Windows.Forms.TextBox();
            this.labelCarNumber = new System.Windows.Forms.Label();
            this.textBoxCarNumber = new System.Windows.Forms.TextBox();
            this.labelEngineNumber = new System.Windows.Forms.Label();
            this.textBoxEngineNumber = new System.Windows.Forms.TextBox();
            this.labelKm = new System.Windows.Forms.Label();
            this.textBoxKm = new System.Windows.Forms.TextBox();
            this.labelInstDate = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.textBoxAddInfoC = new System.Windows.Forms.TextBox();
            this.buttonSaveADN = new CButtonLib.CButton();
            this.buttonLoadADN = new CButtonLib.CButton();
            this.buttonLoadECUN = new CButtonLib.CButton();
            this.buttonSaveCDN = new CButtonLib.CButton();
            this.buttonLoadCDN = new CButtonLib.CButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogAD = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogAD = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageSetup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBoxSLDelay.SuspendLayout();
            this.groupBoxUsingCable.SuspendLayout();
            this.groupBoxLevelReferences.SuspendLayout();
            this.tabPageSwitchover.SuspendLayout();
            this.groupBoxTempSwitch.SuspendLayout();
            this.groupBoxPressSwitch.SuspendLayout();
            this.groupBoxDcold.SuspendLayout();
            this.groupBoxDwarm.SuspendLayout();
            this.groupBoxRPMGtoP.SuspendLayout();
            this.groupBoxRPMPtoG.SuspendLayout();
            this.groupBoxRPMGtoPIdle.SuspendLayout();
            this.groupBoxTimeCyl.SuspendLayout();
            this.groupBoxMinGASTime.SuspendLayout();
            this.groupBoxIgnGAS.SuspendLayout();
            this.tabPageAT.SuspendLayout();
            this.groupBoxDrivingMode1.SuspendLayout();
            this.tabPageFT.SuspendLayout();
            this.groupBoxDrivingMode2.SuspendLayout();
            this.tabPageMap.SuspendLayout();
            this.tabPageАdvanced.SuspendLayout();
            this.groupBoxPPH.SuspendLayout();
            this.groupBoxSecPPH.SuspendLayout();
            this.groupBoxMilSecPPH.SuspendLayout();
            this.groupBoxStartPulse.SuspendLayout();
            this.groupBoxPWM.SuspendLayout();
            this.groupBoxOverlap.SuspendLayout();
            this.groupBoxHtoS.SuspendLayout();
            this.groupBoxSelfCleaning.SuspendLayout();
            this.groupBoxCounters.SuspendLayout();
            this.tabPageDiagnostics.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPageOBD_Param.SuspendLayout();
            this.tabPageOBD_Errors.SuspendLayout();
            this.tabPageDB.SuspendLayout();
            this.groupBoxAutoData.SuspendLayout();
            this.groupBoxCustomerData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLambda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPPH)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.GlabelRPMText);
            this.groupBox2.Controls.Add(this.GlabelRPM);
            this.groupBox2.Controls.Add(this.GlabelPTText);
            this.groupBox2.Controls.Add(this.GlabelBenzinInjTime);
            this.groupBox2.Controls.Add(this.GlabelGTText);
            this.groupBox2.Controls.Add(this.GlabelLPGInjTime);
            this.groupBox2.Controls.Add(this.labelLambdaText);
            this.groupBox2.Controls.Add(this.labelLambdaV);
            this.groupBox2.Controls.Add(this.GlabelBatteryVoltageText);
            this.groupBox2.Controls.Add(this.GlabelBatteryVoltage);
            this.groupBox2.Controls.Add(this.GlabelReducerTText);
            this.groupBox2.Controls.Add(this.GlabelTempIzp);
            this.groupBox2.Controls.Add(this.GlabelRailTText);
            this.groupBox2.Controls.Add(this.GlabelTempReika);
            this.groupBox2.Controls.Add(this.GlabelGasPrText);
            this.groupBox2.Controls.Add(this.GlabelPB1);
            this.groupBox2.Controls.Add(this.GlabelMAPText);
            this.groupBox2.Controls.Add(this.GlabelPB2);
            this.groupBox2.Controls.Add(this.GlabelDiffPrText);
            this.groupBox2.Controls.Add(this.GlabelPB3);
            this.groupBox2.Controls.Add(this.ButtonPetrol);
            this.groupBox2.Controls.Add(this.ButtonGAS);
            this.groupBox2.Controls.Add(this.ButtonFGAS);
            this.groupBox2.Controls.Add(this.label_LowPr);
            this.groupBox2.Controls.Add(this.labelTempECU2);
            this.groupBox2.Controls.Add(this.labelTempECU);
            this.groupBox2.Controls.Add(this.labelShort);
            this.groupBox2.Controls.Add(this.labelOBD_STFT);
            this.groupBox2.Controls.Add(this.labelLong);
            this.groupBox2.Controls.Add(this.labelOBD_LTFT);
            this.groupBox2.Controls.Add(this.ButtonCOMLang);
            this.groupBox2.Controls.Add(this.ButtonDefault);
            this.groupBox2.Controls.Add(this.cButtonUpdate);
            this.groupBox2.Controls.Add(this.LabelComm);
            this.groupBox2.Controls.Add(this.doaLabelSV);
            this.groupBox2.Controls.Add(this.LabelSV);
            this.groupBox2.Controls.Add(this.doaLabelHV);
            this.groupBox2.Controls.Add(this.LabelHV);
            this.groupBox2.Controls.Add(this.doaLabelOneFour);
            this.groupBox2.Controls.Add(this.doaLabelTwoFour);
            this.groupBox2.Controls.Add(this.doaLabelThreeFour);
            this.groupBox2.Controls.Add(this.doaLabelFourFour);
            this.groupBox2.Controls.Add(this.doaLabelGASLevel);
            this.groupBox2.Controls.Add(this.doaLabelBENZINLevel);
            this.groupBox2.Location = new System.Drawing.Point(2, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(780, 178);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // GlabelRPMText
            // 
            this.GlabelRPMText.Location = new System.Drawing.Point(6, 14);
            this.GlabelRPMText.Name = "GlabelRPMText";
            this.GlabelRPMText.Size = new System.Drawing.Size(98, 18);
            this.GlabelRPMText.TabIndex = 0;
            // 
            // GlabelRPM
            // 
            this.GlabelRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelRPM.Location = new System.Drawing.Point(6, 32);
            this.GlabelRPM.Name = "GlabelRPM";
            this.GlabelRPM.Size = new System.Drawing.Size(98, 30);
            this.GlabelRPM.TabIndex = 1;
            this.GlabelRPM.Text = "-";
            // 
            // GlabelPTText
            // 
            this.GlabelPTText.Location = new System.Drawing.Point(108, 14);
            this.GlabelPTText.Name = "GlabelPTText";
            this.GlabelPTText.Size = new System.Drawing.Size(98, 18);
            this.GlabelPTText.TabIndex = 2;
            // 
            // GlabelBenzinInjTime
            // 
            this.GlabelBenzinInjTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelBenzinInjTime.Location = new System.Drawing.Point(108, 32);
            this.GlabelBenzinInjTime.Name = "GlabelBenzinInjTime";
            this.GlabelBenzinInjTime.Size = new System.Drawing.Size(98, 30);
            this.GlabelBenzinInjTime.TabIndex = 3;
            this.GlabelBenzinInjTime.Text = "-";
            // 
            // GlabelGTText
            // 
            this.GlabelGTText.Location = new System.Drawing.Point(210, 14);
            this.GlabelGTText.Name = "GlabelGTText";
            this.GlabelGTText.Size = new System.Drawing.Size(98, 18);
            this.GlabelGTText.TabIndex = 4;
            // 
            // GlabelLPGInjTime
            // 
            this.GlabelLPGInjTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelLPGInjTime.Location = new System.Drawing.Point(210, 32);
            this.GlabelLPGInjTime.Name = "GlabelLPGInjTime";
            this.GlabelLPGInjTime.Size = new System.Drawing.Size(98, 30);
            this.GlabelLPGInjTime.TabIndex = 5;
            this.GlabelLPGInjTime.Text = "-";
            // 
            // labelLambdaText
            // 
            this.labelLambdaText.Location = new System.Drawing.Point(312, 14);
            this.labelLambdaText.Name = "labelLambdaText";
            this.labelLambdaText.Size = new System.Drawing.Size(98, 18);
            this.labelLambdaText.TabIndex = 6;
            this.labelLambdaText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLambdaV
            // 
            this.labelLambdaV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelLambdaV.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelLambdaV.Location = new System.Drawing.Point(312, 32);
            this.labelLambdaV.Name = "labelLambdaV";
            this.labelLambdaV.Size = new System.Drawing.Size(98, 30);
            this.labelLambdaV.TabIndex = 7;
            this.labelLambdaV.Text = "0.00";
            this.labelLambdaV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GlabelBatteryVoltageText
            // 
            this.GlabelBatteryVoltageText.Location = new System.Drawing.Point(414, 14);
            this.GlabelBatteryVoltageText.Name = "GlabelBatteryVoltageText";
            this.GlabelBatteryVoltageText.Size = new System.Drawing.Size(98, 18);
            this.GlabelBatteryVoltageText.TabIndex = 8;
            // 
            // GlabelBatteryVoltage
            // 
            this.GlabelBatteryVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelBatteryVoltage.Location = new System.Drawing.Point(414, 32);
            this.GlabelBatteryVoltage.Name = "GlabelBatteryVoltage";
            this.GlabelBatteryVoltage.Size = new System.Drawing.Size(98, 30);
            this.GlabelBatteryVoltage.TabIndex = 9;
            this.GlabelBatteryVoltage.Text = "-";
            // 
            // GlabelReducerTText
            // 
            this.GlabelReducerTText.Location = new System.Drawing.Point(6, 66);
            this.GlabelReducerTText.Name = "GlabelReducerTText";
            this.GlabelReducerTText.Size = new System.Drawing.Size(98, 18);
            this.GlabelReducerTText.TabIndex = 10;
            // 
            // GlabelTempIzp
            // 
            this.GlabelTempIzp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelTempIzp.Location = new System.Drawing.Point(6, 84);
            this.GlabelTempIzp.Name = "GlabelTempIzp";
            this.GlabelTempIzp.Size = new System.Drawing.Size(98, 30);
            this.GlabelTempIzp.TabIndex = 11;
            this.GlabelTempIzp.Text = "-";
            // 
            // GlabelRailTText
            // 
            this.GlabelRailTText.Location = new System.Drawing.Point(108, 66);
            this.GlabelRailTText.Name = "GlabelRailTText";
            this.GlabelRailTText.Size = new System.Drawing.Size(98, 18);
            this.GlabelRailTText.TabIndex = 12;
            // 
            // GlabelTempReika
            // 
            this.GlabelTempReika.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelTempReika.Location = new System.Drawing.Point(108, 84);
            this.GlabelTempReika.Name = "GlabelTempReika";
            this.GlabelTempReika.Size = new System.Drawing.Size(98, 30);
            this.GlabelTempReika.TabIndex = 13;
            this.GlabelTempReika.Text = "-";
            // 
            // GlabelGasPrText
            // 
            this.GlabelGasPrText.Location = new System.Drawing.Point(210, 66);
            this.GlabelGasPrText.Name = "GlabelGasPrText";
            this.GlabelGasPrText.Size = new System.Drawing.Size(98, 18);
            this.GlabelGasPrText.TabIndex = 14;
            // 
            // GlabelPB1
            // 
            this.GlabelPB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelPB1.Location = new System.Drawing.Point(210, 84);
            this.GlabelPB1.Name = "GlabelPB1";
            this.GlabelPB1.Size = new System.Drawing.Size(98, 30);
            this.GlabelPB1.TabIndex = 15;
            this.GlabelPB1.Text = "-";
            // 
            // GlabelMAPText
            // 
            this.GlabelMAPText.Location = new System.Drawing.Point(312, 66);
            this.GlabelMAPText.Name = "GlabelMAPText";
            this.GlabelMAPText.Size = new System.Drawing.Size(98, 18);
            this.GlabelMAPText.TabIndex = 16;
            // 
            // GlabelPB2
            // 
            this.GlabelPB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelPB2.Location = new System.Drawing.Point(312, 84);
            this.GlabelPB2.Name = "GlabelPB2";
            this.GlabelPB2.Size = new System.Drawing.Size(98, 30);
            this.GlabelPB2.TabIndex = 17;
            this.GlabelPB2.Text = "-";
            // 
            // GlabelDiffPrText
            // 
            this.GlabelDiffPrText.Location = new System.Drawing.Point(414, 66);
            this.GlabelDiffPrText.Name = "GlabelDiffPrText";
            this.GlabelDiffPrText.Size = new System.Drawing.Size(98, 18);
            this.GlabelDiffPrText.TabIndex = 18;
            // 
            // GlabelPB3
            // 
            this.GlabelPB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelPB3.Location = new System.Drawing.Point(414, 84);
            this.GlabelPB3.Name = "GlabelPB3";
            this.GlabelPB3.Size = new System.Drawing.Size(98, 30);
            this.GlabelPB3.TabIndex = 19;
            this.GlabelPB3.Text = "-";
            // 
            // ButtonPetrol
            // 
            this.ButtonPetrol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ButtonPetrol.Location = new System.Drawing.Point(6, 122);
            this.ButtonPetrol.Name = "ButtonPetrol";
            this.ButtonPetrol.Size = new System.Drawing.Size(98, 34);
            this.ButtonPetrol.TabIndex = 20;
            this.ButtonPetrol.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonPetrol_ClickButtonArea);
            // 
            // ButtonGAS
            // 
            this.ButtonGAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ButtonGAS.Location = new System.Drawing.Point(108, 122);
            this.ButtonGAS.Name = "ButtonGAS";
            this.ButtonGAS.Size = new System.Drawing.Size(98, 34);
            this.ButtonGAS.TabIndex = 21;
            this.ButtonGAS.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonGAS_ClickButtonArea);
            // 
            // ButtonFGAS
            // 
            this.ButtonFGAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ButtonFGAS.Location = new System.Drawing.Point(210, 122);
            this.ButtonFGAS.Name = "ButtonFGAS";
            this.ButtonFGAS.Size = new System.Drawing.Size(98, 34);
            this.ButtonFGAS.TabIndex = 22;
            this.ButtonFGAS.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonFGAS_ClickButtonArea);
            // 
            // label_LowPr
            // 
            this.label_LowPr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_LowPr.ForeColor = System.Drawing.Color.Red;
            this.label_LowPr.Location = new System.Drawing.Point(312, 120);
            this.label_LowPr.Name = "label_LowPr";
            this.label_LowPr.Size = new System.Drawing.Size(200, 16);
            this.label_LowPr.TabIndex = 23;
            // 
            // labelTempECU2
            // 
            this.labelTempECU2.Location = new System.Drawing.Point(312, 138);
            this.labelTempECU2.Name = "labelTempECU2";
            this.labelTempECU2.Size = new System.Drawing.Size(44, 16);
            this.labelTempECU2.TabIndex = 24;
            this.labelTempECU2.Text = "ECU";
            this.labelTempECU2.Visible = false;
            // 
            // labelTempECU
            // 
            this.labelTempECU.Location = new System.Drawing.Point(356, 138);
            this.labelTempECU.Name = "labelTempECU";
            this.labelTempECU.Size = new System.Drawing.Size(56, 16);
            this.labelTempECU.TabIndex = 25;
            this.labelTempECU.Text = "-";
            this.labelTempECU.Visible = false;
            // 
            // labelShort
            // 
            this.labelShort.Location = new System.Drawing.Point(416, 138);
            this.labelShort.Name = "labelShort";
            this.labelShort.Size = new System.Drawing.Size(40, 16);
            this.labelShort.TabIndex = 26;
            this.labelShort.Text = "STFT";
            this.labelShort.Visible = false;
            // 
            // labelOBD_STFT
            // 
            this.labelOBD_STFT.Location = new System.Drawing.Point(456, 138);
            this.labelOBD_STFT.Name = "labelOBD_STFT";
            this.labelOBD_STFT.Size = new System.Drawing.Size(56, 16);
            this.labelOBD_STFT.TabIndex = 27;
            this.labelOBD_STFT.Text = "-";
            this.labelOBD_STFT.Visible = false;
            // 
            // labelLong
            // 
            this.labelLong.Location = new System.Drawing.Point(416, 156);
            this.labelLong.Name = "labelLong";
            this.labelLong.Size = new System.Drawing.Size(40, 16);
            this.labelLong.TabIndex = 28;
            this.labelLong.Text = "LTFT";
            this.labelLong.Visible = false;
            // 
            // labelOBD_LTFT
            // 
            this.labelOBD_LTFT.Location = new System.Drawing.Point(456, 156);
            this.labelOBD_LTFT.Name = "labelOBD_LTFT";
            this.labelOBD_LTFT.Size = new System.Drawing.Size(56, 16);
            this.labelOBD_LTFT.TabIndex = 29;
            this.labelOBD_LTFT.Text = "-";
            this.labelOBD_LTFT.Visible = false;
            // 
            // ButtonCOMLang
            // 
            this.ButtonCOMLang.Location = new System.Drawing.Point(520, 14);
            this.ButtonCOMLang.Name = "ButtonCOMLang";
            this.ButtonCOMLang.Size = new System.Drawing.Size(124, 30);
            this.ButtonCOMLang.TabIndex = 30;
            this.ButtonCOMLang.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonCOMLang_ClickButtonArea);
            // 
            // ButtonDefault
            // 
            this.ButtonDefault.Location = new System.Drawing.Point(648, 14);
            this.ButtonDefault.Name = "ButtonDefault";
            this.ButtonDefault.Size = new System.Drawing.Size(124, 30);
            this.ButtonDefault.TabIndex = 31;
            this.ButtonDefault.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonDefault_ClickButtonArea);
            // 
            // cButtonUpdate
            // 
            this.cButtonUpdate.Location = new System.Drawing.Point(520, 48);
            this.cButtonUpdate.Name = "cButtonUpdate";
            this.cButtonUpdate.Size = new System.Drawing.Size(124, 30);
            this.cButtonUpdate.TabIndex = 32;
            this.cButtonUpdate.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.cButtonUpdate_ClickButtonArea);
            // 
            // LabelComm
            // 
            this.LabelComm.Location = new System.Drawing.Point(648, 48);
            this.LabelComm.Name = "LabelComm";
            this.LabelComm.Size = new System.Drawing.Size(124, 30);
            this.LabelComm.TabIndex = 33;
            // 
            // doaLabelSV
            // 
            this.doaLabelSV.Location = new System.Drawing.Point(520, 82);
            this.doaLabelSV.Name = "doaLabelSV";
            this.doaLabelSV.Size = new System.Drawing.Size(74, 20);
            this.doaLabelSV.TabIndex = 34;
            // 
            // LabelSV
            // 
            this.LabelSV.Location = new System.Drawing.Point(596, 82);
            this.LabelSV.Name = "LabelSV";
            this.LabelSV.Size = new System.Drawing.Size(48, 20);
            this.LabelSV.TabIndex = 35;
            this.LabelSV.Text = "-";
            // 
            // doaLabelHV
            // 
            this.doaLabelHV.Location = new System.Drawing.Point(648, 82);
            this.doaLabelHV.Name = "doaLabelHV";
            this.doaLabelHV.Size = new System.Drawing.Size(74, 20);
            this.doaLabelHV.TabIndex = 36;
            // 
            // LabelHV
            // 
            this.LabelHV.Location = new System.Drawing.Point(724, 82);
            this.LabelHV.Name = "LabelHV";
            this.LabelHV.Size = new System.Drawing.Size(48, 20);
            this.LabelHV.TabIndex = 37;
            this.LabelHV.Text = "-";
            // 
            // doaLabelOneFour
            // 
            this.doaLabelOneFour.Location = new System.Drawing.Point(520, 106);
            this.doaLabelOneFour.Name = "doaLabelOneFour";
            this.doaLabelOneFour.Size = new System.Drawing.Size(30, 20);
            this.doaLabelOneFour.TabIndex = 38;
            this.doaLabelOneFour.Text = "1/4";
            // 
            // doaLabelTwoFour
            // 
            this.doaLabelTwoFour.Location = new System.Drawing.Point(552, 106);
            this.doaLabelTwoFour.Name = "doaLabelTwoFour";
            this.doaLabelTwoFour.Size = new System.Drawing.Size(30, 20);
            this.doaLabelTwoFour.TabIndex = 39;
            this.doaLabelTwoFour.Text = "2/4";
            // 
            // doaLabelThreeFour
            // 
            this.doaLabelThreeFour.Location = new System.Drawing.Point(584, 106);
            this.doaLabelThreeFour.Name = "doaLabelThreeFour";
            this.doaLabelThreeFour.Size = new System.Drawing.Size(30, 20);
            this.doaLabelThreeFour.TabIndex = 40;
            this.doaLabelThreeFour.Text = "3/4";
            // 
            // doaLabelFourFour
            // 
            this.doaLabelFourFour.Location = new System.Drawing.Point(616, 106);
            this.doaLabelFourFour.Name = "doaLabelFourFour";
            this.doaLabelFourFour.Size = new System.Drawing.Size(30, 20);
            this.doaLabelFourFour.TabIndex = 41;
            this.doaLabelFourFour.Text = "4/4";
            // 
            // doaLabelGASLevel
            // 
            this.doaLabelGASLevel.Location = new System.Drawing.Point(650, 106);
            this.doaLabelGASLevel.Name = "doaLabelGASLevel";
            this.doaLabelGASLevel.Size = new System.Drawing.Size(60, 20);
            this.doaLabelGASLevel.TabIndex = 42;
            this.doaLabelGASLevel.Text = "GAS";
            // 
            // doaLabelBENZINLevel
            // 
            this.doaLabelBENZINLevel.Location = new System.Drawing.Point(712, 106);
            this.doaLabelBENZINLevel.Name = "doaLabelBENZINLevel";
            this.doaLabelBENZINLevel.Size = new System.Drawing.Size(60, 20);
            this.doaLabelBENZINLevel.TabIndex = 43;
            this.doaLabelBENZINLevel.Text = "PETROL";
            // 
            // pictureBoxLambda
            // 
            this.pictureBoxLambda.Image = global::BRIREREN.Properties.Resources.Lambda;
            this.pictureBoxLambda.Location = new System.Drawing.Point(786, 8);
            this.pictureBoxLambda.Name = "pictureBoxLambda";
            this.pictureBoxLambda.Size = new System.Drawing.Size(220, 166);
            this.pictureBoxLambda.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSetup);
            this.tabControl1.Controls.Add(this.tabPageSwitchover);
            this.tabControl1.Controls.Add(this.tabPageAT);
            this.tabControl1.Controls.Add(this.tabPageFT);
            this.tabControl1.Controls.Add(this.tabPageMap);
            this.tabControl1.Controls.Add(this.tabPageАdvanced);
            this.tabControl1.Controls.Add(this.tabPageDiagnostics);
            this.tabControl1.Controls.Add(this.tabPageOBD_Param);
            this.tabControl1.Controls.Add(this.tabPageOBD_Errors);
            this.tabControl1.Controls.Add(this.tabPageDB);
            this.tabControl1.Location = new System.Drawing.Point(2, 182);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1006, 546);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.panel1);
            this.tabPageSetup.Controls.Add(this.panel4);
            this.tabPageSetup.Controls.Add(this.panel3);
            this.tabPageSetup.Controls.Add(this.panel2);
            this.tabPageSetup.Controls.Add(this.panel5);
            this.tabPageSetup.Controls.Add(this.panel6);
            this.tabPageSetup.Controls.Add(this.panel7);
            this.tabPageSetup.Controls.Add(this.panel9);
            this.tabPageSetup.Controls.Add(this.panel8);
            this.tabPageSetup.Controls.Add(this.comboBoxCylN);
            this.tabPageSetup.Controls.Add(this.labelBrCyl);
            this.tabPageSetup.Controls.Add(this.comboBoxPowerN);
            this.tabPageSetup.Controls.Add(this.labelPower);
            this.tabPageSetup.Controls.Add(this.comboBoxFuelTypeN);
            this.tabPageSetup.Controls.Add(this.labelFuelType);
            this.tabPageSetup.Controls.Add(this.comboBoxLambdaTypeN);
            this.tabPageSetup.Controls.Add(this.labelLambdaType);
            this.tabPageSetup.Controls.Add(this.comboBoxReducerN);
            this.tabPageSetup.Controls.Add(this.labelReducer);
            this.tabPageSetup.Controls.Add(this.comboBoxRailN);
            this.tabPageSetup.Controls.Add(this.labelRail);
            this.tabPageSetup.Controls.Add(this.comboBoxTempSN);
            this.tabPageSetup.Controls.Add(this.labelTempSens);
            this.tabPageSetup.Controls.Add(this.comboBoxPressureSensor);
            this.tabPageSetup.Controls.Add(this.labelPressureSensor);
            this.tabPageSetup.Controls.Add(this.comboBoxSensorLevelN);
            this.tabPageSetup.Controls.Add(this.labelSensorLevel);
            this.tabPageSetup.Controls.Add(this.checkBoxRPM2);
            this.tabPageSetup.Controls.Add(this.checkBoxFG);
            this.tabPageSetup.Controls.Add(this.ButtonNozzlesCalc);
            this.tabPageSetup.Controls.Add(this.buttonPressTypeN);
            this.tabPageSetup.Controls.Add(this.groupBoxSLDelay);
            this.tabPageSetup.Controls.Add(this.groupBoxUsingCable);
            this.tabPageSetup.Controls.Add(this.groupBoxLevelReferences);
            this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Size = new System.Drawing.Size(998, 520);
            this.tabPageSetup.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonCyl3);
            this.panel1.Controls.Add(this.radioButtonCyl4);
            this.panel1.Controls.Add(this.radioButtonCyl5);
            this.panel1.Controls.Add(this.radioButtonCyl6);
            this.panel1.Controls.Add(this.radioButtonCyl8);
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(162, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 108);
            this.panel1.TabIndex = 0;
            this.panel1.Visible = false;
            // 
            // radioButtonCyl3
            // 
            this.radioButtonCyl3.Location = new System.Drawing.Point(3, 3);
            this.radioButtonCyl3.Name = "radioButtonCyl3";
            this.radioButtonCyl3.Size = new System.Drawing.Size(142, 20);
            this.radioButtonCyl3.TabIndex = 0;
            this.radioButtonCyl3.Text = "3";
            this.radioButtonCyl3.CheckedChanged += new System.EventHandler(this.radioButtonCyl3_CheckedChanged);
            this.radioButtonCyl3.Click += new System.EventHandler(this.radioButtonCyl3_Click);
            // 
            // radioButtonCyl4
            // 
            this.radioButtonCyl4.Location = new System.Drawing.Point(3, 23);
            this.radioButtonCyl4.Name = "radioButtonCyl4";
            this.radioButtonCyl4.Size = new System.Drawing.Size(142, 20);
            this.radioButtonCyl4.TabIndex = 1;
            this.radioButtonCyl4.Text = "4";
            this.radioButtonCyl4.CheckedChanged += new System.EventHandler(this.radioButtonCyl4_CheckedChanged);
            this.radioButtonCyl4.Click += new System.EventHandler(this.radioButtonCyl4_Click);
            // 
            // radioButtonCyl5
            // 
            this.radioButtonCyl5.Location = new System.Drawing.Point(3, 43);
            this.radioButtonCyl5.Name = "radioButtonCyl5";
            this.radioButtonCyl5.Size = new System.Drawing.Size(142, 20);
            this.radioButtonCyl5.TabIndex = 2;
            this.radioButtonCyl5.Text = "5";
            this.radioButtonCyl5.CheckedChanged += new System.EventHandler(this.radioButtonCyl5_CheckedChanged);
            this.radioButtonCyl5.Click += new System.EventHandler(this.radioButtonCyl5_Click);
            // 
            // radioButtonCyl6
            // 
            this.radioButtonCyl6.Location = new System.Drawing.Point(3, 63);
            this.radioButtonCyl6.Name = "radioButtonCyl6";
            this.radioButtonCyl6.Size = new System.Drawing.Size(142, 20);
            this.radioButtonCyl6.TabIndex = 3;
            this.radioButtonCyl6.Text = "6";
            this.radioButtonCyl6.CheckedChanged += new System.EventHandler(this.radioButtonCyl6_CheckedChanged);
            this.radioButtonCyl6.Click += new System.EventHandler(this.radioButtonCyl6_Click);
            // 
            // radioButtonCyl8
            // 
            this.radioButtonCyl8.Location = new System.Drawing.Point(3, 83);
            this.radioButtonCyl8.Name = "radioButtonCyl8";
            this.radioButtonCyl8.Size = new System.Drawing.Size(142, 20);
            this.radioButtonCyl8.TabIndex = 4;
            this.radioButtonCyl8.Text = "8";
            this.radioButtonCyl8.CheckedChanged += new System.EventHandler(this.radioButtonCyl8_CheckedChanged);
            this.radioButtonCyl8.Click += new System.EventHandler(this.radioButtonCyl8_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButton70hp);
            this.panel4.Controls.Add(this.radioButton100hp);
            this.panel4.Controls.Add(this.radioButton150hp);
            this.panel4.Controls.Add(this.radioButton200hp);
            this.panel4.Controls.Add(this.radioButton250hp);
            this.panel4.BackColor = System.Drawing.SystemColors.Window;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(162, 76);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(150, 108);
            this.panel4.TabIndex = 1;
            this.panel4.Visible = false;
            // 
            // radioButton70hp
            // 
            this.radioButton70hp.Location = new System.Drawing.Point(3, 3);
            this.radioButton70hp.Name = "radioButton70hp";
            this.radioButton70hp.Size = new System.Drawing.Size(142, 20);
            this.radioButton70hp.TabIndex = 0;
            this.radioButton70hp.Text = "70 HP";
            this.radioButton70hp.CheckedChanged += new System.EventHandler(this.radioButton70hp_CheckedChanged);
            this.radioButton70hp.Click += new System.EventHandler(this.radioButton70hp_Click);
            // 
            // radioButton100hp
            // 
            this.radioButton100hp.Location = new System.Drawing.Point(3, 23);
            this.radioButton100hp.Name = "radioButton100hp";
            this.radioButton100hp.Size = new System.Drawing.Size(142, 20);
            this.radioButton100hp.TabIndex = 1;
            this.radioButton100hp.Text = "100 HP";
            this.radioButton100hp.CheckedChanged += new System.EventHandler(this.radioButton100hp_CheckedChanged);
            this.radioButton100hp.Click += new System.EventHandler(this.radioButton100hp_Click);
            // 
            // radioButton150hp
            // 
            this.radioButton150hp.Location = new System.Drawing.Point(3, 43);
            this.radioButton150hp.Name = "radioButton150hp";
            this.radioButton150hp.Size = new System.Drawing.Size(142, 20);
            this.radioButton150hp.TabIndex = 2;
            this.radioButton150hp.Text = "150 HP";
            this.radioButton150hp.CheckedChanged += new System.EventHandler(this.radioButton150hp_CheckedChanged);
            this.radioButton150hp.Click += new System.EventHandler(this.radioButton150hp_Click);
            // 
            // radioButton200hp
            // 
            this.radioButton200hp.Location = new System.Drawing.Point(3, 63);
            this.radioButton200hp.Name = "radioButton200hp";
            this.radioButton200hp.Size = new System.Drawing.Size(142, 20);
            this.radioButton200hp.TabIndex = 3;
            this.radioButton200hp.Text = "200 HP";
            this.radioButton200hp.CheckedChanged += new System.EventHandler(this.radioButton200hp_CheckedChanged);
            this.radioButton200hp.Click += new System.EventHandler(this.radioButton200hp_Click);
            // 
            // radioButton250hp
            // 
            this.radioButton250hp.Location = new System.Drawing.Point(3, 83);
            this.radioButton250hp.Name = "radioButton250hp";
            this.radioButton250hp.Size = new System.Drawing.Size(142, 20);
            this.radioButton250hp.TabIndex = 4;
            this.radioButton250hp.Text = "250 HP";
            this.radioButton250hp.CheckedChanged += new System.EventHandler(this.radioButton250hp_CheckedChanged);
            this.radioButton250hp.Click += new System.EventHandler(this.radioButton250hp_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonLPG);
            this.panel3.Controls.Add(this.radioButtonCNG);
            this.panel3.BackColor = System.Drawing.SystemColors.Window;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(162, 116);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(150, 48);
            this.panel3.TabIndex = 2;
            this.panel3.Visible = false;
            // 
            // radioButtonLPG
            // 
            this.radioButtonLPG.Location = new System.Drawing.Point(3, 3);
            this.radioButtonLPG.Name = "radioButtonLPG";
            this.radioButtonLPG.Size = new System.Drawing.Size(142, 20);
            this.radioButtonLPG.TabIndex = 0;
            this.radioButtonLPG.Text = "LPG";
            this.radioButtonLPG.CheckedChanged += new System.EventHandler(this.radioButtonLPG_CheckedChanged);
            this.radioButtonLPG.Click += new System.EventHandler(this.radioButtonLPG_Click);
            // 
            // radioButtonCNG
            // 
            this.radioButtonCNG.Location = new System.Drawing.Point(3, 23);
            this.radioButtonCNG.Name = "radioButtonCNG";
            this.radioButtonCNG.Size = new System.Drawing.Size(142, 20);
            this.radioButtonCNG.TabIndex = 1;
            this.radioButtonCNG.Text = "CNG";
            this.radioButtonCNG.CheckedChanged += new System.EventHandler(this.radioButtonCNG_CheckedChanged);
            this.radioButtonCNG.Click += new System.EventHandler(this.radioButtonCNG_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonLambda0);
            this.panel2.Controls.Add(this.radioButtonLambda1);
            this.panel2.Controls.Add(this.radioButtonLambda2);
            this.panel2.Controls.Add(this.radioButtonLambda3);
            this.panel2.Controls.Add(this.radioButtonLambda4);
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(162, 156);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 108);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            // 
            // radioButtonLambda0
            // 
            this.radioButtonLambda0.Location = new System.Drawing.Point(3, 3);
            this.radioButtonLambda0.Name = "radioButtonLambda0";
            this.radioButtonLambda0.Size = new System.Drawing.Size(142, 20);
            this.radioButtonLambda0.TabIndex = 0;
            this.radioButtonLambda0.Text = "0-1 V";
            this.radioButtonLambda0.CheckedChanged += new System.EventHandler(this.radioButtonLambda0_CheckedChanged);
            this.radioButtonLambda0.Click += new System.EventHandler(this.radioButtonLambda0_Click);
            // 
            // radioButtonLambda1
            // 
            this.radioButtonLambda1.Location = new System.Drawing.Point(3, 23);
            this.radioButtonLambda1.Name = "radioButtonLambda1";
            this.radioButtonLambda1.Size = new System.Drawing.Size(142, 20);
            this.radioButtonLambda1.TabIndex = 1;
            this.radioButtonLambda1.Text = "0-5 V";
            this.radioButtonLambda1.CheckedChanged += new System.EventHandler(this.radioButtonLambda1_CheckedChanged);
            this.radioButtonLambda1.Click += new System.EventHandler(this.radioButtonLambda1_Click);
            // 
            // radioButtonLambda2
            // 
            this.radioButtonLambda2.Location = new System.Drawing.Point(3, 43);
            this.radioButtonLambda2.Name = "radioButtonLambda2";
            this.radioButtonLambda2.Size = new System.Drawing.Size(142, 20);
            this.radioButtonLambda2.TabIndex = 2;
            this.radioButtonLambda2.Text = "5-0 V";
            this.radioButtonLambda2.CheckedChanged += new System.EventHandler(this.radioButtonLambda2_CheckedChanged);
            this.radioButtonLambda2.Click += new System.EventHandler(this.radioButtonLambda2_Click);
            // 
            // radioButtonLambda3
            // 
            this.radioButtonLambda3.Location = new System.Drawing.Point(3, 63);
            this.radioButtonLambda3.Name = "radioButtonLambda3";
            this.radioButtonLambda3.Size = new System.Drawing.Size(142, 20);
            this.radioButtonLambda3.TabIndex = 3;
            this.radioButtonLambda3.Text = "0.8-1.6 V";
            this.radioButtonLambda3.CheckedChanged += new System.EventHandler(this.radioButtonLambda3_CheckedChanged);
            this.radioButtonLambda3.Click += new System.EventHandler(this.radioButtonLambda3_Click);
            // 
            // radioButtonLambda4
            // 
            this.radioButtonLambda4.Location = new System.Drawing.Point(3, 83);
            this.radioButtonLambda4.Name = "radioButtonLambda4";
            this.radioButtonLambda4.Size = new System.Drawing.Size(142, 20);
            this.radioButtonLambda4.TabIndex = 4;
            this.radioButtonLambda4.Text = "none";
            this.radioButtonLambda4.CheckedChanged += new System.EventHandler(this.radioButtonLambda4_CheckedChanged);
            this.radioButtonLambda4.Click += new System.EventHandler(this.radioButtonLambda4_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButtonGAMA01);
            this.panel5.Controls.Add(this.radioButtonTOMASSETO);
            this.panel5.Controls.Add(this.radioButtonMOTOR);
            this.panel5.Controls.Add(this.radioButtonBRC);
            this.panel5.Controls.Add(this.radioButtonROMANO);
            this.panel5.Controls.Add(this.radioButtonZAVOLI);
            this.panel5.Controls.Add(this.radioButtonVIKARS);
            this.panel5.BackColor = System.Drawing.SystemColors.Window;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(162, 196);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(150, 148);
            this.panel5.TabIndex = 4;
            this.panel5.Visible = false;
            // 
            // radioButtonGAMA01
            // 
            this.radioButtonGAMA01.Location = new System.Drawing.Point(3, 3);
            this.radioButtonGAMA01.Name = "radioButtonGAMA01";
            this.radioButtonGAMA01.Size = new System.Drawing.Size(142, 20);
            this.radioButtonGAMA01.TabIndex = 0;
            this.radioButtonGAMA01.Text = "GAMA01";
            this.radioButtonGAMA01.CheckedChanged += new System.EventHandler(this.radioButtonGAMA01_CheckedChanged);
            this.radioButtonGAMA01.Click += new System.EventHandler(this.radioButtonGAMA01_Click);
            // 
            // radioButtonTOMASSETO
            // 
            this.radioButtonTOMASSETO.Location = new System.Drawing.Point(3, 23);
            this.radioButtonTOMASSETO.Name = "radioButtonTOMASSETO";
            this.radioButtonTOMASSETO.Size = new System.Drawing.Size(142, 20);
            this.radioButtonTOMASSETO.TabIndex = 1;
            this.radioButtonTOMASSETO.Text = "TOMASSETO";
            this.radioButtonTOMASSETO.CheckedChanged += new System.EventHandler(this.radioButtonTOMASSETO_CheckedChanged);
            this.radioButtonTOMASSETO.Click += new System.EventHandler(this.radioButtonTOMASSETO_Click);
            // 
            // radioButtonMOTOR
            // 
            this.radioButtonMOTOR.Location = new System.Drawing.Point(3, 43);
            this.radioButtonMOTOR.Name = "radioButtonMOTOR";
            this.radioButtonMOTOR.Size = new System.Drawing.Size(142, 20);
            this.radioButtonMOTOR.TabIndex = 2;
            this.radioButtonMOTOR.Text = "MOTOR";
            this.radioButtonMOTOR.CheckedChanged += new System.EventHandler(this.radioButtonMOTOR_CheckedChanged);
            this.radioButtonMOTOR.Click += new System.EventHandler(this.radioButtonMOTOR_Click);
            // 
            // radioButtonBRC
            // 
            this.radioButtonBRC.Location = new System.Drawing.Point(3, 63);
            this.radioButtonBRC.Name = "radioButtonBRC";
            this.radioButtonBRC.Size = new System.Drawing.Size(142, 20);
            this.radioButtonBRC.TabIndex = 3;
            this.radioButtonBRC.Text = "BRC";
            this.radioButtonBRC.CheckedChanged += new System.EventHandler(this.radioButtonBRC_CheckedChanged);
            this.radioButtonBRC.Click += new System.EventHandler(this.radioButtonBRC_Click);
            // 
            // radioButtonROMANO
            // 
            this.radioButtonROMANO.Location = new System.Drawing.Point(3, 83);
            this.radioButtonROMANO.Name = "radioButtonROMANO";
            this.radioButtonROMANO.Size = new System.Drawing.Size(142, 20);
            this.radioButtonROMANO.TabIndex = 4;
            this.radioButtonROMANO.Text = "ROMANO";
            this.radioButtonROMANO.CheckedChanged += new System.EventHandler(this.radioButtonROMANO_CheckedChanged);
            this.radioButtonROMANO.Click += new System.EventHandler(this.radioButtonROMANO_Click);
            // 
            // radioButtonZAVOLI
            // 
            this.radioButtonZAVOLI.Location = new System.Drawing.Point(3, 103);
            this.radioButtonZAVOLI.Name = "radioButtonZAVOLI";
            this.radioButtonZAVOLI.Size = new System.Drawing.Size(142, 20);
            this.radioButtonZAVOLI.TabIndex = 5;
            this.radioButtonZAVOLI.Text = "ZAVOLI";
            this.radioButtonZAVOLI.CheckedChanged += new System.EventHandler(this.radioButtonZAVOLI_CheckedChanged);
            this.radioButtonZAVOLI.Click += new System.EventHandler(this.radioButtonZAVOLI_Click);
            // 
            // radioButtonVIKARS
            // 
            this.radioButtonVIKARS.Location = new System.Drawing.Point(3, 123);
            this.radioButtonVIKARS.Name = "radioButtonVIKARS";
            this.radioButtonVIKARS.Size = new System.Drawing.Size(142, 20);
            this.radioButtonVIKARS.TabIndex = 6;
            this.radioButtonVIKARS.Text = "VIKARS";
            this.radioButtonVIKARS.CheckedChanged += new System.EventHandler(this.radioButtonVIKARS_CheckedChanged);
            this.radioButtonVIKARS.Click += new System.EventHandler(this.radioButtonVIKARS_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButtonRAIL3);
            this.panel6.Controls.Add(this.radioButtonRAIL2);
            this.panel6.Controls.Add(this.radioButtonRAIL15);
            this.panel6.Controls.Add(this.radioButtonRAIL1);
            this.panel6.Controls.Add(this.radioButtonMATRIX);
            this.panel6.Controls.Add(this.radioButtonSIGMA3);
            this.panel6.Controls.Add(this.radioButtonHORIZON);
            this.panel6.BackColor = System.Drawing.SystemColors.Window;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(484, 36);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(150, 148);
            this.panel6.TabIndex = 5;
            this.panel6.Visible = false;
            // 
            // radioButtonRAIL3
            // 
            this.radioButtonRAIL3.Location = new System.Drawing.Point(3, 3);
            this.radioButtonRAIL3.Name = "radioButtonRAIL3";
            this.radioButtonRAIL3.Size = new System.Drawing.Size(142, 20);
            this.radioButtonRAIL3.TabIndex = 0;
            this.radioButtonRAIL3.Text = "RAIL 3";
            this.radioButtonRAIL3.CheckedChanged += new System.EventHandler(this.radioButtonRAIL3_CheckedChanged);
            this.radioButtonRAIL3.Click += new System.EventHandler(this.radioButtonRAIL3_Click);
            // 
            // radioButtonRAIL2
            // 
            this.radioButtonRAIL2.Location = new System.Drawing.Point(3, 23);
            this.radioButtonRAIL2.Name = "radioButtonRAIL2";
            this.radioButtonRAIL2.Size = new System.Drawing.Size(142, 20);
            this.radioButtonRAIL2.TabIndex = 1;
            this.radioButtonRAIL2.Text = "RAIL 2";
            this.radioButtonRAIL2.CheckedChanged += new System.EventHandler(this.radioButtonRAIL2_CheckedChanged);
            this.radioButtonRAIL2.Click += new System.EventHandler(this.radioButtonRAIL2_Click);
            // 
            // radioButtonRAIL15
            // 
            this.radioButtonRAIL15.Location = new System.Drawing.Point(3, 43);
            this.radioButtonRAIL15.Name = "radioButtonRAIL15";
            this.radioButtonRAIL15.Size = new System.Drawing.Size(142, 20);
            this.radioButtonRAIL15.TabIndex = 2;
            this.radioButtonRAIL15.Text = "RAIL 1.5";
            this.radioButtonRAIL15.CheckedChanged += new System.EventHandler(this.radioButtonRAIL15_CheckedChanged);
            this.radioButtonRAIL15.Click += new System.EventHandler(this.radioButtonRAIL15_Click);
            // 
            // radioButtonRAIL1
            // 
            this.radioButtonRAIL1.Location = new System.Drawing.Point(3, 63);
            this.radioButtonRAIL1.Name = "radioButtonRAIL1";
            this.radioButtonRAIL1.Size = new System.Drawing.Size(142, 20);
            this.radioButtonRAIL1.TabIndex = 3;
            this.radioButtonRAIL1.Text = "RAIL 1";
            this.radioButtonRAIL1.CheckedChanged += new System.EventHandler(this.radioButtonRAIL1_CheckedChanged);
            this.radioButtonRAIL1.Click += new System.EventHandler(this.radioButtonRAIL1_Click);
            // 
            // radioButtonMATRIX
            // 
            this.radioButtonMATRIX.Location = new System.Drawing.Point(3, 83);
            this.radioButtonMATRIX.Name = "radioButtonMATRIX";
            this.radioButtonMATRIX.Size = new System.Drawing.Size(142, 20);
            this.radioButtonMATRIX.TabIndex = 4;
            this.radioButtonMATRIX.Text = "MATRIX";
            this.radioButtonMATRIX.CheckedChanged += new System.EventHandler(this.radioButtonMATRIX_CheckedChanged);
            this.radioButtonMATRIX.Click += new System.EventHandler(this.radioButtonMATRIX_Click);
            // 
            // radioButtonSIGMA3
            // 
            this.radioButtonSIGMA3.Location = new System.Drawing.Point(3, 103);
            this.radioButtonSIGMA3.Name = "radioButtonSIGMA3";
            this.radioButtonSIGMA3.Size = new System.Drawing.Size(142, 20);
            this.radioButtonSIGMA3.TabIndex = 5;
            this.radioButtonSIGMA3.Text = "SIGMA 3";
            this.radioButtonSIGMA3.CheckedChanged += new System.EventHandler(this.radioButtonSIGMA3_CheckedChanged);
            this.radioButtonSIGMA3.Click += new System.EventHandler(this.radioButtonSIGMA3_Click);
            // 
            // radioButtonHORIZON
            // 
            this.radioButtonHORIZON.Location = new System.Drawing.Point(3, 123);
            this.radioButtonHORIZON.Name = "radioButtonHORIZON";
            this.radioButtonHORIZON.Size = new System.Drawing.Size(142, 20);
            this.radioButtonHORIZON.TabIndex = 6;
            this.radioButtonHORIZON.Text = "HORIZON";
            this.radioButtonHORIZON.CheckedChanged += new System.EventHandler(this.radioButtonHORIZON_CheckedChanged);
            this.radioButtonHORIZON.Click += new System.EventHandler(this.radioButtonHORIZON_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButton15K);
            this.panel7.Controls.Add(this.radioButton47K);
            this.panel7.Controls.Add(this.radioButton10K);
            this.panel7.BackColor = System.Drawing.SystemColors.Window;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(484, 76);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(150, 68);
            this.panel7.TabIndex = 6;
            this.panel7.Visible = false;
            // 
            // radioButton15K
            // 
            this.radioButton15K.Location = new System.Drawing.Point(3, 3);
            this.radioButton15K.Name = "radioButton15K";
            this.radioButton15K.Size = new System.Drawing.Size(142, 20);
            this.radioButton15K.TabIndex = 0;
            this.radioButton15K.Text = "15K";
            this.radioButton15K.CheckedChanged += new System.EventHandler(this.radioButton15K_CheckedChanged);
            this.radioButton15K.Click += new System.EventHandler(this.radioButton15K_Click);
            // 
            // radioButton47K
            // 
            this.radioButton47K.Location = new System.Drawing.Point(3, 23);
            this.radioButton47K.Name = "radioButton47K";
            this.radioButton47K.Size = new System.Drawing.Size(142, 20);
            this.radioButton47K.TabIndex = 1;
            this.radioButton47K.Text = "4K7";
            this.radioButton47K.CheckedChanged += new System.EventHandler(this.radioButton47K_CheckedChanged);
            this.radioButton47K.Click += new System.EventHandler(this.radioButton47K_Click);
            // 
            // radioButton10K
            // 
            this.radioButton10K.Location = new System.Drawing.Point(3, 43);
            this.radioButton10K.Name = "radioButton10K";
            this.radioButton10K.Size = new System.Drawing.Size(142, 20);
            this.radioButton10K.TabIndex = 2;
            this.radioButton10K.Text = "10K";
            this.radioButton10K.CheckedChanged += new System.EventHandler(this.radioButton10K_CheckedChanged);
            this.radioButton10K.Click += new System.EventHandler(this.radioButton10K_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.radioButtonVPS1);
            this.panel9.Controls.Add(this.radioButtonVPS2);
            this.panel9.Controls.Add(this.radioButtonVPS3);
            this.panel9.BackColor = System.Drawing.SystemColors.Window;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new System.Drawing.Point(484, 116);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(150, 68);
            this.panel9.TabIndex = 7;
            this.panel9.Visible = false;
            // 
            // radioButtonVPS1
            // 
            this.radioButtonVPS1.Location = new System.Drawing.Point(3, 3);
            this.radioButtonVPS1.Name = "radioButtonVPS1";
            this.radioButtonVPS1.Size = new System.Drawing.Size(142, 20);
            this.radioButtonVPS1.TabIndex = 0;
            this.radioButtonVPS1.Text = "VPS1";
            this.radioButtonVPS1.CheckedChanged += new System.EventHandler(this.radioButtonVPS1_CheckedChanged);
            this.radioButtonVPS1.Click += new System.EventHandler(this.radioButtonVPS1_Click);
            // 
            // radioButtonVPS2
            // 
            this.radioButtonVPS2.Location = new System.Drawing.Point(3, 23);
            this.radioButtonVPS2.Name = "radioButtonVPS2";
            this.radioButtonVPS2.Size = new System.Drawing.Size(142, 20);
            this.radioButtonVPS2.TabIndex = 1;
            this.radioButtonVPS2.Text = "VPS2";
            this.radioButtonVPS2.CheckedChanged += new System.EventHandler(this.radioButtonVPS2_CheckedChanged);
            this.radioButtonVPS2.Click += new System.EventHandler(this.radioButtonVPS2_Click);
            // 
            // radioButtonVPS3
            // 
            this.radioButtonVPS3.Location = new System.Drawing.Point(3, 43);
            this.radioButtonVPS3.Name = "radioButtonVPS3";
            this.radioButtonVPS3.Size = new System.Drawing.Size(142, 20);
            this.radioButtonVPS3.TabIndex = 2;
            this.radioButtonVPS3.Text = "VPS3";
            this.radioButtonVPS3.CheckedChanged += new System.EventHandler(this.radioButtonVPS3_CheckedChanged);
            this.radioButtonVPS3.Click += new System.EventHandler(this.radioButtonVPS3_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioButtonSL0);
            this.panel8.Controls.Add(this.radioButtonSL1);
            this.panel8.Controls.Add(this.radioButtonSL2);
            this.panel8.Controls.Add(this.radioButtonSL3);
            this.panel8.Controls.Add(this.radioButtonSL4);
            this.panel8.Controls.Add(this.radioButtonSL5);
            this.panel8.Controls.Add(this.radioButtonSL6);
            this.panel8.Controls.Add(this.radioButtonSL7);
            this.panel8.BackColor = System.Drawing.SystemColors.Window;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Location = new System.Drawing.Point(484, 156);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(220, 168);
            this.panel8.TabIndex = 8;
            this.panel8.Visible = false;
            // 
            // radioButtonSL0
            // 
            this.radioButtonSL0.Location = new System.Drawing.Point(3, 3);
            this.radioButtonSL0.Name = "radioButtonSL0";
            this.radioButtonSL0.Size = new System.Drawing.Size(212, 20);
            this.radioButtonSL0.TabIndex = 0;
            this.radioButtonSL0.CheckedChanged += new System.EventHandler(this.radioButtonSL0_CheckedChanged);
            this.radioButtonSL0.Click += new System.EventHandler(this.radioButtonSL0_Click);
            // 
            // radioButtonSL1
            // 
            this.radioButtonSL1.Location = new System.Drawing.Point(3, 23);
            this.radioButtonSL1.Name = "radioButtonSL1";
            this.radioButtonSL1.Size = new System.Drawing.Size(212, 20);
            this.radioButtonSL1.TabIndex = 1;
            this.radioButtonSL1.CheckedChanged += new System.EventHandler(this.radioButtonSL1_CheckedChanged);
            this.radioButtonSL1.Click += new System.EventHandler(this.radioButtonSL1_Click);
            // 
            // radioButtonSL2
            // 
            this.radioButtonSL2.Location = new System.Drawing.Point(3, 43);
            this.radioButtonSL2.Name = "radioButtonSL2";
            this.radioButtonSL2.Size = new System.Drawing.Size(212, 20);
            this.radioButtonSL2.TabIndex = 2;
            this.radioButtonSL2.CheckedChanged += new System.EventHandler(this.radioButtonSL2_CheckedChanged);
            this.radioButtonSL2.Click += new System.EventHandler(this.radioButtonSL2_Click);
            // 
            // radioButtonSL3
            // 
            this.radioButtonSL3.Location = new System.Drawing.Point(3, 63);
            this.radioButtonSL3.Name = "radioButtonSL3";
            this.radioButtonSL3.Size = new System.Drawing.Size(212, 20);
            this.radioButtonSL3.TabIndex = 3;
            this.radioButtonSL3.CheckedChanged += new System.EventHandler(this.radioButtonSL3_CheckedChanged);
            this.radioButtonSL3.Click += new System.EventHandler(this.radioButtonSL3_Click);
            // 
            // radioButtonSL4
            // 
            this.radioButtonSL4.Location = new System.Drawing.Point(3, 83);
            this.radioButtonSL4.Name = "radioButtonSL4";
            this.radioButtonSL4.Size = new System.Drawing.Size(212, 20);
            this.radioButtonSL4.TabIndex = 4;
            this.radioButtonSL4.CheckedChanged += new System.EventHandler(this.radioButtonSL4_CheckedChanged);
            this.radioButtonSL4.Click += new System.EventHandler(this.radioButtonSL4_Click);
            // 
            // radioButtonSL5
            // 
            this.radioButtonSL5.Location = new System.Drawing.Point(3, 103);
            this.radioButtonSL5.Name = "radioButtonSL5";
            this.radioButtonSL5.Size = new System.Drawing.Size(212, 20);
            this.radioButtonSL5.TabIndex = 5;
            this.radioButtonSL5.CheckedChanged += new System.EventHandler(this.radioButtonSL5_CheckedChanged);
            this.radioButtonSL5.Click += new System.EventHandler(this.radioButtonSL5_Click);
            // 
            // radioButtonSL6
            // 
            this.radioButtonSL6.Location = new System.Drawing.Point(3, 123);
            this.radioButtonSL6.Name = "radioButtonSL6";
            this.radioButtonSL6.Size = new System.Drawing.Size(212, 20);
            this.radioButtonSL6.TabIndex = 6;
            this.radioButtonSL6.CheckedChanged += new System.EventHandler(this.radioButtonSL6_CheckedChanged);
            this.radioButtonSL6.Click += new System.EventHandler(this.radioButtonSL6_Click);
            // 
            // radioButtonSL7
            // 
            this.radioButtonSL7.Location = new System.Drawing.Point(3, 143);
            this.radioButtonSL7.Name = "radioButtonSL7";
            this.radioButtonSL7.Size = new System.Drawing.Size(212, 20);
            this.radioButtonSL7.TabIndex = 7;
            this.radioButtonSL7.CheckedChanged += new System.EventHandler(this.radioButtonSL7_CheckedChanged);
            this.radioButtonSL7.Click += new System.EventHandler(this.radioButtonSL7_Click);
            // 
            // comboBoxCylN
            // 
            this.comboBoxCylN.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxCylN.DropDownPanel = this.panel1;
            this.comboBoxCylN.Location = new System.Drawing.Point(162, 10);
            this.comboBoxCylN.Name = "comboBoxCylN";
            this.comboBoxCylN.Size = new System.Drawing.Size(150, 26);
            this.comboBoxCylN.TabIndex = 9;
            this.comboBoxCylN.TextBoxChanged += new DropDownContainer.DDContainer.TextBoxChangedEventHandler(this.comboBoxCylN_TextBoxChanged);
            // 
            // labelBrCyl
            // 
            this.labelBrCyl.Location = new System.Drawing.Point(8, 10);
            this.labelBrCyl.Name = "labelBrCyl";
            this.labelBrCyl.Size = new System.Drawing.Size(150, 26);
            this.labelBrCyl.TabIndex = 10;
            // 
            // comboBoxPowerN
            // 
            this.comboBoxPowerN.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxPowerN.DropDownPanel = this.panel4;
            this.comboBoxPowerN.Location = new System.Drawing.Point(162, 50);
            this.comboBoxPowerN.Name = "comboBoxPowerN";
            this.comboBoxPowerN.Size = new System.Drawing.Size(150, 26);
            this.comboBoxPowerN.TabIndex = 11;
            this.comboBoxPowerN.TextBoxChanged += new DropDownContainer.DDContainer.TextBoxChangedEventHandler(this.comboBoxPowerN_TextBoxChanged);
            // 
            // labelPower
            // 
            this.labelPower.Location = new System.Drawing.Point(8, 50);
            this.labelPower.Name = "labelPower";
            this.labelPower.Size = new System.Drawing.Size(150, 26);
            this.labelPower.TabIndex = 12;
            // 
            // comboBoxFuelTypeN
            // 
            this.comboBoxFuelTypeN.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxFuelTypeN.DropDownPanel = this.panel3;
            this.comboBoxFuelTypeN.Location = new System.Drawing.Point(162, 90);
            this.comboBoxFuelTypeN.Name = "comboBoxFuelTypeN";
            this.comboBoxFuelTypeN.Size = new System.Drawing.Size(150, 26);
            this.comboBoxFuelTypeN.TabIndex = 13;
            this.comboBoxFuelTypeN.TextBoxChanged += new DropDownContainer.DDContainer.TextBoxChangedEventHandler(this.comboBoxFuelTypeN_TextBoxChanged);
            // 
            // labelFuelType
            // 
            this.labelFuelType.Location = new System.Drawing.Point(8, 90);
            this.labelFuelType.Name = "labelFuelType";
            this.labelFuelType.Size = new System.Drawing.Size(150, 26);
            this.labelFuelType.TabIndex = 14;
            // 
            // comboBoxLambdaTypeN
            // 
            this.comboBoxLambdaTypeN.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxLambdaTypeN.DropDownPanel = this.panel2;
            this.comboBoxLambdaTypeN.Location = new System.Drawing.Point(162, 130);
            this.comboBoxLambdaTypeN.Name = "comboBoxLambdaTypeN";
            this.comboBoxLambdaTypeN.Size = new System.Drawing.Size(150, 26);
            this.comboBoxLambdaTypeN.TabIndex = 15;
            this.comboBoxLambdaTypeN.TextBoxChanged += new DropDownContainer.DDContainer.TextBoxChangedEventHandler(this.comboBoxLambdaTypeN_TextBoxChanged);
            // 
            // labelLambdaType
            // 
            this.labelLambdaType.Location = new System.Drawing.Point(8, 130);
            this.labelLambdaType.Name = "labelLambdaType";
            this.labelLambdaType.Size = new System.Drawing.Size(150, 26);
            this.labelLambdaType.TabIndex = 16;
            // 
            // comboBoxReducerN
            // 
            this.comboBoxReducerN.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxReducerN.DropDownPanel = this.panel5;
            this.comboBoxReducerN.Location = new System.Drawing.Point(162, 170);
            this.comboBoxReducerN.Name = "comboBoxReducerN";
            this.comboBoxReducerN.Size = new System.Drawing.Size(150, 26);
            this.comboBoxReducerN.TabIndex = 17;
            this.comboBoxReducerN.TextBoxChanged += new DropDownContainer.DDContainer.TextBoxChangedEventHandler(this.comboBoxReducerN_TextBoxChanged);
            // 
            // labelReducer
            // 
            this.labelReducer.Location = new System.Drawing.Point(8, 170);
            this.labelReducer.Name = "labelReducer";
            this.labelReducer.Size = new System.Drawing.Size(150, 26);
            this.labelReducer.TabIndex = 18;
            // 
            // comboBoxRailN
            // 
            this.comboBoxRailN.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxRailN.DropDownPanel = this.panel6;
            this.comboBoxRailN.Location = new System.Drawing.Point(484, 10);
            this.comboBoxRailN.Name = "comboBoxRailN";
            this.comboBoxRailN.Size = new System.Drawing.Size(150, 26);
            this.comboBoxRailN.TabIndex = 19;
            this.comboBoxRailN.TextBoxChanged += new DropDownContainer.DDContainer.TextBoxChangedEventHandler(this.comboBoxRailN_TextBoxChanged);
            // 
            // labelRail
            // 
            this.labelRail.Location = new System.Drawing.Point(330, 10);
            this.labelRail.Name = "labelRail";
            this.labelRail.Size = new System.Drawing.Size(150, 26);
            this.labelRail.TabIndex = 20;
            // 
            // comboBoxTempSN
            // 
            this.comboBoxTempSN.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxTempSN.DropDownPanel = this.panel7;
            this.comboBoxTempSN.Location = new System.Drawing.Point(484, 50);
            this.comboBoxTempSN.Name = "comboBoxTempSN";
            this.comboBoxTempSN.Size = new System.Drawing.Size(150, 26);
            this.comboBoxTempSN.TabIndex = 21;
            this.comboBoxTempSN.TextBoxChanged += new DropDownContainer.DDContainer.TextBoxChangedEventHandler(this.comboBoxTempSN_TextBoxChanged);
            // 
            // labelTempSens
            // 
            this.labelTempSens.Location = new System.Drawing.Point(330, 50);
            this.labelTempSens.Name = "labelTempSens";
            this.labelTempSens.Size = new System.Drawing.Size(150, 26);
            this.labelTempSens.TabIndex = 22;
            // 
            // comboBoxPressureSensor
            // 
            this.comboBoxPressureSensor.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxPressureSensor.DropDownPanel = this.panel9;
            this.comboBoxPressureSensor.Location = new System.Drawing.Point(484, 90);
            this.comboBoxPressureSensor.Name = "comboBoxPressureSensor";
            this.comboBoxPressureSensor.Size = new System.Drawing.Size(150, 26);
            this.comboBoxPressureSensor.TabIndex = 23;
            this.comboBoxPressureSensor.TextBoxChanged += new DropDownContainer.DDContainer.TextBoxChangedEventHandler(this.comboBoxPressureSensor_TextBoxChanged);
            // 
            // labelPressureSensor
            // 
            this.labelPressureSensor.Location = new System.Drawing.Point(330, 90);
            this.labelPressureSensor.Name = "labelPressureSensor";
            this.labelPressureSensor.Size = new System.Drawing.Size(150, 26);
            this.labelPressureSensor.TabIndex = 24;
            // 
            // comboBoxSensorLevelN
            // 
            this.comboBoxSensorLevelN.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxSensorLevelN.DropDownPanel = this.panel8;
            this.comboBoxSensorLevelN.Location = new System.Drawing.Point(484, 130);
            this.comboBoxSensorLevelN.Name = "comboBoxSensorLevelN";
            this.comboBoxSensorLevelN.Size = new System.Drawing.Size(150, 26);
            this.comboBoxSensorLevelN.TabIndex = 25;
            this.comboBoxSensorLevelN.TextBoxChanged += new DropDownContainer.DDContainer.TextBoxChangedEventHandler(this.comboBoxSensorLevelN_TextBoxChanged);
            // 
            // labelSensorLevel
            // 
            this.labelSensorLevel.Location = new System.Drawing.Point(330, 130);
            this.labelSensorLevel.Name = "labelSensorLevel";
            this.labelSensorLevel.Size = new System.Drawing.Size(150, 26);
            this.labelSensorLevel.TabIndex = 26;
            // 
            // checkBoxRPM2
            // 
            this.checkBoxRPM2.Location = new System.Drawing.Point(660, 12);
            this.checkBoxRPM2.Name = "checkBoxRPM2";
            this.checkBoxRPM2.Size = new System.Drawing.Size(120, 24);
            this.checkBoxRPM2.TabIndex = 27;
            this.checkBoxRPM2.Text = "RPM/2";
            this.checkBoxRPM2.CheckedChanged += new System.EventHandler(this.checkBoxRPM2_CheckedChanged);
            // 
            // checkBoxFG
            // 
            this.checkBoxFG.Location = new System.Drawing.Point(790, 12);
            this.checkBoxFG.Name = "checkBoxFG";
            this.checkBoxFG.Size = new System.Drawing.Size(190, 24);
            this.checkBoxFG.TabIndex = 28;
            this.checkBoxFG.Text = "Full Group";
            this.checkBoxFG.Visible = false;
            this.checkBoxFG.CheckedChanged += new System.EventHandler(this.checkBoxFG_CheckedChanged);
            // 
            // ButtonNozzlesCalc
            // 
            this.ButtonNozzlesCalc.Location = new System.Drawing.Point(660, 50);
            this.ButtonNozzlesCalc.Name = "ButtonNozzlesCalc";
            this.ButtonNozzlesCalc.Size = new System.Drawing.Size(220, 36);
            this.ButtonNozzlesCalc.TabIndex = 29;
            this.ButtonNozzlesCalc.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonNozzlesCalc_ClickButtonArea);
            // 
            // buttonPressTypeN
            // 
            this.buttonPressTypeN.Location = new System.Drawing.Point(660, 94);
            this.buttonPressTypeN.Name = "buttonPressTypeN";
            this.buttonPressTypeN.Size = new System.Drawing.Size(220, 36);
            this.buttonPressTypeN.TabIndex = 30;
            this.buttonPressTypeN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonPressTypeN_ClickButtonArea);
            // 
            // groupBoxSLDelay
            // 
            this.groupBoxSLDelay.Controls.Add(this.trackBarSLDelay);
            this.groupBoxSLDelay.Controls.Add(this.labelSLDelay);
            this.groupBoxSLDelay.Location = new System.Drawing.Point(660, 140);
            this.groupBoxSLDelay.Name = "groupBoxSLDelay";
            this.groupBoxSLDelay.Size = new System.Drawing.Size(320, 80);
            this.groupBoxSLDelay.TabIndex = 31;
            this.groupBoxSLDelay.TabStop = false;
            this.groupBoxSLDelay.Visible = false;
            // 
            // trackBarSLDelay
            // 
            this.trackBarSLDelay.Location = new System.Drawing.Point(8, 22);
            this.trackBarSLDelay.MaxValue = 6;
            this.trackBarSLDelay.MinValue = 1;
            this.trackBarSLDelay.Value = 1;
            this.trackBarSLDelay.Name = "trackBarSLDelay";
            this.trackBarSLDelay.Size = new System.Drawing.Size(200, 45);
            this.trackBarSLDelay.TabIndex = 0;
            this.trackBarSLDelay.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarSLDelay_ValueChanged);
            // 
            // labelSLDelay
            // 
            this.labelSLDelay.Location = new System.Drawing.Point(214, 35);
            this.labelSLDelay.Name = "labelSLDelay";
            this.labelSLDelay.Size = new System.Drawing.Size(96, 20);
            this.labelSLDelay.TabIndex = 1;
            this.labelSLDelay.Text = "1 sec";
            // 
            // groupBoxUsingCable
            // 
            this.groupBoxUsingCable.Controls.Add(this.cButtonUsingCable);
            this.groupBoxUsingCable.Location = new System.Drawing.Point(660, 230);
            this.groupBoxUsingCable.Name = "groupBoxUsingCable";
            this.groupBoxUsingCable.Size = new System.Drawing.Size(320, 70);
            this.groupBoxUsingCable.TabIndex = 32;
            this.groupBoxUsingCable.TabStop = false;
            this.groupBoxUsingCable.Visible = false;
            // 
            // cButtonUsingCable
            // 
            this.cButtonUsingCable.Location = new System.Drawing.Point(10, 22);
            this.cButtonUsingCable.Name = "cButtonUsingCable";
            this.cButtonUsingCable.Size = new System.Drawing.Size(300, 36);
            this.cButtonUsingCable.TabIndex = 0;
            this.cButtonUsingCable.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.cButtonUsingCable_ClickButtonArea);
            // 
            // groupBoxLevelReferences
            // 
            this.groupBoxLevelReferences.Controls.Add(this.labelReserve);
            this.groupBoxLevelReferences.Controls.Add(this.trackBarReserveN);
            this.groupBoxLevelReferences.Controls.Add(this.labelReserveShow);
            this.groupBoxLevelReferences.Controls.Add(this.labelOneFour);
            this.groupBoxLevelReferences.Controls.Add(this.trackBarOneFourN);
            this.groupBoxLevelReferences.Controls.Add(this.labelOneFourShow);
            this.groupBoxLevelReferences.Controls.Add(this.labelTwoFour);
            this.groupBoxLevelReferences.Controls.Add(this.trackBarTwoFourN);
            this.groupBoxLevelReferences.Controls.Add(this.labelTwoFourShow);
            this.groupBoxLevelReferences.Controls.Add(this.labelThreeFour);
            this.groupBoxLevelReferences.Controls.Add(this.trackBarThreeFourN);
            this.groupBoxLevelReferences.Controls.Add(this.labelThreeFourShow);
            this.groupBoxLevelReferences.Controls.Add(this.labelCurrentLevel);
            this.groupBoxLevelReferences.Controls.Add(this.labelCurrentLevelShow);
            this.groupBoxLevelReferences.Location = new System.Drawing.Point(8, 215);
            this.groupBoxLevelReferences.Name = "groupBoxLevelReferences";
            this.groupBoxLevelReferences.Size = new System.Drawing.Size(640, 248);
            this.groupBoxLevelReferences.TabIndex = 33;
            this.groupBoxLevelReferences.TabStop = false;
            this.groupBoxLevelReferences.Visible = false;
            // 
            // labelReserve
            // 
            this.labelReserve.Location = new System.Drawing.Point(10, 34);
            this.labelReserve.Name = "labelReserve";
            this.labelReserve.Size = new System.Drawing.Size(120, 20);
            this.labelReserve.TabIndex = 0;
            // 
            // trackBarReserveN
            // 
            this.trackBarReserveN.Location = new System.Drawing.Point(135, 22);
            this.trackBarReserveN.MaxValue = 255;
            this.trackBarReserveN.MinValue = 0;
            this.trackBarReserveN.Value = 0;
            this.trackBarReserveN.Name = "trackBarReserveN";
            this.trackBarReserveN.Size = new System.Drawing.Size(380, 45);
            this.trackBarReserveN.TabIndex = 1;
            this.trackBarReserveN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarReserveN_ValueChanged);
            // 
            // labelReserveShow
            // 
            this.labelReserveShow.Location = new System.Drawing.Point(525, 34);
            this.labelReserveShow.Name = "labelReserveShow";
            this.labelReserveShow.Size = new System.Drawing.Size(100, 20);
            this.labelReserveShow.TabIndex = 2;
            this.labelReserveShow.Text = "-";
            // 
            // labelOneFour
            // 
            this.labelOneFour.Location = new System.Drawing.Point(10, 82);
            this.labelOneFour.Name = "labelOneFour";
            this.labelOneFour.Size = new System.Drawing.Size(120, 20);
            this.labelOneFour.TabIndex = 3;
            this.labelOneFour.Text = "1/4";
            // 
            // trackBarOneFourN
            // 
            this.trackBarOneFourN.Location = new System.Drawing.Point(135, 70);
            this.trackBarOneFourN.MaxValue = 255;
            this.trackBarOneFourN.MinValue = 0;
            this.trackBarOneFourN.Value = 0;
            this.trackBarOneFourN.Name = "trackBarOneFourN";
            this.trackBarOneFourN.Size = new System.Drawing.Size(380, 45);
            this.trackBarOneFourN.TabIndex = 4;
            this.trackBarOneFourN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarOneFourN_ValueChanged);
            // 
            // labelOneFourShow
            // 
            this.labelOneFourShow.Location = new System.Drawing.Point(525, 82);
            this.labelOneFourShow.Name = "labelOneFourShow";
            this.labelOneFourShow.Size = new System.Drawing.Size(100, 20);
            this.labelOneFourShow.TabIndex = 5;
            this.labelOneFourShow.Text = "-";
            // 
            // labelTwoFour
            // 
            this.labelTwoFour.Location = new System.Drawing.Point(10, 130);
            this.labelTwoFour.Name = "labelTwoFour";
            this.labelTwoFour.Size = new System.Drawing.Size(120, 20);
            this.labelTwoFour.TabIndex = 6;
            this.labelTwoFour.Text = "2/4";
            // 
            // trackBarTwoFourN
            // 
            this.trackBarTwoFourN.Location = new System.Drawing.Point(135, 118);
            this.trackBarTwoFourN.MaxValue = 255;
            this.trackBarTwoFourN.MinValue = 0;
            this.trackBarTwoFourN.Value = 0;
            this.trackBarTwoFourN.Name = "trackBarTwoFourN";
            this.trackBarTwoFourN.Size = new System.Drawing.Size(380, 45);
            this.trackBarTwoFourN.TabIndex = 7;
            this.trackBarTwoFourN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarTwoFourN_ValueChanged);
            // 
            // labelTwoFourShow
            // 
            this.labelTwoFourShow.Location = new System.Drawing.Point(525, 130);
            this.labelTwoFourShow.Name = "labelTwoFourShow";
            this.labelTwoFourShow.Size = new System.Drawing.Size(100, 20);
            this.labelTwoFourShow.TabIndex = 8;
            this.labelTwoFourShow.Text = "-";
            // 
            // labelThreeFour
            // 
            this.labelThreeFour.Location = new System.Drawing.Point(10, 178);
            this.labelThreeFour.Name = "labelThreeFour";
            this.labelThreeFour.Size = new System.Drawing.Size(120, 20);
            this.labelThreeFour.TabIndex = 9;
            this.labelThreeFour.Text = "3/4";
            // 
            // trackBarThreeFourN
            // 
            this.trackBarThreeFourN.Location = new System.Drawing.Point(135, 166);
            this.trackBarThreeFourN.MaxValue = 255;
            this.trackBarThreeFourN.MinValue = 0;
            this.trackBarThreeFourN.Value = 0;
            this.trackBarThreeFourN.Name = "trackBarThreeFourN";
            this.trackBarThreeFourN.Size = new System.Drawing.Size(380, 45);
            this.trackBarThreeFourN.TabIndex = 10;
            this.trackBarThreeFourN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarThreeFourN_ValueChanged);
            // 
            // labelThreeFourShow
            // 
            this.labelThreeFourShow.Location = new System.Drawing.Point(525, 178);
            this.labelThreeFourShow.Name = "labelThreeFourShow";
            this.labelThreeFourShow.Size = new System.Drawing.Size(100, 20);
            this.labelThreeFourShow.TabIndex = 11;
            this.labelThreeFourShow.Text = "-";
            // 
            // labelCurrentLevel
            // 
            this.labelCurrentLevel.Location = new System.Drawing.Point(10, 218);
            this.labelCurrentLevel.Name = "labelCurrentLevel";
            this.labelCurrentLevel.Size = new System.Drawing.Size(120, 20);
            this.labelCurrentLevel.TabIndex = 12;
            // 
            // labelCurrentLevelShow
            // 
            this.labelCurrentLevelShow.Location = new System.Drawing.Point(135, 218);
            this.labelCurrentLevelShow.Name = "labelCurrentLevelShow";
            this.labelCurrentLevelShow.Size = new System.Drawing.Size(100, 20);
            this.labelCurrentLevelShow.TabIndex = 13;
            this.labelCurrentLevelShow.Text = "-";
            // 
            // tabPageSwitchover
            // 
            this.tabPageSwitchover.Controls.Add(this.groupBoxTempSwitch);
            this.tabPageSwitchover.Controls.Add(this.groupBoxPressSwitch);
            this.tabPageSwitchover.Controls.Add(this.groupBoxDcold);
            this.tabPageSwitchover.Controls.Add(this.groupBoxDwarm);
            this.tabPageSwitchover.Controls.Add(this.groupBoxRPMGtoP);
            this.tabPageSwitchover.Controls.Add(this.groupBoxRPMPtoG);
            this.tabPageSwitchover.Controls.Add(this.groupBoxRPMGtoPIdle);
            this.tabPageSwitchover.Controls.Add(this.groupBoxTimeCyl);
            this.tabPageSwitchover.Controls.Add(this.groupBoxMinGASTime);
            this.tabPageSwitchover.Controls.Add(this.groupBoxIgnGAS);
            this.tabPageSwitchover.Location = new System.Drawing.Point(4, 22);
            this.tabPageSwitchover.Name = "tabPageSwitchover";
            this.tabPageSwitchover.Size = new System.Drawing.Size(998, 520);
            this.tabPageSwitchover.TabIndex = 1;
            // 
            // groupBoxTempSwitch
            // 
            this.groupBoxTempSwitch.Controls.Add(this.trackBarTempSwitchN);
            this.groupBoxTempSwitch.Controls.Add(this.GlabelTempPr);
            this.groupBoxTempSwitch.Location = new System.Drawing.Point(8, 8);
            this.groupBoxTempSwitch.Name = "groupBoxTempSwitch";
            this.groupBoxTempSwitch.Size = new System.Drawing.Size(240, 96);
            this.groupBoxTempSwitch.TabIndex = 0;
            this.groupBoxTempSwitch.TabStop = false;
            // 
            // trackBarTempSwitchN
            // 
            this.trackBarTempSwitchN.Location = new System.Drawing.Point(8, 24);
            this.trackBarTempSwitchN.MaxValue = 100;
            this.trackBarTempSwitchN.MinValue = 0;
            this.trackBarTempSwitchN.Value = 40;
            this.trackBarTempSwitchN.Name = "trackBarTempSwitchN";
            this.trackBarTempSwitchN.Size = new System.Drawing.Size(150, 45);
            this.trackBarTempSwitchN.TabIndex = 0;
            this.trackBarTempSwitchN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarTempSwitchN_ValueChanged);
            // 
            // GlabelTempPr
            // 
            this.GlabelTempPr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelTempPr.Location = new System.Drawing.Point(162, 30);
            this.GlabelTempPr.Name = "GlabelTempPr";
            this.GlabelTempPr.Size = new System.Drawing.Size(70, 30);
            this.GlabelTempPr.TabIndex = 1;
            this.GlabelTempPr.Text = "40°C";
            // 
            // groupBoxPressSwitch
            // 
            this.groupBoxPressSwitch.Controls.Add(this.trackBarPressSwitchN);
            this.groupBoxPressSwitch.Controls.Add(this.GlabelPressPr);
            this.groupBoxPressSwitch.Location = new System.Drawing.Point(254, 8);
            this.groupBoxPressSwitch.Name = "groupBoxPressSwitch";
            this.groupBoxPressSwitch.Size = new System.Drawing.Size(240, 96);
            this.groupBoxPressSwitch.TabIndex = 1;
            this.groupBoxPressSwitch.TabStop = false;
            // 
            // trackBarPressSwitchN
            // 
            this.trackBarPressSwitchN.Location = new System.Drawing.Point(8, 24);
            this.trackBarPressSwitchN.MaxValue = 127;
            this.trackBarPressSwitchN.MinValue = 1;
            this.trackBarPressSwitchN.Value = 40;
            this.trackBarPressSwitchN.Name = "trackBarPressSwitchN";
            this.trackBarPressSwitchN.Size = new System.Drawing.Size(150, 45);
            this.trackBarPressSwitchN.TabIndex = 0;
            this.trackBarPressSwitchN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarPressSwitchN_ValueChanged);
            // 
            // GlabelPressPr
            // 
            this.GlabelPressPr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelPressPr.Location = new System.Drawing.Point(162, 30);
            this.GlabelPressPr.Name = "GlabelPressPr";
            this.GlabelPressPr.Size = new System.Drawing.Size(70, 30);
            this.GlabelPressPr.TabIndex = 1;
            this.GlabelPressPr.Text = "0.47 bar";
            // 
            // groupBoxDcold
            // 
            this.groupBoxDcold.Controls.Add(this.trackBarDcoldN);
            this.groupBoxDcold.Controls.Add(this.GlabelDcold);
            this.groupBoxDcold.Location = new System.Drawing.Point(500, 8);
            this.groupBoxDcold.Name = "groupBoxDcold";
            this.groupBoxDcold.Size = new System.Drawing.Size(240, 96);
            this.groupBoxDcold.TabIndex = 2;
            this.groupBoxDcold.TabStop = false;
            // 
            // trackBarDcoldN
            // 
            this.trackBarDcoldN.Location = new System.Drawing.Point(8, 24);
            this.trackBarDcoldN.MaxValue = 100;
            this.trackBarDcoldN.MinValue = 1;
            this.trackBarDcoldN.Value = 5;
            this.trackBarDcoldN.Name = "trackBarDcoldN";
            this.trackBarDcoldN.Size = new System.Drawing.Size(150, 45);
            this.trackBarDcoldN.TabIndex = 0;
            this.trackBarDcoldN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarDcoldN_ValueChanged);
            // 
            // GlabelDcold
            // 
            this.GlabelDcold.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelDcold.Location = new System.Drawing.Point(162, 30);
            this.GlabelDcold.Name = "GlabelDcold";
            this.GlabelDcold.Size = new System.Drawing.Size(70, 30);
            this.GlabelDcold.TabIndex = 1;
            this.GlabelDcold.Text = "5 sec";
            // 
            // groupBoxDwarm
            // 
            this.groupBoxDwarm.Controls.Add(this.trackBarDwarmN);
            this.groupBoxDwarm.Controls.Add(this.GlabelDwarm);
            this.groupBoxDwarm.Location = new System.Drawing.Point(746, 8);
            this.groupBoxDwarm.Name = "groupBoxDwarm";
            this.groupBoxDwarm.Size = new System.Drawing.Size(240, 96);
            this.groupBoxDwarm.TabIndex = 3;
            this.groupBoxDwarm.TabStop = false;
            // 
            // trackBarDwarmN
            // 
            this.trackBarDwarmN.Location = new System.Drawing.Point(8, 24);
            this.trackBarDwarmN.MaxValue = 100;
            this.trackBarDwarmN.MinValue = 1;
            this.trackBarDwarmN.Value = 2;
            this.trackBarDwarmN.Name = "trackBarDwarmN";
            this.trackBarDwarmN.Size = new System.Drawing.Size(150, 45);
            this.trackBarDwarmN.TabIndex = 0;
            this.trackBarDwarmN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarDwarmN_ValueChanged);
            // 
            // GlabelDwarm
            // 
            this.GlabelDwarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelDwarm.Location = new System.Drawing.Point(162, 30);
            this.GlabelDwarm.Name = "GlabelDwarm";
            this.GlabelDwarm.Size = new System.Drawing.Size(70, 30);
            this.GlabelDwarm.TabIndex = 1;
            this.GlabelDwarm.Text = "2 sec";
            // 
            // groupBoxRPMGtoP
            // 
            this.groupBoxRPMGtoP.Controls.Add(this.trackBarRPMGtoPN);
            this.groupBoxRPMGtoP.Controls.Add(this.GlabelRPMGtoP);
            this.groupBoxRPMGtoP.Location = new System.Drawing.Point(8, 112);
            this.groupBoxRPMGtoP.Name = "groupBoxRPMGtoP";
            this.groupBoxRPMGtoP.Size = new System.Drawing.Size(240, 96);
            this.groupBoxRPMGtoP.TabIndex = 4;
            this.groupBoxRPMGtoP.TabStop = false;
            this.groupBoxRPMGtoP.Visible = false;
            // 
            // trackBarRPMGtoPN
            // 
            this.trackBarRPMGtoPN.Location = new System.Drawing.Point(8, 24);
            this.trackBarRPMGtoPN.MaxValue = 81;
            this.trackBarRPMGtoPN.MinValue = 20;
            this.trackBarRPMGtoPN.Value = 81;
            this.trackBarRPMGtoPN.Name = "trackBarRPMGtoPN";
            this.trackBarRPMGtoPN.Size = new System.Drawing.Size(150, 45);
            this.trackBarRPMGtoPN.TabIndex = 0;
            this.trackBarRPMGtoPN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarRPMGtoPN_ValueChanged);
            // 
            // GlabelRPMGtoP
            // 
            this.GlabelRPMGtoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelRPMGtoP.Location = new System.Drawing.Point(162, 30);
            this.GlabelRPMGtoP.Name = "GlabelRPMGtoP";
            this.GlabelRPMGtoP.Size = new System.Drawing.Size(70, 30);
            this.GlabelRPMGtoP.TabIndex = 1;
            this.GlabelRPMGtoP.Text = "-";
            // 
            // groupBoxRPMPtoG
            // 
            this.groupBoxRPMPtoG.Controls.Add(this.trackBarRPMPtoGN);
            this.groupBoxRPMPtoG.Controls.Add(this.GlabelRPMPtoG);
            this.groupBoxRPMPtoG.Location = new System.Drawing.Point(254, 112);
            this.groupBoxRPMPtoG.Name = "groupBoxRPMPtoG";
            this.groupBoxRPMPtoG.Size = new System.Drawing.Size(240, 96);
            this.groupBoxRPMPtoG.TabIndex = 5;
            this.groupBoxRPMPtoG.TabStop = false;
            this.groupBoxRPMPtoG.Visible = false;
            // 
            // trackBarRPMPtoGN
            // 
            this.trackBarRPMPtoGN.Location = new System.Drawing.Point(8, 24);
            this.trackBarRPMPtoGN.MaxValue = 31;
            this.trackBarRPMPtoGN.MinValue = 10;
            this.trackBarRPMPtoGN.Value = 31;
            this.trackBarRPMPtoGN.Name = "trackBarRPMPtoGN";
            this.trackBarRPMPtoGN.Size = new System.Drawing.Size(150, 45);
            this.trackBarRPMPtoGN.TabIndex = 0;
            this.trackBarRPMPtoGN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarRPMPtoGN_ValueChanged);
            // 
            // GlabelRPMPtoG
            // 
            this.GlabelRPMPtoG.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelRPMPtoG.Location = new System.Drawing.Point(162, 30);
            this.GlabelRPMPtoG.Name = "GlabelRPMPtoG";
            this.GlabelRPMPtoG.Size = new System.Drawing.Size(70, 30);
            this.GlabelRPMPtoG.TabIndex = 1;
            this.GlabelRPMPtoG.Text = "-";
            // 
            // groupBoxRPMGtoPIdle
            // 
            this.groupBoxRPMGtoPIdle.Controls.Add(this.trackBarRPMGtoPIdleN);
            this.groupBoxRPMGtoPIdle.Controls.Add(this.GlabelRPMGtoPIdle);
            this.groupBoxRPMGtoPIdle.Location = new System.Drawing.Point(500, 112);
            this.groupBoxRPMGtoPIdle.Name = "groupBoxRPMGtoPIdle";
            this.groupBoxRPMGtoPIdle.Size = new System.Drawing.Size(240, 96);
            this.groupBoxRPMGtoPIdle.TabIndex = 6;
            this.groupBoxRPMGtoPIdle.TabStop = false;
            this.groupBoxRPMGtoPIdle.Visible = false;
            // 
            // trackBarRPMGtoPIdleN
            // 
            this.trackBarRPMGtoPIdleN.Location = new System.Drawing.Point(8, 24);
            this.trackBarRPMGtoPIdleN.MaxValue = 16;
            this.trackBarRPMGtoPIdleN.MinValue = 5;
            this.trackBarRPMGtoPIdleN.Value = 16;
            this.trackBarRPMGtoPIdleN.Name = "trackBarRPMGtoPIdleN";
            this.trackBarRPMGtoPIdleN.Size = new System.Drawing.Size(150, 45);
            this.trackBarRPMGtoPIdleN.TabIndex = 0;
            this.trackBarRPMGtoPIdleN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarRPMGtoPIdleN_ValueChanged);
            // 
            // GlabelRPMGtoPIdle
            // 
            this.GlabelRPMGtoPIdle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelRPMGtoPIdle.Location = new System.Drawing.Point(162, 30);
            this.GlabelRPMGtoPIdle.Name = "GlabelRPMGtoPIdle";
            this.GlabelRPMGtoPIdle.Size = new System.Drawing.Size(70, 30);
            this.GlabelRPMGtoPIdle.TabIndex = 1;
            this.GlabelRPMGtoPIdle.Text = "-";
            // 
            // groupBoxTimeCyl
            // 
            this.groupBoxTimeCyl.Controls.Add(this.trackBarTimeCylN);
            this.groupBoxTimeCyl.Controls.Add(this.GlabelTimeCyl);
            this.groupBoxTimeCyl.Location = new System.Drawing.Point(746, 112);
            this.groupBoxTimeCyl.Name = "groupBoxTimeCyl";
            this.groupBoxTimeCyl.Size = new System.Drawing.Size(240, 96);
            this.groupBoxTimeCyl.TabIndex = 7;
            this.groupBoxTimeCyl.TabStop = false;
            this.groupBoxTimeCyl.Visible = false;
            // 
            // trackBarTimeCylN
            // 
            this.trackBarTimeCylN.Location = new System.Drawing.Point(8, 24);
            this.trackBarTimeCylN.MaxValue = 21;
            this.trackBarTimeCylN.MinValue = 1;
            this.trackBarTimeCylN.Value = 3;
            this.trackBarTimeCylN.Name = "trackBarTimeCylN";
            this.trackBarTimeCylN.Size = new System.Drawing.Size(150, 45);
            this.trackBarTimeCylN.TabIndex = 0;
            this.trackBarTimeCylN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarTimeCylN_ValueChanged);
            // 
            // GlabelTimeCyl
            // 
            this.GlabelTimeCyl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelTimeCyl.Location = new System.Drawing.Point(162, 30);
            this.GlabelTimeCyl.Name = "GlabelTimeCyl";
            this.GlabelTimeCyl.Size = new System.Drawing.Size(70, 30);
            this.GlabelTimeCyl.TabIndex = 1;
            this.GlabelTimeCyl.Text = "3 sec";
            // 
            // groupBoxMinGASTime
            // 
            this.groupBoxMinGASTime.Controls.Add(this.trackBarMinGASTimeN);
            this.groupBoxMinGASTime.Controls.Add(this.GlabelMinGASTime);
            this.groupBoxMinGASTime.Location = new System.Drawing.Point(8, 216);
            this.groupBoxMinGASTime.Name = "groupBoxMinGASTime";
            this.groupBoxMinGASTime.Size = new System.Drawing.Size(240, 96);
            this.groupBoxMinGASTime.TabIndex = 8;
            this.groupBoxMinGASTime.TabStop = false;
            this.groupBoxMinGASTime.Visible = false;
            // 
            // trackBarMinGASTimeN
            // 
            this.trackBarMinGASTimeN.Location = new System.Drawing.Point(8, 24);
            this.trackBarMinGASTimeN.MaxValue = 100;
            this.trackBarMinGASTimeN.MinValue = 0;
            this.trackBarMinGASTimeN.Value = 0;
            this.trackBarMinGASTimeN.Name = "trackBarMinGASTimeN";
            this.trackBarMinGASTimeN.Size = new System.Drawing.Size(150, 45);
            this.trackBarMinGASTimeN.TabIndex = 0;
            this.trackBarMinGASTimeN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarMinGASTimeN_ValueChanged);
            // 
            // GlabelMinGASTime
            // 
            this.GlabelMinGASTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelMinGASTime.Location = new System.Drawing.Point(162, 30);
            this.GlabelMinGASTime.Name = "GlabelMinGASTime";
            this.GlabelMinGASTime.Size = new System.Drawing.Size(70, 30);
            this.GlabelMinGASTime.TabIndex = 1;
            this.GlabelMinGASTime.Text = "-";
            // 
            // groupBoxIgnGAS
            // 
            this.groupBoxIgnGAS.Controls.Add(this.trackBarIgnGASN);
            this.groupBoxIgnGAS.Controls.Add(this.GlabelIgnGAS);
            this.groupBoxIgnGAS.Location = new System.Drawing.Point(254, 216);
            this.groupBoxIgnGAS.Name = "groupBoxIgnGAS";
            this.groupBoxIgnGAS.Size = new System.Drawing.Size(240, 96);
            this.groupBoxIgnGAS.TabIndex = 9;
            this.groupBoxIgnGAS.TabStop = false;
            this.groupBoxIgnGAS.Visible = false;
            // 
            // trackBarIgnGASN
            // 
            this.trackBarIgnGASN.Location = new System.Drawing.Point(8, 24);
            this.trackBarIgnGASN.MaxValue = 60;
            this.trackBarIgnGASN.MinValue = 0;
            this.trackBarIgnGASN.Value = 60;
            this.trackBarIgnGASN.Name = "trackBarIgnGASN";
            this.trackBarIgnGASN.Size = new System.Drawing.Size(150, 45);
            this.trackBarIgnGASN.TabIndex = 0;
            this.trackBarIgnGASN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarIgnGASN_ValueChanged);
            // 
            // GlabelIgnGAS
            // 
            this.GlabelIgnGAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelIgnGAS.Location = new System.Drawing.Point(162, 30);
            this.GlabelIgnGAS.Name = "GlabelIgnGAS";
            this.GlabelIgnGAS.Size = new System.Drawing.Size(70, 30);
            this.GlabelIgnGAS.TabIndex = 1;
            this.GlabelIgnGAS.Text = "-";
            // 
            // tabPageAT
            // 
            this.tabPageAT.Controls.Add(this.groupBoxDrivingMode1);
            this.tabPageAT.Controls.Add(this.buttonSAutoTuningN);
            this.tabPageAT.Controls.Add(this.buttonATNextN);
            this.tabPageAT.Controls.Add(this.buttonSave2N);
            this.tabPageAT.Controls.Add(this.labelKoef2);
            this.tabPageAT.Controls.Add(this.labelKoef);
            this.tabPageAT.Controls.Add(this.labelMaxPetrolTime);
            this.tabPageAT.Controls.Add(this.checkBoxHandTune);
            this.tabPageAT.Controls.Add(this.trackBarKoefN);
            this.tabPageAT.Controls.Add(this.labelPTonP);
            this.tabPageAT.Controls.Add(this.labelOldPetrol);
            this.tabPageAT.Controls.Add(this.labelPTonG);
            this.tabPageAT.Controls.Add(this.labelNewPetrol);
            this.tabPageAT.Controls.Add(this.labelMinPT);
            this.tabPageAT.Controls.Add(this.numericUpDownMinPT);
            this.tabPageAT.Controls.Add(this.labelMaxPT);
            this.tabPageAT.Controls.Add(this.numericUpDownMaxPT);
            this.tabPageAT.Controls.Add(this.buttonSaveHTN);
            this.tabPageAT.Location = new System.Drawing.Point(4, 22);
            this.tabPageAT.Name = "tabPageAT";
            this.tabPageAT.Size = new System.Drawing.Size(998, 520);
            this.tabPageAT.TabIndex = 2;
            // 
            // groupBoxDrivingMode1
            // 
            this.groupBoxDrivingMode1.Controls.Add(this.checkedListBox3);
            this.groupBoxDrivingMode1.Location = new System.Drawing.Point(8, 8);
            this.groupBoxDrivingMode1.Name = "groupBoxDrivingMode1";
            this.groupBoxDrivingMode1.Size = new System.Drawing.Size(230, 100);
            this.groupBoxDrivingMode1.TabIndex = 0;
            this.groupBoxDrivingMode1.TabStop = false;
            // 
            // checkedListBox3
            // 
            this.checkedListBox3.Location = new System.Drawing.Point(10, 22);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.Size = new System.Drawing.Size(210, 64);
            this.checkedListBox3.TabIndex = 0;
            this.checkedListBox3.SelectedIndexChanged += new System.EventHandler(this.checkedListBox3_SelectedIndexChanged);
            // 
            // buttonSAutoTuningN
            // 
            this.buttonSAutoTuningN.Location = new System.Drawing.Point(250, 12);
            this.buttonSAutoTuningN.Name = "buttonSAutoTuningN";
            this.buttonSAutoTuningN.Size = new System.Drawing.Size(230, 40);
            this.buttonSAutoTuningN.TabIndex = 1;
            this.buttonSAutoTuningN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonSAutoTuningN_ClickButtonArea);
            // 
            // buttonATNextN
            // 
            this.buttonATNextN.Location = new System.Drawing.Point(490, 12);
            this.buttonATNextN.Name = "buttonATNextN";
            this.buttonATNextN.Size = new System.Drawing.Size(180, 40);
            this.buttonATNextN.TabIndex = 2;
            this.buttonATNextN.Visible = false;
            this.buttonATNextN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonATNextN_ClickButtonArea);
            // 
            // buttonSave2N
            // 
            this.buttonSave2N.Location = new System.Drawing.Point(250, 62);
            this.buttonSave2N.Name = "buttonSave2N";
            this.buttonSave2N.Size = new System.Drawing.Size(230, 40);
            this.buttonSave2N.TabIndex = 3;
            this.buttonSave2N.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonSave2N_ClickButtonArea);
            // 
            // labelKoef2
            // 
            this.labelKoef2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelKoef2.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelKoef2.Location = new System.Drawing.Point(8, 118);
            this.labelKoef2.Name = "labelKoef2";
            this.labelKoef2.Size = new System.Drawing.Size(900, 60);
            this.labelKoef2.TabIndex = 4;
            // 
            // labelKoef
            // 
            this.labelKoef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelKoef.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelKoef.Location = new System.Drawing.Point(8, 186);
            this.labelKoef.Name = "labelKoef";
            this.labelKoef.Size = new System.Drawing.Size(120, 36);
            this.labelKoef.TabIndex = 5;
            this.labelKoef.Text = "-";
            this.labelKoef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMaxPetrolTime
            // 
            this.labelMaxPetrolTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelMaxPetrolTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelMaxPetrolTime.Location = new System.Drawing.Point(140, 186);
            this.labelMaxPetrolTime.Name = "labelMaxPetrolTime";
            this.labelMaxPetrolTime.Size = new System.Drawing.Size(120, 36);
            this.labelMaxPetrolTime.TabIndex = 6;
            this.labelMaxPetrolTime.Text = "-";
            this.labelMaxPetrolTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMaxPetrolTime.Visible = false;
            // 
            // checkBoxHandTune
            // 
            this.checkBoxHandTune.Location = new System.Drawing.Point(8, 236);
            this.checkBoxHandTune.Name = "checkBoxHandTune";
            this.checkBoxHandTune.Size = new System.Drawing.Size(300, 24);
            this.checkBoxHandTune.TabIndex = 7;
            this.checkBoxHandTune.CheckedChanged += new System.EventHandler(this.checkBoxHandTune_CheckedChanged);
            // 
            // trackBarKoefN
            // 
            this.trackBarKoefN.Location = new System.Drawing.Point(8, 266);
            this.trackBarKoefN.MaxValue = 191;
            this.trackBarKoefN.MinValue = 0;
            this.trackBarKoefN.Value = 0;
            this.trackBarKoefN.Name = "trackBarKoefN";
            this.trackBarKoefN.Size = new System.Drawing.Size(500, 45);
            this.trackBarKoefN.TabIndex = 8;
            this.trackBarKoefN.Visible = false;
            this.trackBarKoefN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarKoefN_ValueChanged);
            // 
            // labelPTonP
            // 
            this.labelPTonP.Location = new System.Drawing.Point(8, 322);
            this.labelPTonP.Name = "labelPTonP";
            this.labelPTonP.Size = new System.Drawing.Size(220, 20);
            this.labelPTonP.TabIndex = 9;
            this.labelPTonP.Visible = false;
            // 
            // labelOldPetrol
            // 
            this.labelOldPetrol.Location = new System.Drawing.Point(232, 322);
            this.labelOldPetrol.Name = "labelOldPetrol";
            this.labelOldPetrol.Size = new System.Drawing.Size(80, 20);
            this.labelOldPetrol.TabIndex = 10;
            this.labelOldPetrol.Text = "-";
            this.labelOldPetrol.Visible = false;
            // 
            // labelPTonG
            // 
            this.labelPTonG.Location = new System.Drawing.Point(8, 348);
            this.labelPTonG.Name = "labelPTonG";
            this.labelPTonG.Size = new System.Drawing.Size(220, 20);
            this.labelPTonG.TabIndex = 11;
            this.labelPTonG.Visible = false;
            // 
            // labelNewPetrol
            // 
            this.labelNewPetrol.Location = new System.Drawing.Point(232, 348);
            this.labelNewPetrol.Name = "labelNewPetrol";
            this.labelNewPetrol.Size = new System.Drawing.Size(80, 20);
            this.labelNewPetrol.TabIndex = 12;
            this.labelNewPetrol.Text = "-";
            this.labelNewPetrol.Visible = false;
            // 
            // labelMinPT
            // 
            this.labelMinPT.Location = new System.Drawing.Point(330, 322);
            this.labelMinPT.Name = "labelMinPT";
            this.labelMinPT.Size = new System.Drawing.Size(150, 20);
            this.labelMinPT.TabIndex = 13;
            this.labelMinPT.Visible = false;
            // 
            // numericUpDownMinPT
            // 
            this.numericUpDownMinPT.DecimalPlaces = 2;
            this.numericUpDownMinPT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownMinPT.Location = new System.Drawing.Point(484, 320);
            this.numericUpDownMinPT.Maximum = new decimal(new int[] {
            1310,
            0,
            0,
            131072});
            this.numericUpDownMinPT.Name = "numericUpDownMinPT";
            this.numericUpDownMinPT.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownMinPT.TabIndex = 14;
            this.numericUpDownMinPT.Visible = false;
            this.numericUpDownMinPT.ValueChanged += new System.EventHandler(this.numericUpDownMinPT_ValueChanged);
            // 
            // labelMaxPT
            // 
            this.labelMaxPT.Location = new System.Drawing.Point(330, 348);
            this.labelMaxPT.Name = "labelMaxPT";
            this.labelMaxPT.Size = new System.Drawing.Size(150, 20);
            this.labelMaxPT.TabIndex = 15;
            this.labelMaxPT.Visible = false;
            // 
            // numericUpDownMaxPT
            // 
            this.numericUpDownMaxPT.DecimalPlaces = 2;
            this.numericUpDownMaxPT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownMaxPT.Location = new System.Drawing.Point(484, 346);
            this.numericUpDownMaxPT.Maximum = new decimal(new int[] {
            1310,
            0,
            0,
            131072});
            this.numericUpDownMaxPT.Name = "numericUpDownMaxPT";
            this.numericUpDownMaxPT.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownMaxPT.TabIndex = 16;
            this.numericUpDownMaxPT.Visible = false;
            this.numericUpDownMaxPT.ValueChanged += new System.EventHandler(this.numericUpDownMaxPT_ValueChanged);
            // 
            // buttonSaveHTN
            // 
            this.buttonSaveHTN.Location = new System.Drawing.Point(8, 384);
            this.buttonSaveHTN.Name = "buttonSaveHTN";
            this.buttonSaveHTN.Size = new System.Drawing.Size(230, 40);
            this.buttonSaveHTN.TabIndex = 17;
            this.buttonSaveHTN.Visible = false;
            this.buttonSaveHTN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonSaveHTN_ClickButtonArea);
            // 
            // tabPageFT
            // 
            this.tabPageFT.Controls.Add(this.LabelKoef0);
            this.tabPageFT.Controls.Add(this.LabelKoef4);
            this.tabPageFT.Controls.Add(this.LabelKoef8);
            this.tabPageFT.Controls.Add(this.LabelKoef12);
            this.tabPageFT.Controls.Add(this.LabelKoef15);
            this.tabPageFT.Controls.Add(this.labelMovingcoef);
            this.tabPageFT.Controls.Add(this.pictureBoxGraph);
            this.tabPageFT.Controls.Add(this.vScrollBar1);
            this.tabPageFT.Controls.Add(this.buttonSloadPN);
            this.tabPageFT.Controls.Add(this.buttonSloadMN);
            this.tabPageFT.Controls.Add(this.buttonM1loadPN);
            this.tabPageFT.Controls.Add(this.buttonM1loadMN);
            this.tabPageFT.Controls.Add(this.buttonM2loadPN);
            this.tabPageFT.Controls.Add(this.buttonM2loadMN);
            this.tabPageFT.Controls.Add(this.buttonM3loadPN);
            this.tabPageFT.Controls.Add(this.buttonM3loadMN);
            this.tabPageFT.Controls.Add(this.buttonLloadPN);
            this.tabPageFT.Controls.Add(this.buttonLloadMN);
            this.tabPageFT.Controls.Add(this.buttonSaveN);
            this.tabPageFT.Controls.Add(this.groupBoxDrivingMode2);
            this.tabPageFT.Location = new System.Drawing.Point(4, 22);
            this.tabPageFT.Name = "tabPageFT";
            this.tabPageFT.Size = new System.Drawing.Size(998, 520);
            this.tabPageFT.TabIndex = 3;
            // 
            // LabelKoef0
            // 
            this.LabelKoef0.Location = new System.Drawing.Point(445, 108);
            this.LabelKoef0.Name = "LabelKoef0";
            this.LabelKoef0.Size = new System.Drawing.Size(40, 20);
            this.LabelKoef0.TabIndex = 0;
            this.LabelKoef0.Visible = false;
            // 
            // LabelKoef4
            // 
            this.LabelKoef4.Location = new System.Drawing.Point(545, 108);
            this.LabelKoef4.Name = "LabelKoef4";
            this.LabelKoef4.Size = new System.Drawing.Size(40, 20);
            this.LabelKoef4.TabIndex = 1;
            this.LabelKoef4.Visible = false;
            // 
            // LabelKoef8
            // 
            this.LabelKoef8.Location = new System.Drawing.Point(645, 108);
            this.LabelKoef8.Name = "LabelKoef8";
            this.LabelKoef8.Size = new System.Drawing.Size(40, 20);
            this.LabelKoef8.TabIndex = 2;
            this.LabelKoef8.Visible = false;
            // 
            // LabelKoef12
            // 
            this.LabelKoef12.Location = new System.Drawing.Point(745, 108);
            this.LabelKoef12.Name = "LabelKoef12";
            this.LabelKoef12.Size = new System.Drawing.Size(40, 20);
            this.LabelKoef12.TabIndex = 3;
            this.LabelKoef12.Visible = false;
            // 
            // LabelKoef15
            // 
            this.LabelKoef15.Location = new System.Drawing.Point(835, 108);
            this.LabelKoef15.Name = "LabelKoef15";
            this.LabelKoef15.Size = new System.Drawing.Size(40, 20);
            this.LabelKoef15.TabIndex = 4;
            this.LabelKoef15.Visible = false;
            // 
            // labelMovingcoef
            // 
            this.labelMovingcoef.AutoSize = true;
            this.labelMovingcoef.BackColor = System.Drawing.Color.DodgerBlue;
            this.labelMovingcoef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelMovingcoef.ForeColor = System.Drawing.Color.White;
            this.labelMovingcoef.Location = new System.Drawing.Point(395, 48);
            this.labelMovingcoef.Name = "labelMovingcoef";
            this.labelMovingcoef.TabIndex = 5;
            // 
            // pictureBoxGraph
            // 
            this.pictureBoxGraph.BackColor = System.Drawing.Color.White;
            this.pictureBoxGraph.Image = global::BRIREREN.Properties.Resources.Graph1;
            this.pictureBoxGraph.Location = new System.Drawing.Point(395, 8);
            this.pictureBoxGraph.Name = "pictureBoxGraph";
            this.pictureBoxGraph.Size = new System.Drawing.Size(500, 275);
            this.pictureBoxGraph.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGraph.TabIndex = 6;
            this.pictureBoxGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxGraph_Paint);
            this.pictureBoxGraph.DoubleClick += new System.EventHandler(this.pictureBoxGraph_DoubleClick);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Enabled = false;
            this.vScrollBar1.Location = new System.Drawing.Point(899, 8);
            this.vScrollBar1.Maximum = 264;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 275);
            this.vScrollBar1.TabIndex = 7;
            this.vScrollBar1.Value = 255;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            // 
            // buttonSloadPN
            // 
            this.buttonSloadPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSloadPN.Location = new System.Drawing.Point(445, 290);
            this.buttonSloadPN.Name = "buttonSloadPN";
            this.buttonSloadPN.Size = new System.Drawing.Size(44, 30);
            this.buttonSloadPN.TabIndex = 8;
            this.buttonSloadPN.Text = "+";
            this.buttonSloadPN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonSloadPN_ClickButtonArea);
            // 
            // buttonSloadMN
            // 
            this.buttonSloadMN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSloadMN.Location = new System.Drawing.Point(445, 324);
            this.buttonSloadMN.Name = "buttonSloadMN";
            this.buttonSloadMN.Size = new System.Drawing.Size(44, 30);
            this.buttonSloadMN.TabIndex = 9;
            this.buttonSloadMN.Text = "-";
            this.buttonSloadMN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonSloadMN_ClickButtonArea);
            // 
            // buttonM1loadPN
            // 
            this.buttonM1loadPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonM1loadPN.Location = new System.Drawing.Point(545, 290);
            this.buttonM1loadPN.Name = "buttonM1loadPN";
            this.buttonM1loadPN.Size = new System.Drawing.Size(44, 30);
            this.buttonM1loadPN.TabIndex = 10;
            this.buttonM1loadPN.Text = "+";
            this.buttonM1loadPN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonM1loadPN_ClickButtonArea);
            // 
            // buttonM1loadMN
            // 
            this.buttonM1loadMN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonM1loadMN.Location = new System.Drawing.Point(545, 324);
            this.buttonM1loadMN.Name = "buttonM1loadMN";
            this.buttonM1loadMN.Size = new System.Drawing.Size(44, 30);
            this.buttonM1loadMN.TabIndex = 11;
            this.buttonM1loadMN.Text = "-";
            this.buttonM1loadMN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonM1loadMN_ClickButtonArea);
            // 
            // buttonM2loadPN
            // 
            this.buttonM2loadPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonM2loadPN.Location = new System.Drawing.Point(645, 290);
            this.buttonM2loadPN.Name = "buttonM2loadPN";
            this.buttonM2loadPN.Size = new System.Drawing.Size(44, 30);
            this.buttonM2loadPN.TabIndex = 12;
            this.buttonM2loadPN.Text = "+";
            this.buttonM2loadPN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonM2loadPN_ClickButtonArea);
            // 
            // buttonM2loadMN
            // 
            this.buttonM2loadMN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonM2loadMN.Location = new System.Drawing.Point(645, 324);
            this.buttonM2loadMN.Name = "buttonM2loadMN";
            this.buttonM2loadMN.Size = new System.Drawing.Size(44, 30);
            this.buttonM2loadMN.TabIndex = 13;
            this.buttonM2loadMN.Text = "-";
            this.buttonM2loadMN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonM2loadMN_ClickButtonArea);
            // 
            // buttonM3loadPN
            // 
            this.buttonM3loadPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonM3loadPN.Location = new System.Drawing.Point(745, 290);
            this.buttonM3loadPN.Name = "buttonM3loadPN";
            this.buttonM3loadPN.Size = new System.Drawing.Size(44, 30);
            this.buttonM3loadPN.TabIndex = 14;
            this.buttonM3loadPN.Text = "+";
            this.buttonM3loadPN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonM3loadPN_ClickButtonArea);
            // 
            // buttonM3loadMN
            // 
            this.buttonM3loadMN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonM3loadMN.Location = new System.Drawing.Point(745, 324);
            this.buttonM3loadMN.Name = "buttonM3loadMN";
            this.buttonM3loadMN.Size = new System.Drawing.Size(44, 30);
            this.buttonM3loadMN.TabIndex = 15;
            this.buttonM3loadMN.Text = "-";
            this.buttonM3loadMN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonM3loadMN_ClickButtonArea);
            // 
            // buttonLloadPN
            // 
            this.buttonLloadPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonLloadPN.Location = new System.Drawing.Point(835, 290);
            this.buttonLloadPN.Name = "buttonLloadPN";
            this.buttonLloadPN.Size = new System.Drawing.Size(44, 30);
            this.buttonLloadPN.TabIndex = 16;
            this.buttonLloadPN.Text = "+";
            this.buttonLloadPN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonLloadPN_ClickButtonArea);
            // 
            // buttonLloadMN
            // 
            this.buttonLloadMN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonLloadMN.Location = new System.Drawing.Point(835, 324);
            this.buttonLloadMN.Name = "buttonLloadMN";
            this.buttonLloadMN.Size = new System.Drawing.Size(44, 30);
            this.buttonLloadMN.TabIndex = 17;
            this.buttonLloadMN.Text = "-";
            this.buttonLloadMN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonLloadMN_ClickButtonArea);
            // 
            // buttonSaveN
            // 
            this.buttonSaveN.Location = new System.Drawing.Point(395, 368);
            this.buttonSaveN.Name = "buttonSaveN";
            this.buttonSaveN.Size = new System.Drawing.Size(220, 40);
            this.buttonSaveN.TabIndex = 18;
            this.buttonSaveN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonSaveN_ClickButtonArea);
            // 
            // groupBoxDrivingMode2
            // 
            this.groupBoxDrivingMode2.Controls.Add(this.checkedListBox4);
            this.groupBoxDrivingMode2.Location = new System.Drawing.Point(635, 360);
            this.groupBoxDrivingMode2.Name = "groupBoxDrivingMode2";
            this.groupBoxDrivingMode2.Size = new System.Drawing.Size(230, 100);
            this.groupBoxDrivingMode2.TabIndex = 19;
            this.groupBoxDrivingMode2.TabStop = false;
            // 
            // checkedListBox4
            // 
            this.checkedListBox4.Location = new System.Drawing.Point(10, 22);
            this.checkedListBox4.Name = "checkedListBox4";
            this.checkedListBox4.Size = new System.Drawing.Size(210, 64);
            this.checkedListBox4.TabIndex = 0;
            this.checkedListBox4.SelectedIndexChanged += new System.EventHandler(this.checkedListBox4_SelectedIndexChanged);
            // 
            // tabPageMap
            // 
            this.tabPageMap.Controls.Add(this.dataGridView1);
            this.tabPageMap.Controls.Add(this.checkBoxUseMAP);
            this.tabPageMap.Controls.Add(this.buttonCalculateMAPN);
            this.tabPageMap.Controls.Add(this.buttonRecordMAPN);
            this.tabPageMap.Location = new System.Drawing.Point(4, 22);
            this.tabPageMap.Name = "tabPageMap";
            this.tabPageMap.Size = new System.Drawing.Size(998, 520);
            this.tabPageMap.TabIndex = 4;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12});
            this.dataGridView1.Location = new System.Drawing.Point(8, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 120;
            this.dataGridView1.Size = new System.Drawing.Size(960, 410);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridView1_Paint);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "1";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 64;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "2";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 64;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "3";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 64;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "4";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 64;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "5";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 64;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "6";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 64;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "7";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 64;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "8";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 64;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "9";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 64;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "10";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 64;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "11";
            this.Column11.Name = "Column11";
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 64;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "12";
            this.Column12.Name = "Column12";
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column12.Width = 64;
            // 
            // checkBoxUseMAP
            // 
            this.checkBoxUseMAP.Location = new System.Drawing.Point(8, 428);
            this.checkBoxUseMAP.Name = "checkBoxUseMAP";
            this.checkBoxUseMAP.Size = new System.Drawing.Size(300, 24);
            this.checkBoxUseMAP.TabIndex = 1;
            this.checkBoxUseMAP.CheckedChanged += new System.EventHandler(this.checkBoxMAP1_CheckedChanged);
            // 
            // buttonCalculateMAPN
            // 
            this.buttonCalculateMAPN.Location = new System.Drawing.Point(320, 424);
            this.buttonCalculateMAPN.Name = "buttonCalculateMAPN";
            this.buttonCalculateMAPN.Size = new System.Drawing.Size(220, 36);
            this.buttonCalculateMAPN.TabIndex = 2;
            this.buttonCalculateMAPN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonCalculateMAPN_ClickButtonArea);
            // 
            // buttonRecordMAPN
            // 
            this.buttonRecordMAPN.Location = new System.Drawing.Point(550, 424);
            this.buttonRecordMAPN.Name = "buttonRecordMAPN";
            this.buttonRecordMAPN.Size = new System.Drawing.Size(220, 36);
            this.buttonRecordMAPN.TabIndex = 3;
            this.buttonRecordMAPN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonRecordMAPN_ClickButtonArea);
            // 
            // tabPageАdvanced
            // 
            this.tabPageАdvanced.Controls.Add(this.groupBoxPPH);
            this.tabPageАdvanced.Controls.Add(this.groupBoxSecPPH);
            this.tabPageАdvanced.Controls.Add(this.groupBoxMilSecPPH);
            this.tabPageАdvanced.Controls.Add(this.groupBoxStartPulse);
            this.tabPageАdvanced.Controls.Add(this.groupBoxPWM);
            this.tabPageАdvanced.Controls.Add(this.groupBoxOverlap);
            this.tabPageАdvanced.Controls.Add(this.groupBoxHtoS);
            this.tabPageАdvanced.Controls.Add(this.groupBoxSelfCleaning);
            this.tabPageАdvanced.Controls.Add(this.groupBoxCounters);
            this.tabPageАdvanced.Controls.Add(this.checkBoxOpenGI);
            this.tabPageАdvanced.Controls.Add(this.buttonCalibrate);
            this.tabPageАdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageАdvanced.Name = "tabPageАdvanced";
            this.tabPageАdvanced.Size = new System.Drawing.Size(998, 520);
            this.tabPageАdvanced.TabIndex = 5;
            // 
            // groupBoxPPH
            // 
            this.groupBoxPPH.Controls.Add(this.numericUpDownPPH);
            this.groupBoxPPH.Controls.Add(this.checkBoxTogether);
            this.groupBoxPPH.Location = new System.Drawing.Point(8, 8);
            this.groupBoxPPH.Name = "groupBoxPPH";
            this.groupBoxPPH.Size = new System.Drawing.Size(240, 96);
            this.groupBoxPPH.TabIndex = 0;
            this.groupBoxPPH.TabStop = false;
            // 
            // numericUpDownPPH
            // 
            this.numericUpDownPPH.Location = new System.Drawing.Point(10, 40);
            this.numericUpDownPPH.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownPPH.Name = "numericUpDownPPH";
            this.numericUpDownPPH.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownPPH.TabIndex = 0;
            this.numericUpDownPPH.ValueChanged += new System.EventHandler(this.numericUpDownPPH_ValueChanged);
            // 
            // checkBoxTogether
            // 
            this.checkBoxTogether.Location = new System.Drawing.Point(80, 38);
            this.checkBoxTogether.Name = "checkBoxTogether";
            this.checkBoxTogether.Size = new System.Drawing.Size(150, 24);
            this.checkBoxTogether.TabIndex = 1;
            this.checkBoxTogether.CheckedChanged += new System.EventHandler(this.checkBoxTogether_CheckedChanged);
            // 
            // groupBoxSecPPH
            // 
            this.groupBoxSecPPH.Controls.Add(this.trackBarSecPPHN);
            this.groupBoxSecPPH.Controls.Add(this.GlabelSecPPH);
            this.groupBoxSecPPH.Location = new System.Drawing.Point(254, 8);
            this.groupBoxSecPPH.Name = "groupBoxSecPPH";
            this.groupBoxSecPPH.Size = new System.Drawing.Size(240, 96);
            this.groupBoxSecPPH.TabIndex = 1;
            this.groupBoxSecPPH.TabStop = false;
            this.groupBoxSecPPH.Visible = false;
            // 
            // trackBarSecPPHN
            // 
            this.trackBarSecPPHN.Location = new System.Drawing.Point(8, 24);
            this.trackBarSecPPHN.MaxValue = 20;
            this.trackBarSecPPHN.MinValue = 0;
            this.trackBarSecPPHN.Value = 0;
            this.trackBarSecPPHN.Name = "trackBarSecPPHN";
            this.trackBarSecPPHN.Size = new System.Drawing.Size(150, 45);
            this.trackBarSecPPHN.TabIndex = 0;
            this.trackBarSecPPHN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarSecPPHN_ValueChanged);
            // 
            // GlabelSecPPH
            // 
            this.GlabelSecPPH.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelSecPPH.Location = new System.Drawing.Point(162, 30);
            this.GlabelSecPPH.Name = "GlabelSecPPH";
            this.GlabelSecPPH.Size = new System.Drawing.Size(70, 30);
            this.GlabelSecPPH.TabIndex = 1;
            this.GlabelSecPPH.Text = "-";
            // 
            // groupBoxMilSecPPH
            // 
            this.groupBoxMilSecPPH.Controls.Add(this.trackBarMilSecPPHN);
            this.groupBoxMilSecPPH.Controls.Add(this.GlabelMilSecPPH);
            this.groupBoxMilSecPPH.Location = new System.Drawing.Point(500, 8);
            this.groupBoxMilSecPPH.Name = "groupBoxMilSecPPH";
            this.groupBoxMilSecPPH.Size = new System.Drawing.Size(240, 96);
            this.groupBoxMilSecPPH.TabIndex = 2;
            this.groupBoxMilSecPPH.TabStop = false;
            this.groupBoxMilSecPPH.Visible = false;
            // 
            // trackBarMilSecPPHN
            // 
            this.trackBarMilSecPPHN.Location = new System.Drawing.Point(8, 24);
            this.trackBarMilSecPPHN.MaxValue = 250;
            this.trackBarMilSecPPHN.MinValue = 0;
            this.trackBarMilSecPPHN.Value = 0;
            this.trackBarMilSecPPHN.Name = "trackBarMilSecPPHN";
            this.trackBarMilSecPPHN.Size = new System.Drawing.Size(150, 45);
            this.trackBarMilSecPPHN.TabIndex = 0;
            this.trackBarMilSecPPHN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarMilSecPPHN_ValueChanged);
            // 
            // GlabelMilSecPPH
            // 
            this.GlabelMilSecPPH.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelMilSecPPH.Location = new System.Drawing.Point(162, 30);
            this.GlabelMilSecPPH.Name = "GlabelMilSecPPH";
            this.GlabelMilSecPPH.Size = new System.Drawing.Size(70, 30);
            this.GlabelMilSecPPH.TabIndex = 1;
            this.GlabelMilSecPPH.Text = "-";
            // 
            // groupBoxStartPulse
            // 
            this.groupBoxStartPulse.Controls.Add(this.trackBarStartPulseN);
            this.groupBoxStartPulse.Controls.Add(this.GlabelStartPulse);
            this.groupBoxStartPulse.Location = new System.Drawing.Point(746, 8);
            this.groupBoxStartPulse.Name = "groupBoxStartPulse";
            this.groupBoxStartPulse.Size = new System.Drawing.Size(240, 96);
            this.groupBoxStartPulse.TabIndex = 3;
            this.groupBoxStartPulse.TabStop = false;
            this.groupBoxStartPulse.Visible = false;
            // 
            // trackBarStartPulseN
            // 
            this.trackBarStartPulseN.Location = new System.Drawing.Point(8, 24);
            this.trackBarStartPulseN.MaxValue = 88;
            this.trackBarStartPulseN.MinValue = 39;
            this.trackBarStartPulseN.Value = 74;
            this.trackBarStartPulseN.Name = "trackBarStartPulseN";
            this.trackBarStartPulseN.Size = new System.Drawing.Size(150, 45);
            this.trackBarStartPulseN.TabIndex = 0;
            this.trackBarStartPulseN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarStartPulseN_ValueChanged);
            // 
            // GlabelStartPulse
            // 
            this.GlabelStartPulse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelStartPulse.Location = new System.Drawing.Point(162, 30);
            this.GlabelStartPulse.Name = "GlabelStartPulse";
            this.GlabelStartPulse.Size = new System.Drawing.Size(70, 30);
            this.GlabelStartPulse.TabIndex = 1;
            this.GlabelStartPulse.Text = "3.78 ms";
            // 
            // groupBoxPWM
            // 
            this.groupBoxPWM.Controls.Add(this.trackBarPWMN);
            this.groupBoxPWM.Controls.Add(this.GlabelPWM);
            this.groupBoxPWM.Location = new System.Drawing.Point(8, 112);
            this.groupBoxPWM.Name = "groupBoxPWM";
            this.groupBoxPWM.Size = new System.Drawing.Size(240, 96);
            this.groupBoxPWM.TabIndex = 4;
            this.groupBoxPWM.TabStop = false;
            this.groupBoxPWM.Visible = false;
            // 
            // trackBarPWMN
            // 
            this.trackBarPWMN.Location = new System.Drawing.Point(8, 24);
            this.trackBarPWMN.MaxValue = 37;
            this.trackBarPWMN.MinValue = 3;
            this.trackBarPWMN.Value = 25;
            this.trackBarPWMN.Name = "trackBarPWMN";
            this.trackBarPWMN.Size = new System.Drawing.Size(150, 45);
            this.trackBarPWMN.TabIndex = 0;
            this.trackBarPWMN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarPWMN_ValueChanged);
            // 
            // GlabelPWM
            // 
            this.GlabelPWM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelPWM.Location = new System.Drawing.Point(162, 30);
            this.GlabelPWM.Name = "GlabelPWM";
            this.GlabelPWM.Size = new System.Drawing.Size(70, 30);
            this.GlabelPWM.TabIndex = 1;
            this.GlabelPWM.Text = "40 %";
            // 
            // groupBoxOverlap
            // 
            this.groupBoxOverlap.Controls.Add(this.trackBarOverlapN);
            this.groupBoxOverlap.Controls.Add(this.labelOverlap);
            this.groupBoxOverlap.Location = new System.Drawing.Point(254, 112);
            this.groupBoxOverlap.Name = "groupBoxOverlap";
            this.groupBoxOverlap.Size = new System.Drawing.Size(240, 96);
            this.groupBoxOverlap.TabIndex = 5;
            this.groupBoxOverlap.TabStop = false;
            this.groupBoxOverlap.Visible = false;
            // 
            // trackBarOverlapN
            // 
            this.trackBarOverlapN.Location = new System.Drawing.Point(8, 24);
            this.trackBarOverlapN.MaxValue = 250;
            this.trackBarOverlapN.MinValue = 0;
            this.trackBarOverlapN.Value = 0;
            this.trackBarOverlapN.Name = "trackBarOverlapN";
            this.trackBarOverlapN.Size = new System.Drawing.Size(150, 45);
            this.trackBarOverlapN.TabIndex = 0;
            this.trackBarOverlapN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarOverlapN_ValueChanged);
            // 
            // labelOverlap
            // 
            this.labelOverlap.Location = new System.Drawing.Point(162, 35);
            this.labelOverlap.Name = "labelOverlap";
            this.labelOverlap.Size = new System.Drawing.Size(74, 20);
            this.labelOverlap.TabIndex = 1;
            this.labelOverlap.Text = "0.00 Sec";
            // 
            // groupBoxHtoS
            // 
            this.groupBoxHtoS.Controls.Add(this.trackBarHtoSN);
            this.groupBoxHtoS.Controls.Add(this.GlabelHtoS);
            this.groupBoxHtoS.Location = new System.Drawing.Point(500, 112);
            this.groupBoxHtoS.Name = "groupBoxHtoS";
            this.groupBoxHtoS.Size = new System.Drawing.Size(240, 96);
            this.groupBoxHtoS.TabIndex = 6;
            this.groupBoxHtoS.TabStop = false;
            this.groupBoxHtoS.Visible = false;
            // 
            // trackBarHtoSN
            // 
            this.trackBarHtoSN.Location = new System.Drawing.Point(8, 24);
            this.trackBarHtoSN.MaxValue = 1000;
            this.trackBarHtoSN.MinValue = 0;
            this.trackBarHtoSN.Value = 0;
            this.trackBarHtoSN.Name = "trackBarHtoSN";
            this.trackBarHtoSN.Size = new System.Drawing.Size(150, 45);
            this.trackBarHtoSN.TabIndex = 0;
            this.trackBarHtoSN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarHtoSN_ValueChanged);
            // 
            // GlabelHtoS
            // 
            this.GlabelHtoS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelHtoS.Location = new System.Drawing.Point(162, 30);
            this.GlabelHtoS.Name = "GlabelHtoS";
            this.GlabelHtoS.Size = new System.Drawing.Size(70, 30);
            this.GlabelHtoS.TabIndex = 1;
            this.GlabelHtoS.Text = "-";
            // 
            // groupBoxSelfCleaning
            // 
            this.groupBoxSelfCleaning.Controls.Add(this.trackBarSelfCleaningN);
            this.groupBoxSelfCleaning.Controls.Add(this.GlabelSelfCleaning);
            this.groupBoxSelfCleaning.Location = new System.Drawing.Point(746, 112);
            this.groupBoxSelfCleaning.Name = "groupBoxSelfCleaning";
            this.groupBoxSelfCleaning.Size = new System.Drawing.Size(240, 96);
            this.groupBoxSelfCleaning.TabIndex = 7;
            this.groupBoxSelfCleaning.TabStop = false;
            this.groupBoxSelfCleaning.Visible = false;
            // 
            // trackBarSelfCleaningN
            // 
            this.trackBarSelfCleaningN.Location = new System.Drawing.Point(8, 24);
            this.trackBarSelfCleaningN.MaxValue = 255;
            this.trackBarSelfCleaningN.MinValue = 0;
            this.trackBarSelfCleaningN.Value = 0;
            this.trackBarSelfCleaningN.Name = "trackBarSelfCleaningN";
            this.trackBarSelfCleaningN.Size = new System.Drawing.Size(150, 45);
            this.trackBarSelfCleaningN.TabIndex = 0;
            this.trackBarSelfCleaningN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarSelfCleaningN_ValueChanged);
            // 
            // GlabelSelfCleaning
            // 
            this.GlabelSelfCleaning.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GlabelSelfCleaning.Location = new System.Drawing.Point(162, 30);
            this.GlabelSelfCleaning.Name = "GlabelSelfCleaning";
            this.GlabelSelfCleaning.Size = new System.Drawing.Size(70, 30);
            this.GlabelSelfCleaning.TabIndex = 1;
            this.GlabelSelfCleaning.Text = "-";
            // 
            // groupBoxCounters
            // 
            this.groupBoxCounters.Controls.Add(this.labelWTP);
            this.groupBoxCounters.Controls.Add(this.labelWTPVal);
            this.groupBoxCounters.Controls.Add(this.labelWTG);
            this.groupBoxCounters.Controls.Add(this.labelWTGVal);
            this.groupBoxCounters.Controls.Add(this.labelBrInj);
            this.groupBoxCounters.Controls.Add(this.labelBrInjVal);
            this.groupBoxCounters.Controls.Add(this.labelMinGasLS);
            this.groupBoxCounters.Controls.Add(this.labelMinGasLSVal);
            this.groupBoxCounters.Controls.Add(this.buttonEraseWTInj);
            this.groupBoxCounters.Controls.Add(this.buttonEraseAllWTInj);
            this.groupBoxCounters.Location = new System.Drawing.Point(8, 216);
            this.groupBoxCounters.Name = "groupBoxCounters";
            this.groupBoxCounters.Size = new System.Drawing.Size(490, 150);
            this.groupBoxCounters.TabIndex = 8;
            this.groupBoxCounters.TabStop = false;
            this.groupBoxCounters.Visible = false;
            // 
            // labelWTP
            // 
            this.labelWTP.Location = new System.Drawing.Point(10, 24);
            this.labelWTP.Name = "labelWTP";
            this.labelWTP.Size = new System.Drawing.Size(230, 20);
            this.labelWTP.TabIndex = 0;
            // 
            // labelWTPVal
            // 
            this.labelWTPVal.Location = new System.Drawing.Point(245, 24);
            this.labelWTPVal.Name = "labelWTPVal";
            this.labelWTPVal.Size = new System.Drawing.Size(110, 20);
            this.labelWTPVal.TabIndex = 1;
            this.labelWTPVal.Text = "-";
            // 
            // labelWTG
            // 
            this.labelWTG.Location = new System.Drawing.Point(10, 52);
            this.labelWTG.Name = "labelWTG";
            this.labelWTG.Size = new System.Drawing.Size(230, 20);
            this.labelWTG.TabIndex = 2;
            // 
            // labelWTGVal
            // 
            this.labelWTGVal.Location = new System.Drawing.Point(245, 52);
            this.labelWTGVal.Name = "labelWTGVal";
            this.labelWTGVal.Size = new System.Drawing.Size(110, 20);
            this.labelWTGVal.TabIndex = 3;
            this.labelWTGVal.Text = "-";
            // 
            // labelBrInj
            // 
            this.labelBrInj.Location = new System.Drawing.Point(10, 80);
            this.labelBrInj.Name = "labelBrInj";
            this.labelBrInj.Size = new System.Drawing.Size(230, 20);
            this.labelBrInj.TabIndex = 4;
            // 
            // labelBrInjVal
            // 
            this.labelBrInjVal.Location = new System.Drawing.Point(245, 80);
            this.labelBrInjVal.Name = "labelBrInjVal";
            this.labelBrInjVal.Size = new System.Drawing.Size(110, 20);
            this.labelBrInjVal.TabIndex = 5;
            this.labelBrInjVal.Text = "-";
            // 
            // labelMinGasLS
            // 
            this.labelMinGasLS.Location = new System.Drawing.Point(10, 108);
            this.labelMinGasLS.Name = "labelMinGasLS";
            this.labelMinGasLS.Size = new System.Drawing.Size(230, 20);
            this.labelMinGasLS.TabIndex = 6;
            // 
            // labelMinGasLSVal
            // 
            this.labelMinGasLSVal.Location = new System.Drawing.Point(245, 108);
            this.labelMinGasLSVal.Name = "labelMinGasLSVal";
            this.labelMinGasLSVal.Size = new System.Drawing.Size(110, 20);
            this.labelMinGasLSVal.TabIndex = 7;
            this.labelMinGasLSVal.Text = "-";
            // 
            // buttonEraseWTInj
            // 
            this.buttonEraseWTInj.Location = new System.Drawing.Point(365, 20);
            this.buttonEraseWTInj.Name = "buttonEraseWTInj";
            this.buttonEraseWTInj.Size = new System.Drawing.Size(115, 56);
            this.buttonEraseWTInj.TabIndex = 8;
            this.buttonEraseWTInj.Click += new System.EventHandler(this.buttonEraseWTInj_Click);
            // 
            // buttonEraseAllWTInj
            // 
            this.buttonEraseAllWTInj.Location = new System.Drawing.Point(365, 84);
            this.buttonEraseAllWTInj.Name = "buttonEraseAllWTInj";
            this.buttonEraseAllWTInj.Size = new System.Drawing.Size(115, 56);
            this.buttonEraseAllWTInj.TabIndex = 9;
            this.buttonEraseAllWTInj.Text = "Erase all";
            this.buttonEraseAllWTInj.Click += new System.EventHandler(this.buttonEraseAllWTInj_Click);
            // 
            // checkBoxOpenGI
            // 
            this.checkBoxOpenGI.Location = new System.Drawing.Point(500, 224);
            this.checkBoxOpenGI.Name = "checkBoxOpenGI";
            this.checkBoxOpenGI.Size = new System.Drawing.Size(300, 24);
            this.checkBoxOpenGI.TabIndex = 9;
            this.checkBoxOpenGI.CheckedChanged += new System.EventHandler(this.checkBoxOpenGI_CheckedChanged);
            // 
            // buttonCalibrate
            // 
            this.buttonCalibrate.Location = new System.Drawing.Point(500, 256);
            this.buttonCalibrate.Name = "buttonCalibrate";
            this.buttonCalibrate.Size = new System.Drawing.Size(160, 30);
            this.buttonCalibrate.TabIndex = 10;
            this.buttonCalibrate.Text = "Calibrate";
            this.buttonCalibrate.Click += new System.EventHandler(this.buttonCalibrate_Click);
            // 
            // tabPageDiagnostics
            // 
            this.tabPageDiagnostics.Controls.Add(this.groupBox14);
            this.tabPageDiagnostics.Controls.Add(this.groupBox5);
            this.tabPageDiagnostics.Controls.Add(this.labelSequence);
            this.tabPageDiagnostics.Controls.Add(this.ButtonGASValve);
            this.tabPageDiagnostics.Location = new System.Drawing.Point(4, 22);
            this.tabPageDiagnostics.Name = "tabPageDiagnostics";
            this.tabPageDiagnostics.Size = new System.Drawing.Size(998, 520);
            this.tabPageDiagnostics.TabIndex = 6;
            // 
            // groupBox14
            // 
            this.groupBox14.Location = new System.Drawing.Point(8, 8);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(465, 258);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(485, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(420, 105);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // labelSequence
            // 
            this.labelSequence.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSequence.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSequence.Location = new System.Drawing.Point(485, 125);
            this.labelSequence.Name = "labelSequence";
            this.labelSequence.Size = new System.Drawing.Size(420, 30);
            this.labelSequence.TabIndex = 2;
            this.labelSequence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonGASValve
            // 
            this.ButtonGASValve.Location = new System.Drawing.Point(485, 165);
            this.ButtonGASValve.Name = "ButtonGASValve";
            this.ButtonGASValve.Size = new System.Drawing.Size(220, 40);
            this.ButtonGASValve.TabIndex = 3;
            this.ButtonGASValve.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonGASValve_ClickButtonArea);
            // 
            // tabPageOBD_Param
            // 
            this.tabPageOBD_Param.Controls.Add(this.ButtonOBD_CONNECT);
            this.tabPageOBD_Param.Controls.Add(this.labelOBD);
            this.tabPageOBD_Param.Controls.Add(this.labelOBDVariant);
            this.tabPageOBD_Param.Controls.Add(this.buttonOBD_Test);
            this.tabPageOBD_Param.Controls.Add(this.buttonCLRVariant);
            this.tabPageOBD_Param.Location = new System.Drawing.Point(4, 22);
            this.tabPageOBD_Param.Name = "tabPageOBD_Param";
            this.tabPageOBD_Param.Size = new System.Drawing.Size(998, 520);
            this.tabPageOBD_Param.TabIndex = 7;
            // 
            // ButtonOBD_CONNECT
            // 
            this.ButtonOBD_CONNECT.Location = new System.Drawing.Point(590, 10);
            this.ButtonOBD_CONNECT.Name = "ButtonOBD_CONNECT";
            this.ButtonOBD_CONNECT.Size = new System.Drawing.Size(220, 40);
            this.ButtonOBD_CONNECT.TabIndex = 0;
            this.ButtonOBD_CONNECT.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonOBD_CONNECT_ClickButtonArea);
            // 
            // labelOBD
            // 
            this.labelOBD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelOBD.ForeColor = System.Drawing.Color.Red;
            this.labelOBD.Location = new System.Drawing.Point(590, 60);
            this.labelOBD.Name = "labelOBD";
            this.labelOBD.Size = new System.Drawing.Size(390, 24);
            this.labelOBD.TabIndex = 1;
            // 
            // labelOBDVariant
            // 
            this.labelOBDVariant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelOBDVariant.Location = new System.Drawing.Point(590, 90);
            this.labelOBDVariant.Name = "labelOBDVariant";
            this.labelOBDVariant.Size = new System.Drawing.Size(220, 24);
            this.labelOBDVariant.TabIndex = 2;
            this.labelOBDVariant.Text = "-";
            // 
            // buttonOBD_Test
            // 
            this.buttonOBD_Test.Location = new System.Drawing.Point(590, 124);
            this.buttonOBD_Test.Name = "buttonOBD_Test";
            this.buttonOBD_Test.Size = new System.Drawing.Size(150, 30);
            this.buttonOBD_Test.TabIndex = 3;
            this.buttonOBD_Test.Text = "Test OBD";
            this.buttonOBD_Test.Click += new System.EventHandler(this.buttonOBD_Test_Click);
            // 
            // buttonCLRVariant
            // 
            this.buttonCLRVariant.Location = new System.Drawing.Point(750, 124);
            this.buttonCLRVariant.Name = "buttonCLRVariant";
            this.buttonCLRVariant.Size = new System.Drawing.Size(150, 30);
            this.buttonCLRVariant.TabIndex = 4;
            this.buttonCLRVariant.Text = "Clear variant";
            this.buttonCLRVariant.Click += new System.EventHandler(this.buttonCLRVariant_Click);
            // 
            // tabPageOBD_Errors
            // 
            this.tabPageOBD_Errors.Controls.Add(this.ButtonOBD_READ_ERS);
            this.tabPageOBD_Errors.Controls.Add(this.ButtonOBD_CLEAR_ERS);
            this.tabPageOBD_Errors.Controls.Add(this.listBoxOBDErrors);
            this.tabPageOBD_Errors.Controls.Add(this.textBoxOBDErrorsDescription);
            this.tabPageOBD_Errors.Controls.Add(this.textBoxOBDErrorsDescription2);
            this.tabPageOBD_Errors.Location = new System.Drawing.Point(4, 22);
            this.tabPageOBD_Errors.Name = "tabPageOBD_Errors";
            this.tabPageOBD_Errors.Size = new System.Drawing.Size(998, 520);
            this.tabPageOBD_Errors.TabIndex = 8;
            // 
            // ButtonOBD_READ_ERS
            // 
            this.ButtonOBD_READ_ERS.Location = new System.Drawing.Point(8, 8);
            this.ButtonOBD_READ_ERS.Name = "ButtonOBD_READ_ERS";
            this.ButtonOBD_READ_ERS.Size = new System.Drawing.Size(220, 40);
            this.ButtonOBD_READ_ERS.TabIndex = 0;
            this.ButtonOBD_READ_ERS.Visible = false;
            this.ButtonOBD_READ_ERS.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonOBD_READ_ERS_ClickButtonArea);
            // 
            // ButtonOBD_CLEAR_ERS
            // 
            this.ButtonOBD_CLEAR_ERS.Location = new System.Drawing.Point(236, 8);
            this.ButtonOBD_CLEAR_ERS.Name = "ButtonOBD_CLEAR_ERS";
            this.ButtonOBD_CLEAR_ERS.Size = new System.Drawing.Size(220, 40);
            this.ButtonOBD_CLEAR_ERS.TabIndex = 1;
            this.ButtonOBD_CLEAR_ERS.Visible = false;
            this.ButtonOBD_CLEAR_ERS.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.ButtonOBD_CLEAR_ERS_ClickButtonArea);
            // 
            // listBoxOBDErrors
            // 
            this.listBoxOBDErrors.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.listBoxOBDErrors.Location = new System.Drawing.Point(8, 56);
            this.listBoxOBDErrors.Name = "listBoxOBDErrors";
            this.listBoxOBDErrors.Size = new System.Drawing.Size(220, 420);
            this.listBoxOBDErrors.TabIndex = 2;
            this.listBoxOBDErrors.SelectedIndexChanged += new System.EventHandler(this.listBoxOBDErrors_SelectedIndexChanged);
            // 
            // textBoxOBDErrorsDescription
            // 
            this.textBoxOBDErrorsDescription.Location = new System.Drawing.Point(236, 56);
            this.textBoxOBDErrorsDescription.Multiline = true;
            this.textBoxOBDErrorsDescription.Name = "textBoxOBDErrorsDescription";
            this.textBoxOBDErrorsDescription.ReadOnly = true;
            this.textBoxOBDErrorsDescription.Size = new System.Drawing.Size(740, 300);
            this.textBoxOBDErrorsDescription.TabIndex = 3;
            // 
            // textBoxOBDErrorsDescription2
            // 
            this.textBoxOBDErrorsDescription2.Location = new System.Drawing.Point(236, 364);
            this.textBoxOBDErrorsDescription2.Multiline = true;
            this.textBoxOBDErrorsDescription2.Name = "textBoxOBDErrorsDescription2";
            this.textBoxOBDErrorsDescription2.ReadOnly = true;
            this.textBoxOBDErrorsDescription2.Size = new System.Drawing.Size(740, 60);
            this.textBoxOBDErrorsDescription2.TabIndex = 4;
            // 
            // tabPageDB
            // 
            this.tabPageDB.Controls.Add(this.groupBoxAutoData);
            this.tabPageDB.Controls.Add(this.groupBoxCustomerData);
            this.tabPageDB.Controls.Add(this.buttonSaveADN);
            this.tabPageDB.Controls.Add(this.buttonLoadADN);
            this.tabPageDB.Controls.Add(this.buttonLoadECUN);
            this.tabPageDB.Controls.Add(this.buttonSaveCDN);
            this.tabPageDB.Controls.Add(this.buttonLoadCDN);
            this.tabPageDB.Location = new System.Drawing.Point(4, 22);
            this.tabPageDB.Name = "tabPageDB";
            this.tabPageDB.Size = new System.Drawing.Size(998, 520);
            this.tabPageDB.TabIndex = 9;
            // 
            // groupBoxAutoData
            // 
            this.groupBoxAutoData.Controls.Add(this.labelAutomobile);
            this.groupBoxAutoData.Controls.Add(this.textBoxAutomobile);
            this.groupBoxAutoData.Controls.Add(this.labelModel);
            this.groupBoxAutoData.Controls.Add(this.textBoxModel);
            this.groupBoxAutoData.Controls.Add(this.labelEngineType);
            this.groupBoxAutoData.Controls.Add(this.textBoxEngineType);
            this.groupBoxAutoData.Controls.Add(this.labelYear);
            this.groupBoxAutoData.Controls.Add(this.comboBoxYear);
            this.groupBoxAutoData.Controls.Add(this.labelNozzles);
            this.groupBoxAutoData.Controls.Add(this.comboBoxNozzles);
            this.groupBoxAutoData.Controls.Add(this.textBoxAddInfoA);
            this.groupBoxAutoData.Location = new System.Drawing.Point(8, 8);
            this.groupBoxAutoData.Name = "groupBoxAutoData";
            this.groupBoxAutoData.Size = new System.Drawing.Size(480, 310);
            this.groupBoxAutoData.TabIndex = 0;
            this.groupBoxAutoData.TabStop = false;
            // 
            // labelAutomobile
            // 
            this.labelAutomobile.Location = new System.Drawing.Point(10, 28);
            this.labelAutomobile.Name = "labelAutomobile";
            this.labelAutomobile.Size = new System.Drawing.Size(150, 20);
            this.labelAutomobile.TabIndex = 0;
            // 
            // textBoxAutomobile
            // 
            this.textBoxAutomobile.Location = new System.Drawing.Point(165, 26);
            this.textBoxAutomobile.Name = "textBoxAutomobile";
            this.textBoxAutomobile.Size = new System.Drawing.Size(300, 20);
            this.textBoxAutomobile.TabIndex = 1;
            // 
            // labelModel
            // 
            this.labelModel.Location = new System.Drawing.Point(10, 58);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(150, 20);
            this.labelModel.TabIndex = 2;
            // 
            // textBoxModel
            // 
            this.textBoxModel.Location = new System.Drawing.Point(165, 56);
            this.textBoxModel.Name = "textBoxModel";
            this.textBoxModel.Size = new System.Drawing.Size(300, 20);
            this.textBoxModel.TabIndex = 3;
            // 
            // labelEngineType
            // 
            this.labelEngineType.Location = new System.Drawing.Point(10, 88);
            this.labelEngineType.Name = "labelEngineType";
            this.labelEngineType.Size = new System.Drawing.Size(150, 20);
            this.labelEngineType.TabIndex = 4;
            // 
            // textBoxEngineType
            // 
            this.textBoxEngineType.Location = new System.Drawing.Point(165, 86);
            this.textBoxEngineType.Name = "textBoxEngineType";
            this.textBoxEngineType.Size = new System.Drawing.Size(300, 20);
            this.textBoxEngineType.TabIndex = 5;
            // 
            // labelYear
            // 
            this.labelYear.Location = new System.Drawing.Point(10, 118);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(150, 20);
            this.labelYear.TabIndex = 6;
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.Location = new System.Drawing.Point(165, 116);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(300, 20);
            this.comboBoxYear.TabIndex = 7;
            // 
            // labelNozzles
            // 
            this.labelNozzles.Location = new System.Drawing.Point(10, 148);
            this.labelNozzles.Name = "labelNozzles";
            this.labelNozzles.Size = new System.Drawing.Size(150, 20);
            this.labelNozzles.TabIndex = 8;
            // 
            // comboBoxNozzles
            // 
            this.comboBoxNozzles.Location = new System.Drawing.Point(165, 146);
            this.comboBoxNozzles.Name = "comboBoxNozzles";
            this.comboBoxNozzles.Size = new System.Drawing.Size(300, 20);
            this.comboBoxNozzles.TabIndex = 9;
            // 
            // textBoxAddInfoA
            // 
            this.textBoxAddInfoA.Location = new System.Drawing.Point(10, 180);
            this.textBoxAddInfoA.Multiline = true;
            this.textBoxAddInfoA.Name = "textBoxAddInfoA";
            this.textBoxAddInfoA.Size = new System.Drawing.Size(460, 120);
            this.textBoxAddInfoA.TabIndex = 10;
            // 
            // groupBoxCustomerData
            // 
            this.groupBoxCustomerData.Controls.Add(this.labelCustomerName);
            this.groupBoxCustomerData.Controls.Add(this.textBoxCustomerName);
            this.groupBoxCustomerData.Controls.Add(this.labelCarNumber);
            this.groupBoxCustomerData.Controls.Add(this.textBoxCarNumber);
            this.groupBoxCustomerData.Controls.Add(this.labelEngineNumber);
            this.groupBoxCustomerData.Controls.Add(this.textBoxEngineNumber);
            this.groupBoxCustomerData.Controls.Add(this.labelKm);
            this.groupBoxCustomerData.Controls.Add(this.textBoxKm);
            this.groupBoxCustomerData.Controls.Add(this.labelInstDate);
            this.groupBoxCustomerData.Controls.Add(this.dateTimePicker1);
            this.groupBoxCustomerData.Controls.Add(this.textBoxAddInfoC);
            this.groupBoxCustomerData.Location = new System.Drawing.Point(500, 8);
            this.groupBoxCustomerData.Name = "groupBoxCustomerData";
            this.groupBoxCustomerData.Size = new System.Drawing.Size(480, 310);
            this.groupBoxCustomerData.TabIndex = 1;
            this.groupBoxCustomerData.TabStop = false;
            // 
            // labelCustomerName
            // 
            this.labelCustomerName.Location = new System.Drawing.Point(10, 28);
            this.labelCustomerName.Name = "labelCustomerName";
            this.labelCustomerName.Size = new System.Drawing.Size(150, 20);
            this.labelCustomerName.TabIndex = 0;
            // 
            // textBoxCustomerName
            // 
            this.textBoxCustomerName.Location = new System.Drawing.Point(165, 26);
            this.textBoxCustomerName.Name = "textBoxCustomerName";
            this.textBoxCustomerName.Size = new System.Drawing.Size(300, 20);
            this.textBoxCustomerName.TabIndex = 1;
            // 
            // labelCarNumber
            // 
            this.labelCarNumber.Location = new System.Drawing.Point(10, 58);
            this.labelCarNumber.Name = "labelCarNumber";
            this.labelCarNumber.Size = new System.Drawing.Size(150, 20);
            this.labelCarNumber.TabIndex = 2;
            // 
            // textBoxCarNumber
            // 
            this.textBoxCarNumber.Location = new System.Drawing.Point(165, 56);
            this.textBoxCarNumber.Name = "textBoxCarNumber";
            this.textBoxCarNumber.Size = new System.Drawing.Size(300, 20);
            this.textBoxCarNumber.TabIndex = 3;
            // 
            // labelEngineNumber
            // 
            this.labelEngineNumber.Location = new System.Drawing.Point(10, 88);
            this.labelEngineNumber.Name = "labelEngineNumber";
            this.labelEngineNumber.Size = new System.Drawing.Size(150, 20);
            this.labelEngineNumber.TabIndex = 4;
            // 
            // textBoxEngineNumber
            // 
            this.textBoxEngineNumber.Location = new System.Drawing.Point(165, 86);
            this.textBoxEngineNumber.Name = "textBoxEngineNumber";
            this.textBoxEngineNumber.Size = new System.Drawing.Size(300, 20);
            this.textBoxEngineNumber.TabIndex = 5;
            // 
            // labelKm
            // 
            this.labelKm.Location = new System.Drawing.Point(10, 118);
            this.labelKm.Name = "labelKm";
            this.labelKm.Size = new System.Drawing.Size(150, 20);
            this.labelKm.TabIndex = 6;
            // 
            // textBoxKm
            // 
            this.textBoxKm.Location = new System.Drawing.Point(165, 116);
            this.textBoxKm.Name = "textBoxKm";
            this.textBoxKm.Size = new System.Drawing.Size(300, 20);
            this.textBoxKm.TabIndex = 7;
            // 
            // labelInstDate
            // 
            this.labelInstDate.Location = new System.Drawing.Point(10, 148);
            this.labelInstDate.Name = "labelInstDate";
            this.labelInstDate.Size = new System.Drawing.Size(150, 20);
            this.labelInstDate.TabIndex = 8;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(165, 146);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(300, 20);
            this.dateTimePicker1.TabIndex = 9;
            // 
            // textBoxAddInfoC
            // 
            this.textBoxAddInfoC.Location = new System.Drawing.Point(10, 180);
            this.textBoxAddInfoC.Multiline = true;
            this.textBoxAddInfoC.Name = "textBoxAddInfoC";
            this.textBoxAddInfoC.Size = new System.Drawing.Size(460, 120);
            this.textBoxAddInfoC.TabIndex = 10;
            // 
            // buttonSaveADN
            // 
            this.buttonSaveADN.Location = new System.Drawing.Point(8, 328);
            this.buttonSaveADN.Name = "buttonSaveADN";
            this.buttonSaveADN.Size = new System.Drawing.Size(230, 40);
            this.buttonSaveADN.TabIndex = 2;
            this.buttonSaveADN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonSaveADN_ClickButtonArea);
            // 
            // buttonLoadADN
            // 
            this.buttonLoadADN.Location = new System.Drawing.Point(248, 328);
            this.buttonLoadADN.Name = "buttonLoadADN";
            this.buttonLoadADN.Size = new System.Drawing.Size(230, 40);
            this.buttonLoadADN.TabIndex = 3;
            this.buttonLoadADN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonLoadADN_ClickButtonArea);
            // 
            // buttonLoadECUN
            // 
            this.buttonLoadECUN.Location = new System.Drawing.Point(8, 376);
            this.buttonLoadECUN.Name = "buttonLoadECUN";
            this.buttonLoadECUN.Size = new System.Drawing.Size(470, 40);
            this.buttonLoadECUN.TabIndex = 4;
            this.buttonLoadECUN.Visible = false;
            this.buttonLoadECUN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonLoadECUN_ClickButtonArea);
            // 
            // buttonSaveCDN
            // 
            this.buttonSaveCDN.Location = new System.Drawing.Point(500, 328);
            this.buttonSaveCDN.Name = "buttonSaveCDN";
            this.buttonSaveCDN.Size = new System.Drawing.Size(230, 40);
            this.buttonSaveCDN.TabIndex = 5;
            this.buttonSaveCDN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonSaveCDN_ClickButtonArea);
            // 
            // buttonLoadCDN
            // 
            this.buttonLoadCDN.Location = new System.Drawing.Point(740, 328);
            this.buttonLoadCDN.Name = "buttonLoadCDN";
            this.buttonLoadCDN.Size = new System.Drawing.Size(230, 40);
            this.buttonLoadCDN.TabIndex = 6;
            this.buttonLoadCDN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonLoadCDN_ClickButtonArea);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1010, 730);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pictureBoxLambda);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRIREREN";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageSetup.ResumeLayout(false);
            this.tabPageSetup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBoxSLDelay.ResumeLayout(false);
            this.groupBoxSLDelay.PerformLayout();
            this.groupBoxUsingCable.ResumeLayout(false);
            this.groupBoxLevelReferences.ResumeLayout(false);
            this.groupBoxLevelReferences.PerformLayout();
            this.tabPageSwitchover.ResumeLayout(false);
            this.tabPageSwitchover.PerformLayout();
            this.groupBoxTempSwitch.ResumeLayout(false);
            this.groupBoxPressSwitch.ResumeLayout(false);
            this.groupBoxDcold.ResumeLayout(false);
            this.groupBoxDwarm.ResumeLayout(false);
            this.groupBoxRPMGtoP.ResumeLayout(false);
            this.groupBoxRPMPtoG.ResumeLayout(false);
            this.groupBoxRPMGtoPIdle.ResumeLayout(false);
            this.groupBoxTimeCyl.ResumeLayout(false);
            this.groupBoxMinGASTime.ResumeLayout(false);
            this.groupBoxIgnGAS.ResumeLayout(false);
            this.tabPageAT.ResumeLayout(false);
            this.tabPageAT.PerformLayout();
            this.groupBoxDrivingMode1.ResumeLayout(false);
            this.tabPageFT.ResumeLayout(false);
            this.tabPageFT.PerformLayout();
            this.groupBoxDrivingMode2.ResumeLayout(false);
            this.tabPageMap.ResumeLayout(false);
            this.tabPageMap.PerformLayout();
            this.tabPageАdvanced.ResumeLayout(false);
            this.tabPageАdvanced.PerformLayout();
            this.groupBoxPPH.ResumeLayout(false);
            this.groupBoxPPH.PerformLayout();
            this.groupBoxSecPPH.ResumeLayout(false);
            this.groupBoxMilSecPPH.ResumeLayout(false);
            this.groupBoxStartPulse.ResumeLayout(false);
            this.groupBoxPWM.ResumeLayout(false);
            this.groupBoxOverlap.ResumeLayout(false);
            this.groupBoxOverlap.PerformLayout();
            this.groupBoxHtoS.ResumeLayout(false);
            this.groupBoxSelfCleaning.ResumeLayout(false);
            this.groupBoxCounters.ResumeLayout(false);
            this.groupBoxCounters.PerformLayout();
            this.tabPageDiagnostics.ResumeLayout(false);
            this.tabPageDiagnostics.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tabPageOBD_Param.ResumeLayout(false);
            this.tabPageOBD_Param.PerformLayout();
            this.tabPageOBD_Errors.ResumeLayout(false);
            this.tabPageOBD_Errors.PerformLayout();
            this.tabPageDB.ResumeLayout(false);
            this.tabPageDB.PerformLayout();
            this.groupBoxAutoData.ResumeLayout(false);
            this.groupBoxAutoData.PerformLayout();
            this.groupBoxCustomerData.ResumeLayout(false);
            this.groupBoxCustomerData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLambda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPPH)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
                this.labelArrOBDVal[q].Height = 32;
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

        #region Settings
        /// <summary>
        /// The port, the language, the OBD parameter choice and the pressure type kept between
        /// runs in the registry.
        /// </summary>
        public void ReadSettings()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\BRIREREN"))
            {
                SPort = (string)key.GetValue("Port");
                SLanguage = (string)key.GetValue("Language");
                OBD_config = (string)key.GetValue("OBD", "0");
                Press_Type_str = (string)key.GetValue("PressType", "0");
            }
            ushort.TryParse(OBD_config, out Mask_OBD_config);
            Mask_OBD_config_W = Mask_OBD_config;
            Press_Type = (byte)(Press_Type_str == "1" ? 1 : 0);
        }

        public void SaveSettings()
        {
            OBD_config = Convert.ToString(Mask_OBD_config_W);
            Press_Type_str = Convert.ToString(Press_Type);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\BRIREREN"))
            {
                if (SPort != null) key.SetValue("Port", SPort);
                if (SLanguage != null) key.SetValue("Language", SLanguage);
                key.SetValue("OBD", OBD_config);
                key.SetValue("PressType", Press_Type_str);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }
        #endregion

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
            foreach (int koef in akoefWork)
            {
                sw.WriteLine(koef);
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

            try
            {
                CurDir = Path.Combine(CurDir, textBoxAutomobile.Text);
                if (!Directory.Exists(CurDir))
                    Directory.CreateDirectory(CurDir);

                saveFileDialogAD.InitialDirectory = Path.GetFullPath(CurDir);
                saveFileDialogAD.FileName = textBoxModel.Text + "_" + textBoxEngineType.Text;

                if (saveFileDialogAD.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sw = new StreamWriter(saveFileDialogAD.FileName, false);

                    Write_AD(sw);

                    sw.Flush();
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
                    


                    sw.Flush();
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
