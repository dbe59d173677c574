// Stand-in for the third-party gTrackBar.gTrackBar control, written for this project because
// the real library cannot be had. It has only the members the program uses. It is a horizontal
// slider: Value stays within MinValue..MaxValue and ValueChanged is raised whenever Value
// changes, from code or from the user. The user moves it by clicking or dragging on the track,
// with the arrow keys and the mouse wheel (ChangeSmall) and with PageUp/PageDown (ChangeLarge).
// It paints the track in SliderColorLow/SliderColorHigh, an elliptic thumb in ColorUp (ColorDown
// while dragged) and, when BorderShow, a border in BorderColor. The other designer properties
// are only kept, not drawn.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace gTrackBar
{
    /// <summary>
    /// Every path that changes the value goes through SetValue: the Value property, either limit,
    /// the mouse, the wheel and the keys. SetValue clamps to MaxValue and then MinValue, and raises
    /// ValueChanged only when the stored value really changes, so setting an equal value raises
    /// nothing. Positions map linearly between TrackLeft and TrackRight, which are inset by half
    /// the thumb width. With Width 100, thumb width 15 and range 0..10, the track runs from 8 to
    /// 91, and Value 5 draws its thumb at x 50.
    /// </summary>
    public class gTrackBar : Control
    {
        public enum eBrushStyle
        {
            Path
        }

        public enum eShape
        {
            Ellipse
        }

        public enum eTickType
        {
            Both
        }

        public enum eValueBox
        {
            None
        }

        public delegate void ValueChangedEventHandler(object sender, EventArgs e);

        public event ValueChangedEventHandler ValueChanged;

        private int minValue;
        private int maxValue = 10;
        private int current;
        private bool dragging;

        public gTrackBar()
        {
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable
                | ControlStyles.SupportsTransparentBackColor, true);
            ChangeSmall = 1;
            ChangeLarge = 5;
            BorderColor = Color.LightSteelBlue;
            SliderColorLow = Color.Red;
            SliderColorHigh = Color.DarkGray;
            SliderWidthLow = 8;
            SliderWidthHigh = 3;
            SliderCapStart = LineCap.Round;
            SliderCapEnd = LineCap.Round;
            SliderSize = new Size(15, 30);
            ColorUp = SystemColors.ControlDarkDark;
            ColorUpBorder = Color.Black;
            ColorDown = Color.MistyRose;
            ColorDownBorder = Color.Black;
            Orientation = Orientation.Horizontal;
        }

        #region Value
        public int Value
        {
            get { return current; }
            set { SetValue(value); }
        }

        // Setting a limit keeps Value inside the new range, so the designer may set MaxValue,
        // MinValue and Value in any order.
        public int MinValue
        {
            get { return minValue; }
            set
            {
                minValue = value;
                SetValue(current);
                Invalidate();
            }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
                SetValue(current);
                Invalidate();
            }
        }

        public int ChangeSmall { get; set; }

        public int ChangeLarge { get; set; }

        private void SetValue(int newValue)
        {
            if (newValue > maxValue)
            {
                newValue = maxValue;
            }
            if (newValue < minValue)
            {
                newValue = minValue;
            }
            if (newValue == current)
            {
                return;
            }
            current = newValue;
            Invalidate();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Designer properties
        public int TickInterval { get; set; }

        public int TickWidth { get; set; }

        public int UpDownWidth { get; set; }

        public int SliderWidthHigh { get; set; }

        public int SliderWidthLow { get; set; }

        public Color AButColorA { get; set; }

        public Color AButColorB { get; set; }

        public Color AButColorBorder { get; set; }

        public Color ArrowColorDown { get; set; }

        public Color ArrowColorHover { get; set; }

        public Color ArrowColorUp { get; set; }

        public Color BorderColor { get; set; }

        public Color ColorDown { get; set; }

        public Color ColorDownBorder { get; set; }

        public Color ColorDownHiLt { get; set; }

        public Color ColorHover { get; set; }

        public Color ColorHoverBorder { get; set; }

        public Color ColorHoverHiLt { get; set; }

        public Color ColorUp { get; set; }

        public Color ColorUpBorder { get; set; }

        public Color ColorUpHiLt { get; set; }

        public Color FloatValueFontColor { get; set; }

        public Color LabelColor { get; set; }

        public Color SliderColorHigh { get; set; }

        public Color SliderColorLow { get; set; }

        public Color TickColor { get; set; }

        public Color ValueBoxBackColor { get; set; }

        public Color ValueBoxBorder { get; set; }

        public Color ValueBoxFontColor { get; set; }

        public bool BorderShow { get; set; }

        public bool FloatValue { get; set; }

        public bool LabelShow { get; set; }

        public bool ShowFocus { get; set; }

        public bool UpDownAutoWidth { get; set; }

        public bool UpDownShow { get; set; }

        public Font FloatValueFont { get; set; }

        public Font LabelFont { get; set; }

        public Font ValueBoxFont { get; set; }

        public string Label { get; set; }

        // The misspelt name is the one the designers write.
        public StringAlignment LabelAlighnment { get; set; }

        public Padding LabelPadding { get; set; }

        public Orientation Orientation { get; set; }

        public LinearGradientMode BrushDirection { get; set; }

        public eBrushStyle BrushStyle { get; set; }

        public LineCap SliderCapEnd { get; set; }

        public LineCap SliderCapStart { get; set; }

        public PointF SliderFocalPt { get; set; }

        public PointF SliderHighlightPt { get; set; }

        public Image SliderImage { get; set; }

        public eShape SliderShape { get; set; }

        public eShape ValueBoxShape { get; set; }

        public Size SliderSize { get; set; }

        public Size ValueBoxSize { get; set; }

        public eTickType TickType { get; set; }

        public eValueBox ValueBox { get; set; }
        #endregion

        #region Mouse and keys
        private int TrackLeft
        {
            get { return SliderSize.Width / 2 + 1; }
        }

        private int TrackRight
        {
            get { return Width - SliderSize.Width / 2 - 2; }
        }

        private int ValueToX(int v)
        {
            int span = maxValue - minValue;
            if (span <= 0)
            {
                return TrackLeft;
            }
            return TrackLeft + (int)Math.Round((double)(v - minValue) * (TrackRight - TrackLeft) / span);
        }

        private int XToValue(int x)
        {
            int width = TrackRight - TrackLeft;
            if (width <= 0)
            {
                return minValue;
            }
            return minValue + (int)Math.Round((double)(x - TrackLeft) * (maxValue - minValue) / width);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Focus();
                dragging = true;
                SetValue(XToValue(e.X));
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                SetValue(XToValue(e.X));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging)
            {
                dragging = false;
                Invalidate();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            SetValue(current + Math.Sign(e.Delta) * ChangeSmall);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Down:
                    SetValue(current - ChangeSmall);
                    e.Handled = true;
                    break;
                case Keys.Right:
                case Keys.Up:
                    SetValue(current + ChangeSmall);
                    e.Handled = true;
                    break;
                case Keys.PageUp:
                    SetValue(current + ChangeLarge);
                    e.Handled = true;
                    break;
                case Keys.PageDown:
                    SetValue(current - ChangeLarge);
                    e.Handled = true;
                    break;
            }
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int middle = Height / 2;
            int thumbX = ValueToX(current);

            using (Pen low = new Pen(SliderColorLow, SliderWidthLow))
            {
                low.StartCap = SliderCapStart;
                g.DrawLine(low, TrackLeft, middle, thumbX, middle);
            }
            using (Pen high = new Pen(SliderColorHigh, SliderWidthHigh))
            {
                high.EndCap = SliderCapEnd;
                g.DrawLine(high, thumbX, middle, TrackRight, middle);
            }

            Rectangle thumb = new Rectangle(thumbX - SliderSize.Width / 2, middle - SliderSize.Height / 2,
                SliderSize.Width, SliderSize.Height);
            using (SolidBrush fill = new SolidBrush(dragging ? ColorDown : ColorUp))
            {
                g.FillEllipse(fill, thumb);
            }
            using (Pen edge = new Pen(dragging ? ColorDownBorder : ColorUpBorder))
            {
                g.DrawEllipse(edge, thumb);
            }

            if (BorderShow)
            {
                g.SmoothingMode = SmoothingMode.None;
                using (Pen border = new Pen(BorderColor))
                {
                    g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
                }
            }
        }
        #endregion
    }
}
