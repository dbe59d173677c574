namespace BRIREREN
{
    partial class Calculator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calculator));
            CButtonLib.DesignerRectTracker designerRectTracker3 = new CButtonLib.DesignerRectTracker();
            CButtonLib.cBlendItems cBlendItems3 = new CButtonLib.cBlendItems();
            CButtonLib.DesignerRectTracker designerRectTracker4 = new CButtonLib.DesignerRectTracker();
            this.groupBoxCylindersCalc = new System.Windows.Forms.GroupBox();
            this.comboBoxCylCalc = new System.Windows.Forms.ComboBox();
            this.checkBoxFGCalc = new System.Windows.Forms.CheckBox();
            this.checkBoxRPM2Calc = new System.Windows.Forms.CheckBox();
            this.groupBoxReducerCalc = new System.Windows.Forms.GroupBox();
            this.trackBarReducerCalcN = new gTrackBar.gTrackBar();
            this.comboBoxReducerCalc = new System.Windows.Forms.ComboBox();
            this.labelReducerCalc = new System.Windows.Forms.Label();
            this.groupBoxPowerCalc = new System.Windows.Forms.GroupBox();
            this.labelPowerCalc = new System.Windows.Forms.Label();
            this.trackBarPowerCalcN = new gTrackBar.gTrackBar();
            this.buttonCalculateN = new CButtonLib.CButton();
            this.labelCalc = new System.Windows.Forms.Label();
            this.groupBoxCylindersCalc.SuspendLayout();
            this.groupBoxReducerCalc.SuspendLayout();
            this.groupBoxPowerCalc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCylindersCalc
            // 
            this.groupBoxCylindersCalc.Controls.Add(this.comboBoxCylCalc);
            this.groupBoxCylindersCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBoxCylindersCalc.Location = new System.Drawing.Point(12, 12);
            this.groupBoxCylindersCalc.Name = "groupBoxCylindersCalc";
            this.groupBoxCylindersCalc.Size = new System.Drawing.Size(220, 74);
            this.groupBoxCylindersCalc.TabIndex = 87;
            this.groupBoxCylindersCalc.TabStop = false;
            this.groupBoxCylindersCalc.Text = "Cylinders";
            this.groupBoxCylindersCalc.UseCompatibleTextRendering = true;
            // 
            // comboBoxCylCalc
            // 
            this.comboBoxCylCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCylCalc.DropDownWidth = 144;
            this.comboBoxCylCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBoxCylCalc.FormattingEnabled = true;
            this.comboBoxCylCalc.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6",
            "8"});
            this.comboBoxCylCalc.Location = new System.Drawing.Point(10, 28);
            this.comboBoxCylCalc.Name = "comboBoxCylCalc";
            this.comboBoxCylCalc.Size = new System.Drawing.Size(204, 32);
            this.comboBoxCylCalc.TabIndex = 6;
            this.comboBoxCylCalc.SelectedIndexChanged += new System.EventHandler(this.comboBoxCylCalc_SelectedIndexChanged);
            // 
            // checkBoxFGCalc
            // 
            this.checkBoxFGCalc.AutoSize = true;
            this.checkBoxFGCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxFGCalc.Location = new System.Drawing.Point(249, 71);
            this.checkBoxFGCalc.Name = "checkBoxFGCalc";
            this.checkBoxFGCalc.Size = new System.Drawing.Size(121, 28);
            this.checkBoxFGCalc.TabIndex = 89;
            this.checkBoxFGCalc.Text = "Full Group";
            this.checkBoxFGCalc.UseCompatibleTextRendering = true;
            this.checkBoxFGCalc.UseVisualStyleBackColor = true;
            // 
            // checkBoxRPM2Calc
            // 
            this.checkBoxRPM2Calc.AutoSize = true;
            this.checkBoxRPM2Calc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxRPM2Calc.Location = new System.Drawing.Point(249, 23);
            this.checkBoxRPM2Calc.Name = "checkBoxRPM2Calc";
            this.checkBoxRPM2Calc.Size = new System.Drawing.Size(88, 28);
            this.checkBoxRPM2Calc.TabIndex = 88;
            this.checkBoxRPM2Calc.TabStop = false;
            this.checkBoxRPM2Calc.Text = "RPM/2";
            this.checkBoxRPM2Calc.UseCompatibleTextRendering = true;
            this.checkBoxRPM2Calc.UseVisualStyleBackColor = true;
            // 
            // groupBoxReducerCalc
            // 
            this.groupBoxReducerCalc.Controls.Add(this.trackBarReducerCalcN);
            this.groupBoxReducerCalc.Controls.Add(this.comboBoxReducerCalc);
            this.groupBoxReducerCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBoxReducerCalc.Location = new System.Drawing.Point(12, 250);
            this.groupBoxReducerCalc.Name = "groupBoxReducerCalc";
            this.groupBoxReducerCalc.Size = new System.Drawing.Size(385, 144);
            this.groupBoxReducerCalc.TabIndex = 86;
            this.groupBoxReducerCalc.TabStop = false;
            this.groupBoxReducerCalc.Text = "Reducer Type  (Pressure)";
            this.groupBoxReducerCalc.UseCompatibleTextRendering = true;
            // 
            // trackBarReducerCalcN
            // 
            this.trackBarReducerCalcN.AButColorA = System.Drawing.Color.Red;
            this.trackBarReducerCalcN.AButColorB = System.Drawing.Color.MistyRose;
            this.trackBarReducerCalcN.AButColorBorder = System.Drawing.Color.DarkRed;
            this.trackBarReducerCalcN.ArrowColorDown = System.Drawing.Color.White;
            this.trackBarReducerCalcN.ArrowColorHover = System.Drawing.Color.Maroon;
            this.trackBarReducerCalcN.ArrowColorUp = System.Drawing.Color.RosyBrown;
            this.trackBarReducerCalcN.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarReducerCalcN.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.trackBarReducerCalcN.BorderShow = true;
            this.trackBarReducerCalcN.BrushDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.trackBarReducerCalcN.BrushStyle = gTrackBar.gTrackBar.eBrushStyle.Path;
            this.trackBarReducerCalcN.ChangeLarge = 5;
            this.trackBarReducerCalcN.ChangeSmall = 1;
            this.trackBarReducerCalcN.ColorDown = System.Drawing.Color.MistyRose;
            this.trackBarReducerCalcN.ColorDownBorder = System.Drawing.Color.Black;
            this.trackBarReducerCalcN.ColorDownHiLt = System.Drawing.Color.LightCoral;
            this.trackBarReducerCalcN.ColorHover = System.Drawing.Color.IndianRed;
            this.trackBarReducerCalcN.ColorHoverBorder = System.Drawing.Color.Black;
            this.trackBarReducerCalcN.ColorHoverHiLt = System.Drawing.Color.MistyRose;
            this.trackBarReducerCalcN.ColorUp = System.Drawing.SystemColors.ControlDarkDark;
            this.trackBarReducerCalcN.ColorUpBorder = System.Drawing.Color.Black;
            this.trackBarReducerCalcN.ColorUpHiLt = System.Drawing.Color.White;
            this.trackBarReducerCalcN.FloatValue = false;
            this.trackBarReducerCalcN.FloatValueFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.trackBarReducerCalcN.FloatValueFontColor = System.Drawing.Color.Red;
            this.trackBarReducerCalcN.Label = null;
            this.trackBarReducerCalcN.LabelAlighnment = System.Drawing.StringAlignment.Center;
            this.trackBarReducerCalcN.LabelColor = System.Drawing.Color.MediumBlue;
            this.trackBarReducerCalcN.LabelFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.trackBarReducerCalcN.LabelPadding = new System.Windows.Forms.Padding(0);
            this.trackBarReducerCalcN.LabelShow = false;
            this.trackBarReducerCalcN.Location = new System.Drawing.Point(2, 50);
            this.trackBarReducerCalcN.Margin = new System.Windows.Forms.Padding(16, 13, 16, 13);
            this.trackBarReducerCalcN.MaxValue = 250;
            this.trackBarReducerCalcN.MinValue = 50;
            this.trackBarReducerCalcN.Name = "trackBarReducerCalcN";
            this.trackBarReducerCalcN.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.trackBarReducerCalcN.ShowFocus = false;
            this.trackBarReducerCalcN.Size = new System.Drawing.Size(190, 55);
            this.trackBarReducerCalcN.SliderCapEnd = System.Drawing.Drawing2D.LineCap.Round;
            this.trackBarReducerCalcN.SliderCapStart = System.Drawing.Drawing2D.LineCap.Round;
            this.trackBarReducerCalcN.SliderColorHigh = System.Drawing.Color.DarkGray;
            this.trackBarReducerCalcN.SliderColorLow = System.Drawing.Color.Red;
            this.trackBarReducerCalcN.SliderFocalPt = ((System.Drawing.PointF)(resources.GetObject("trackBarReducerCalcN.SliderFocalPt")));
            this.trackBarReducerCalcN.SliderHighlightPt = ((System.Drawing.PointF)(resources.GetObject("trackBarReducerCalcN.SliderHighlightPt")));
            this.trackBarReducerCalcN.SliderImage = null;
            this.trackBarReducerCalcN.SliderShape = gTrackBar.gTrackBar.eShape.Ellipse;
            this.trackBarReducerCalcN.SliderSize = new System.Drawing.Size(15, 45);
            this.trackBarReducerCalcN.SliderWidthHigh = 3;
            this.trackBarReducerCalcN.SliderWidthLow = 8;
            this.trackBarReducerCalcN.TabIndex = 102;
            this.trackBarReducerCalcN.TickColor = System.Drawing.Color.Firebrick;
            this.trackBarReducerCalcN.TickInterval = 25;
            this.trackBarReducerCalcN.TickType = gTrackBar.gTrackBar.eTickType.Both;
            this.trackBarReducerCalcN.TickWidth = 5;
            this.trackBarReducerCalcN.UpDownAutoWidth = true;
            this.trackBarReducerCalcN.UpDownShow = true;
            this.trackBarReducerCalcN.UpDownWidth = 30;
            this.trackBarReducerCalcN.Value = 50;
            this.trackBarReducerCalcN.ValueBox = gTrackBar.gTrackBar.eValueBox.None;
            this.trackBarReducerCalcN.ValueBoxBackColor = System.Drawing.Color.MistyRose;
            this.trackBarReducerCalcN.ValueBoxBorder = System.Drawing.Color.Red;
            this.trackBarReducerCalcN.ValueBoxFont = new System.Drawing.Font("Arial", 6F);
            this.trackBarReducerCalcN.ValueBoxFontColor = System.Drawing.Color.DarkRed;
            this.trackBarReducerCalcN.ValueBoxShape = gTrackBar.gTrackBar.eShape.Ellipse;
            this.trackBarReducerCalcN.ValueBoxSize = new System.Drawing.Size(20, 40);
            this.trackBarReducerCalcN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarReducerCalcN_ValueChanged);
            // 
            // comboBoxReducerCalc
            // 
            this.comboBoxReducerCalc.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxReducerCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReducerCalc.FormattingEnabled = true;
            this.comboBoxReducerCalc.Items.AddRange(new object[] {
            "GAMA01",
            "TOMASSETO",
            "MOTOR",
            "BRC",
            "ROMANO",
            "ZAVOLI",
            "VIKARS"});
            this.comboBoxReducerCalc.Location = new System.Drawing.Point(20, 109);
            this.comboBoxReducerCalc.Name = "comboBoxReducerCalc";
            this.comboBoxReducerCalc.Size = new System.Drawing.Size(324, 32);
            this.comboBoxReducerCalc.TabIndex = 77;
            this.comboBoxReducerCalc.SelectedIndexChanged += new System.EventHandler(this.comboBoxReducerCalc_SelectedIndexChanged);
            // 
            // labelReducerCalc
            // 
            this.labelReducerCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelReducerCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelReducerCalc.ForeColor = System.Drawing.Color.Red;
            this.labelReducerCalc.Location = new System.Drawing.Point(204, 300);
            this.labelReducerCalc.Name = "labelReducerCalc";
            this.labelReducerCalc.Size = new System.Drawing.Size(190, 56);
            this.labelReducerCalc.TabIndex = 76;
            this.labelReducerCalc.Text = "-";
            this.labelReducerCalc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelReducerCalc.UseCompatibleTextRendering = true;
            // 
            // groupBoxPowerCalc
            // 
            this.groupBoxPowerCalc.Controls.Add(this.labelPowerCalc);
            this.groupBoxPowerCalc.Controls.Add(this.trackBarPowerCalcN);
            this.groupBoxPowerCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBoxPowerCalc.Location = new System.Drawing.Point(12, 105);
            this.groupBoxPowerCalc.Name = "groupBoxPowerCalc";
            this.groupBoxPowerCalc.Size = new System.Drawing.Size(385, 108);
            this.groupBoxPowerCalc.TabIndex = 85;
            this.groupBoxPowerCalc.TabStop = false;
            this.groupBoxPowerCalc.Text = "Engine power";
            this.groupBoxPowerCalc.UseCompatibleTextRendering = true;
            // 
            // labelPowerCalc
            // 
            this.labelPowerCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelPowerCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPowerCalc.ForeColor = System.Drawing.Color.Red;
            this.labelPowerCalc.Location = new System.Drawing.Point(192, 50);
            this.labelPowerCalc.Name = "labelPowerCalc";
            this.labelPowerCalc.Size = new System.Drawing.Size(190, 55);
            this.labelPowerCalc.TabIndex = 76;
            this.labelPowerCalc.Text = "-";
            this.labelPowerCalc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPowerCalc.UseCompatibleTextRendering = true;
            // 
            // trackBarPowerCalcN
            // 
            this.trackBarPowerCalcN.AButColorA = System.Drawing.Color.Red;
            this.trackBarPowerCalcN.AButColorB = System.Drawing.Color.MistyRose;
            this.trackBarPowerCalcN.AButColorBorder = System.Drawing.Color.DarkRed;
            this.trackBarPowerCalcN.ArrowColorDown = System.Drawing.Color.White;
            this.trackBarPowerCalcN.ArrowColorHover = System.Drawing.Color.Maroon;
            this.trackBarPowerCalcN.ArrowColorUp = System.Drawing.Color.RosyBrown;
            this.trackBarPowerCalcN.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarPowerCalcN.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.trackBarPowerCalcN.BorderShow = true;
            this.trackBarPowerCalcN.BrushDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.trackBarPowerCalcN.BrushStyle = gTrackBar.gTrackBar.eBrushStyle.Path;
            this.trackBarPowerCalcN.ChangeLarge = 5;
            this.trackBarPowerCalcN.ChangeSmall = 1;
            this.trackBarPowerCalcN.ColorDown = System.Drawing.Color.MistyRose;
            this.trackBarPowerCalcN.ColorDownBorder = System.Drawing.Color.Black;
            this.trackBarPowerCalcN.ColorDownHiLt = System.Drawing.Color.LightCoral;
            this.trackBarPowerCalcN.ColorHover = System.Drawing.Color.IndianRed;
            this.trackBarPowerCalcN.ColorHoverBorder = System.Drawing.Color.Black;
            this.trackBarPowerCalcN.ColorHoverHiLt = System.Drawing.Color.MistyRose;
            this.trackBarPowerCalcN.ColorUp = System.Drawing.SystemColors.ControlDarkDark;
            this.trackBarPowerCalcN.ColorUpBorder = System.Drawing.Color.Black;
            this.trackBarPowerCalcN.ColorUpHiLt = System.Drawing.Color.White;
            this.trackBarPowerCalcN.FloatValue = false;
            this.trackBarPowerCalcN.FloatValueFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.trackBarPowerCalcN.FloatValueFontColor = System.Drawing.Color.Red;
            this.trackBarPowerCalcN.Label = null;
            this.trackBarPowerCalcN.LabelAlighnment = System.Drawing.StringAlignment.Center;
            this.trackBarPowerCalcN.LabelColor = System.Drawing.Color.MediumBlue;
            this.trackBarPowerCalcN.LabelFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.trackBarPowerCalcN.LabelPadding = new System.Windows.Forms.Padding(0);
            this.trackBarPowerCalcN.LabelShow = false;
            this.trackBarPowerCalcN.Location = new System.Drawing.Point(2, 50);
            this.trackBarPowerCalcN.Margin = new System.Windows.Forms.Padding(16, 13, 16, 13);
            this.trackBarPowerCalcN.MaxValue = 300;
            this.trackBarPowerCalcN.MinValue = 50;
            this.trackBarPowerCalcN.Name = "trackBarPowerCalcN";
            this.trackBarPowerCalcN.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.trackBarPowerCalcN.ShowFocus = false;
            this.trackBarPowerCalcN.Size = new System.Drawing.Size(190, 55);
            this.trackBarPowerCalcN.SliderCapEnd = System.Drawing.Drawing2D.LineCap.Round;
            this.trackBarPowerCalcN.SliderCapStart = System.Drawing.Drawing2D.LineCap.Round;
            this.trackBarPowerCalcN.SliderColorHigh = System.Drawing.Color.DarkGray;
            this.trackBarPowerCalcN.SliderColorLow = System.Drawing.Color.Red;
            this.trackBarPowerCalcN.SliderFocalPt = ((System.Drawing.PointF)(resources.GetObject("trackBarPowerCalcN.SliderFocalPt")));
            this.trackBarPowerCalcN.SliderHighlightPt = ((System.Drawing.PointF)(resources.GetObject("trackBarPowerCalcN.SliderHighlightPt")));
            this.trackBarPowerCalcN.SliderImage = null;
            this.trackBarPowerCalcN.SliderShape = gTrackBar.gTrackBar.eShape.Ellipse;
            this.trackBarPowerCalcN.SliderSize = new System.Drawing.Size(15, 45);
            this.trackBarPowerCalcN.SliderWidthHigh = 3;
            this.trackBarPowerCalcN.SliderWidthLow = 8;
            this.trackBarPowerCalcN.TabIndex = 101;
            this.trackBarPowerCalcN.TickColor = System.Drawing.Color.Firebrick;
            this.trackBarPowerCalcN.TickInterval = 25;
            this.trackBarPowerCalcN.TickType = gTrackBar.gTrackBar.eTickType.Both;
            this.trackBarPowerCalcN.TickWidth = 5;
            this.trackBarPowerCalcN.UpDownAutoWidth = true;
            this.trackBarPowerCalcN.UpDownShow = true;
            this.trackBarPowerCalcN.UpDownWidth = 30;
            this.trackBarPowerCalcN.Value = 50;
            this.trackBarPowerCalcN.ValueBox = gTrackBar.gTrackBar.eValueBox.None;
            this.trackBarPowerCalcN.ValueBoxBackColor = System.Drawing.Color.MistyRose;
            this.trackBarPowerCalcN.ValueBoxBorder = System.Drawing.Color.Red;
            this.trackBarPowerCalcN.ValueBoxFont = new System.Drawing.Font("Arial", 6F);
            this.trackBarPowerCalcN.ValueBoxFontColor = System.Drawing.Color.DarkRed;
            this.trackBarPowerCalcN.ValueBoxShape = gTrackBar.gTrackBar.eShape.Ellipse;
            this.trackBarPowerCalcN.ValueBoxSize = new System.Drawing.Size(20, 40);
            this.trackBarPowerCalcN.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.trackBarPowerCalcN_ValueChanged);
            // 
            // buttonCalculateN
            // 
            this.buttonCalculateN.BorderColor = System.Drawing.Color.DodgerBlue;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.buttonCalculateN.CenterPtTracker = designerRectTracker3;
            cBlendItems3.iColor = new System.Drawing.Color[] {
            System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))),
            System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            cBlendItems3.iPoint = new float[] {
            0F,
            1F};
            this.buttonCalculateN.ColorFillBlend = cBlendItems3;
            this.buttonCalculateN.ColorFillSolid = System.Drawing.SystemColors.Control;
            this.buttonCalculateN.Corners.All = ((short)(10));
            this.buttonCalculateN.Corners.LowerLeft = ((short)(10));
            this.buttonCalculateN.Corners.LowerRight = ((short)(10));
            this.buttonCalculateN.Corners.UpperLeft = ((short)(10));
            this.buttonCalculateN.Corners.UpperRight = ((short)(10));
            this.buttonCalculateN.DimFactorHover = 55;
            this.buttonCalculateN.FillType = CButtonLib.CButton.eFillType.GradientPath;
            this.buttonCalculateN.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonCalculateN.FocalPoints.CenterPtX = 0F;
            this.buttonCalculateN.FocalPoints.CenterPtY = 0F;
            this.buttonCalculateN.FocalPoints.FocusPtX = 0F;
            this.buttonCalculateN.FocalPoints.FocusPtY = 0F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.buttonCalculateN.FocusPtTracker = designerRectTracker4;
            this.buttonCalculateN.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonCalculateN.ForeColor = System.Drawing.Color.LightYellow;
            this.buttonCalculateN.Image = null;
            this.buttonCalculateN.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonCalculateN.ImageIndex = 0;
            this.buttonCalculateN.ImageSize = new System.Drawing.Size(16, 16);
            this.buttonCalculateN.Location = new System.Drawing.Point(79, 554);
            this.buttonCalculateN.Name = "buttonCalculateN";
            this.buttonCalculateN.Shape = CButtonLib.CButton.eShape.Rectangle;
            this.buttonCalculateN.SideImage = null;
            this.buttonCalculateN.SideImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCalculateN.SideImageSize = new System.Drawing.Size(48, 48);
            this.buttonCalculateN.Size = new System.Drawing.Size(246, 40);
            this.buttonCalculateN.TabIndex = 103;
            this.buttonCalculateN.Text = "Calculate";
            this.buttonCalculateN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonCalculateN.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.buttonCalculateN.TextMargin = new System.Windows.Forms.Padding(0);
            this.buttonCalculateN.TextShadow = System.Drawing.Color.DarkRed;
            this.buttonCalculateN.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.buttonCalculateN.UseMnemonic = true;
            this.buttonCalculateN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonCalculateN_ClickButtonArea);
            // 
            // labelCalc
            // 
            this.labelCalc.BackColor = System.Drawing.Color.White;
            this.labelCalc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCalc.ForeColor = System.Drawing.Color.Red;
            this.labelCalc.Location = new System.Drawing.Point(12, 426);
            this.labelCalc.Name = "labelCalc";
            this.labelCalc.Size = new System.Drawing.Size(385, 106);
            this.labelCalc.TabIndex = 104;
            this.labelCalc.UseCompatibleTextRendering = true;
            // 
            // Calculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 608);
            this.Controls.Add(this.labelCalc);
            this.Controls.Add(this.buttonCalculateN);
            this.Controls.Add(this.groupBoxCylindersCalc);
            this.Controls.Add(this.labelReducerCalc);
            this.Controls.Add(this.checkBoxFGCalc);
            this.Controls.Add(this.checkBoxRPM2Calc);
            this.Controls.Add(this.groupBoxReducerCalc);
            this.Controls.Add(this.groupBoxPowerCalc);
            this.Name = "Calculator";
            this.Text = "Calculator";
            this.Load += new System.EventHandler(this.Calculator_Load);
            this.groupBoxCylindersCalc.ResumeLayout(false);
            this.groupBoxReducerCalc.ResumeLayout(false);
            this.groupBoxPowerCalc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxCylindersCalc;
        private System.Windows.Forms.ComboBox comboBoxCylCalc;
        private System.Windows.Forms.CheckBox checkBoxFGCalc;
        private System.Windows.Forms.CheckBox checkBoxRPM2Calc;
        private System.Windows.Forms.GroupBox groupBoxReducerCalc;
        private System.Windows.Forms.ComboBox comboBoxReducerCalc;
        private System.Windows.Forms.Label labelReducerCalc;
        private System.Windows.Forms.GroupBox groupBoxPowerCalc;
        internal gTrackBar.gTrackBar trackBarPowerCalcN;
        private System.Windows.Forms.Label labelPowerCalc;
        internal gTrackBar.gTrackBar trackBarReducerCalcN;
        internal CButtonLib.CButton buttonCalculateN;
        private System.Windows.Forms.Label labelCalc;
    }
}
