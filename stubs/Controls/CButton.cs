// Stand-in for the third-party CButtonLib.CButton control and its helper classes, written for
// this project because the real library cannot be had. It has only the members the program
// uses. It paints a rounded rectangle, a five-pointed star or a plain rectangle, filled with a
// linear gradient made from ColorFillBlend in the FillTypeLinear direction (for both fill
// types), outlined in BorderColor, with Text drawn per TextAlign in ForeColor (and a shadow
// when TextShadowShow). A disabled button is drawn in grey and does not click. A left-button
// press and release inside the control raises ClickButtonArea. The remaining designer
// properties (images, focal points, trackers, hover dimming) are only kept, not drawn.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace CButtonLib
{
    public class CButton : Control
    {
        public enum eFillType
        {
            Linear,
            GradientPath
        }

        public enum eShape
        {
            RoundedRectangle,
            Star,
            Rectangle
        }

        public delegate void ClickButtonAreaEventHandler(object Sender, MouseEventArgs e);

        public event ClickButtonAreaEventHandler ClickButtonArea;

        private cBlendItems colorFillBlend = new cBlendItems(
            new Color[] { Color.White, Color.SteelBlue },
            new float[] { 0f, 1f });
        private bool pressed;

        public CButton()
        {
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
            BorderColor = Color.Gray;
            ColorFillSolid = SystemColors.Control;
            TextShadow = Color.Black;
            // The designers write TextShadowShow only when they turn the shadow off.
            TextShadowShow = true;
            CenterPtTracker = new DesignerRectTracker();
            FocusPtTracker = new DesignerRectTracker();
            FillType = eFillType.Linear;
            Shape = eShape.RoundedRectangle;
            FillTypeLinear = LinearGradientMode.Vertical;
            ImageAlign = ContentAlignment.MiddleCenter;
            SideImageAlign = ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleCenter;
            ImageSize = new Size(16, 16);
            SideImageSize = new Size(48, 48);
            TextImageRelation = TextImageRelation.Overlay;
            UseMnemonic = true;
            TextSmoothingMode = TextRenderingHint.SystemDefault;
        }

        #region Properties
        public Color BorderColor { get; set; }

        public Color ColorFillSolid { get; set; }

        public Color TextShadow { get; set; }

        public bool TextShadowShow { get; set; }

        public cBlendItems ColorFillBlend
        {
            get { return colorFillBlend; }
            set
            {
                colorFillBlend = value;
                Invalidate();
            }
        }

        public DesignerRectTracker CenterPtTracker { get; set; }

        public DesignerRectTracker FocusPtTracker { get; set; }

        public ButtonCorners Corners { get; } = new ButtonCorners();

        public ButtonFocalPoints FocalPoints { get; } = new ButtonFocalPoints();

        /// <summary>
        /// Only kept here, so the colours do not change under the mouse, unlike CButtonLib, which
        /// dims or brightens the button on hover by this factor.
        /// </summary>
        public int DimFactorHover { get; set; }

        public int ImageIndex { get; set; }

        /// <summary>
        /// GradientPath is painted with the same linear gradient as Linear here, whereas CButtonLib
        /// fills it with a path gradient shaped by FocalPoints.
        /// </summary>
        public eFillType FillType { get; set; }

        public eShape Shape { get; set; }

        public LinearGradientMode FillTypeLinear { get; set; }

        public Image Image { get; set; }

        public Image SideImage { get; set; }

        public ContentAlignment ImageAlign { get; set; }

        public ContentAlignment SideImageAlign { get; set; }

        public ContentAlignment TextAlign { get; set; }

        public Size ImageSize { get; set; }

        public Size SideImageSize { get; set; }

        public TextImageRelation TextImageRelation { get; set; }

        public Padding TextMargin { get; set; }

        public bool UseMnemonic { get; set; }

        public TextRenderingHint TextSmoothingMode { get; set; }
        #endregion

        #region Mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                pressed = true;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            bool wasPressed = pressed;
            pressed = false;
            if (wasPressed && e.Button == MouseButtons.Left && Enabled
                && ClientRectangle.Contains(e.Location))
            {
                ClickButtonArea?.Invoke(this, e);
            }
        }
        #endregion

        #region Painting
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width < 2 || Height < 2)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF bounds = new RectangleF(0f, 0f, Width - 1, Height - 1);
            using (GraphicsPath path = MakeShapePath(bounds))
            {
                using (Brush fill = MakeFillBrush(bounds))
                {
                    g.FillPath(fill, path);
                }
                using (Pen border = new Pen(Shade(BorderColor)))
                {
                    g.DrawPath(border, path);
                }
            }
            DrawText(g);
        }

        private GraphicsPath MakeShapePath(RectangleF r)
        {
            GraphicsPath path = new GraphicsPath();
            if (Shape == eShape.Star)
            {
                // Five outer points and five inner points, the first one straight up.
                PointF[] points = new PointF[10];
                float cx = r.Left + r.Width / 2f;
                float cy = r.Top + r.Height / 2f;
                float outer = Math.Min(r.Width, r.Height) / 2f;
                float inner = outer * 0.4f;
                for (int i = 0; i < 10; i++)
                {
                    double angle = (-90.0 + i * 36.0) * Math.PI / 180.0;
                    float radius = (i % 2 == 0) ? outer : inner;
                    points[i] = new PointF(cx + radius * (float)Math.Cos(angle),
                        cy + radius * (float)Math.Sin(angle));
                }
                path.AddPolygon(points);
            }
            else if (Shape == eShape.RoundedRectangle)
            {
                float max = Math.Min(r.Width, r.Height) / 2f;
                float ul = Math.Min(Math.Max((float)Corners.UpperLeft, 0f), max);
                float ur = Math.Min(Math.Max((float)Corners.UpperRight, 0f), max);
                float lr = Math.Min(Math.Max((float)Corners.LowerRight, 0f), max);
                float ll = Math.Min(Math.Max((float)Corners.LowerLeft, 0f), max);
                path.StartFigure();
                AddCorner(path, r.Left, r.Top, ul, 180f);
                AddCorner(path, r.Right - ur * 2f, r.Top, ur, 270f);
                AddCorner(path, r.Right - lr * 2f, r.Bottom - lr * 2f, lr, 0f);
                AddCorner(path, r.Left, r.Bottom - ll * 2f, ll, 90f);
                path.CloseFigure();
            }
            else
            {
                path.AddRectangle(r);
            }
            return path;
        }

        // Adds one corner: a quarter arc in the square at (x, y), or the bare corner point when
        // the radius is zero. The path joins the corners with straight lines.
        private static void AddCorner(GraphicsPath path, float x, float y, float radius, float startAngle)
        {
            if (radius > 0f)
            {
                path.AddArc(x, y, radius * 2f, radius * 2f, startAngle, 90f);
            }
            else
            {
                path.AddLine(x, y, x, y);
            }
        }

        private Brush MakeFillBrush(RectangleF bounds)
        {
            Color[] colors = colorFillBlend == null ? null : colorFillBlend.iColor;
            if (colors == null || colors.Length == 0)
            {
                return new SolidBrush(Shade(ColorFillSolid));
            }
            if (colors.Length == 1)
            {
                return new SolidBrush(Shade(colors[0]));
            }
            Color[] shaded = new Color[colors.Length];
            for (int i = 0; i < colors.Length; i++)
            {
                shaded[i] = Shade(colors[i]);
            }
            RectangleF area = bounds;
            area.Inflate(1f, 1f);
            LinearGradientBrush brush = new LinearGradientBrush(area, shaded[0],
                shaded[shaded.Length - 1], FillTypeLinear);
            ColorBlend blend = new ColorBlend(shaded.Length);
            blend.Colors = shaded;
            blend.Positions = BlendPoints(shaded.Length);
            brush.InterpolationColors = blend;
            return brush;
        }

        // The given points are used when there is one per colour, rising from 0 to 1; otherwise
        // (for example three colours with the two default points) the colours are spread evenly.
        private float[] BlendPoints(int count)
        {
            float[] given = colorFillBlend.iPoint;
            bool usable = given != null && given.Length == count
                && given[0] == 0f && given[count - 1] == 1f;
            for (int i = 1; usable && i < count; i++)
            {
                usable = given[i] >= given[i - 1];
            }
            float[] points = new float[count];
            for (int i = 0; i < count; i++)
            {
                points[i] = usable ? given[i] : (float)i / (count - 1);
            }
            return points;
        }

        private void DrawText(Graphics g)
        {
            if (string.IsNullOrEmpty(Text))
            {
                return;
            }
            RectangleF area = new RectangleF(TextMargin.Left, TextMargin.Top,
                Width - TextMargin.Horizontal, Height - TextMargin.Vertical);
            g.TextRenderingHint = TextSmoothingMode;
            using (StringFormat format = new StringFormat())
            {
                int align = (int)TextAlign;
                if ((align & 0x111) != 0)
                {
                    format.Alignment = StringAlignment.Near;
                }
                else if ((align & 0x444) != 0)
                {
                    format.Alignment = StringAlignment.Far;
                }
                else
                {
                    format.Alignment = StringAlignment.Center;
                }
                if ((align & 0x007) != 0)
                {
                    format.LineAlignment = StringAlignment.Near;
                }
                else if ((align & 0x700) != 0)
                {
                    format.LineAlignment = StringAlignment.Far;
                }
                else
                {
                    format.LineAlignment = StringAlignment.Center;
                }
                format.HotkeyPrefix = UseMnemonic ? HotkeyPrefix.Show : HotkeyPrefix.None;

                if (TextShadowShow && Enabled)
                {
                    RectangleF shadowArea = area;
                    shadowArea.Offset(1f, 1f);
                    using (SolidBrush shadow = new SolidBrush(TextShadow))
                    {
                        g.DrawString(Text, Font, shadow, shadowArea, format);
                    }
                }
                using (SolidBrush fore = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                {
                    g.DrawString(Text, Font, fore, area, format);
                }
            }
        }

        // A disabled button shows its colours as light greys.
        private Color Shade(Color c)
        {
            if (Enabled)
            {
                return c;
            }
            int grey = (c.R * 30 + c.G * 59 + c.B * 11) / 100;
            grey = (grey + 255) / 2;
            return Color.FromArgb(c.A, grey, grey, grey);
        }
        #endregion
    }

    public class cBlendItems
    {
        public cBlendItems()
        {
        }

        public cBlendItems(Color[] color, float[] pt)
        {
            iColor = color;
            iPoint = pt;
        }

        public Color[] iColor { get; set; }

        public float[] iPoint { get; set; }
    }

    public class DesignerRectTracker
    {
        public DesignerRectTracker()
        {
        }

        public bool IsActive { get; set; }

        public RectangleF TrackerRectangle { get; set; }
    }

    public class ButtonCorners
    {
        public short UpperLeft { get; set; }

        public short UpperRight { get; set; }

        public short LowerLeft { get; set; }

        public short LowerRight { get; set; }

        // Setting All sets the four corners; reading it gives their radius when they are equal,
        // -1 when they differ.
        public short All
        {
            get
            {
                if (UpperLeft == UpperRight && UpperLeft == LowerLeft && UpperLeft == LowerRight)
                {
                    return UpperLeft;
                }
                return -1;
            }
            set
            {
                UpperLeft = value;
                UpperRight = value;
                LowerLeft = value;
                LowerRight = value;
            }
        }
    }

    public class ButtonFocalPoints
    {
        public float CenterPtX { get; set; }

        public float CenterPtY { get; set; }

        public float FocusPtX { get; set; }

        public float FocusPtY { get; set; }
    }
}
