// Stand-in for the third-party DropDownContainer.DDContainer control, written for this project
// because the real library cannot be had. It has only what the program uses, plus the
// DropDownPanel property through which the form attaches its drop-down panel. It looks like a
// closed combo box (its Text and a small arrow). A left click on it shows DropDownPanel just
// below it (the panel must have the same parent) or hides it again; CloseDropDown hides it.
// TextBoxChanged is raised whenever Text changes, also when it is set from code.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DropDownContainer
{
    public class DDContainer : Control
    {
        public delegate void TextBoxChangedEventHandler(object sender);

        public event TextBoxChangedEventHandler TextBoxChanged;

        public DDContainer()
        {
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        // The panel that drops down. The form puts it in the same parent as this control,
        // hidden.
        public Control DropDownPanel { get; set; }

        public void CloseDropDown()
        {
            if (DropDownPanel != null)
            {
                DropDownPanel.Visible = false;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || DropDownPanel == null)
            {
                return;
            }
            if (DropDownPanel.Visible)
            {
                CloseDropDown();
            }
            else
            {
                DropDownPanel.Location = new Point(Left, Bottom);
                DropDownPanel.Visible = true;
                DropDownPanel.BringToFront();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
            TextBoxChanged?.Invoke(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int arrowWidth = Math.Min(Height, 18);
            Rectangle textArea = new Rectangle(2, 0, Width - arrowWidth - 4, Height);
            Rectangle arrowArea = new Rectangle(Width - arrowWidth - 1, 1, arrowWidth, Height - 2);

            using (StringFormat format = new StringFormat())
            using (SolidBrush fore = new SolidBrush(ForeColor))
            {
                format.LineAlignment = StringAlignment.Center;
                format.FormatFlags = StringFormatFlags.NoWrap;
                g.DrawString(Text, Font, fore, textArea, format);
            }

            g.FillRectangle(SystemBrushes.Control, arrowArea);
            int cx = arrowArea.Left + arrowArea.Width / 2;
            int cy = arrowArea.Top + arrowArea.Height / 2;
            Point[] arrow =
            {
                new Point(cx - 4, cy - 2),
                new Point(cx + 4, cy - 2),
                new Point(cx, cy + 2)
            };
            g.FillPolygon(SystemBrushes.ControlText, arrow);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }
}
