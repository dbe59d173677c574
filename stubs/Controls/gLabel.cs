// Stand-in for the third-party gLabel.gLabel control, written for this project because the real
// library cannot be had. It has only what the program uses: it shows its Text centred, in
// ForeColor and Font, and repaints when the Text changes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace gLabel
{
    public class gLabel : Control
    {
        public gLabel()
        {
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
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
