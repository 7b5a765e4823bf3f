/*
 * Paints a panel's background as a vertical blue-to-green gradient over its whole client area, and
 * repaints everything whenever it is resized.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Toolbox.Windows.Forms
{
    public class SidebarPanel : Panel
    {
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // A gradient brush cannot be built on a zero-width or zero-height rectangle, so empty
            // sizes fall back to default painting.
            if (this.Height > 0 && this.Width > 0)
            {
                Rectangle backgroundArea = new Rectangle(0, 0, this.Width, this.Height);
                using (Brush backgroundBrush = new LinearGradientBrush(backgroundArea, Color.FromArgb(65, 111, 165), Color.FromArgb(107, 184, 110), LinearGradientMode.Vertical))
                    pevent.Graphics.FillRectangle(backgroundBrush, backgroundArea);
            }
            else
                base.OnPaintBackground(pevent);
        }

        protected override void OnResize(EventArgs e)
        {
            // The gradient spans the full height, so every pixel changes on resize.
            this.Invalidate();
            base.OnResize(e);
        }
    }
}
