// Stand-in for the third-party DOALibrary.DOALabel control, written for this project because the
// real library cannot be had. It has only what the program uses: it fills itself with a
// vertical gradient from BackgroundGradientColor1 (top) to BackgroundGradientColor2 (bottom) and
// shows its Text centred in ForeColor and Font; it repaints when the Text or a colour changes.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DOALibrary
{
    public class DOALabel : Control
    {
        private Color gradientColor1 = Color.White;
        private Color gradientColor2 = Color.Silver;

        public DOALabel()
        {
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BackgroundGradientColor1
        {
            get { return gradientColor1; }
            set
            {
                gradientColor1 = value;
                Invalidate();
            }
        }

        public Color BackgroundGradientColor2
        {
            get { return gradientColor2; }
            set
            {
                gradientColor2 = value;
                Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width < 1 || Height < 1)
            {
                return;
            }
            using (LinearGradientBrush fill = new LinearGradientBrush(ClientRectangle,
                gradientColor1, gradientColor2, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(fill, ClientRectangle);
            }
            using (StringFormat format = new StringFormat())
            using (SolidBrush fore = new SolidBrush(ForeColor))
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Text, Font, fore, ClientRectangle, format);
            }
        }
    }
}
