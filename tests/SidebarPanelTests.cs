/*
 * These tests render the sidebar panel into bitmaps and check the colours at the top and bottom of
 * its vertical gradient. They also check that painting a zero-height panel completes without an
 * exception. The last test checks that a resize invalidates the whole new client area before the
 * Resize event is raised.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Toolbox.Windows.Forms;
using Xunit;

namespace Toolbox.Tests
{
    public class SidebarPanelTests
    {
        [Fact]
        public void PaintsTheVerticalGradient()
        {
            using (var panel = new SidebarPanel { Size = new Size(40, 200) })
            using (var bitmap = new Bitmap(40, 200))
            {
                panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 200));

                // The top row must match this colour exactly, while the bottom row is allowed ±5
                // per channel around (107, 184, 110).
                Assert.Equal(Color.FromArgb(65, 111, 165).ToArgb(), bitmap.GetPixel(20, 0).ToArgb());
                Color bottom = bitmap.GetPixel(20, 199);
                Assert.InRange(bottom.R, 102, 112);
                Assert.InRange(bottom.G, 179, 189);
                Assert.InRange(bottom.B, 105, 115);
            }
        }

        [Fact]
        public void PaintsWithZeroHeight()
        {
            // The bitmap is one pixel high because a Bitmap cannot have zero height; the test has
            // no assertion and passes as long as painting does not throw.
            using (var panel = new SidebarPanel { Size = new Size(40, 0) })
            using (var bitmap = new Bitmap(40, 1))
            {
                panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 1));
            }
        }

        [Fact]
        public void ResizeInvalidatesTheWholePanel()
        {
            using (var form = new Form { ClientSize = new Size(200, 300) })
            {
                var panel = new SidebarPanel { Size = new Size(40, 100) };
                form.Controls.Add(panel);
                form.Show();
                // The Invalidated handler records every rectangle, and the Resize handler copies
                // what was recorded so far, so the assertion sees only invalidations made before
                // Resize was raised.
                var invalidated = new List<Rectangle>();
                var beforeResizeEvent = new List<Rectangle>();
                panel.Invalidated += (sender, e) => invalidated.Add(e.InvalidRect);
                // Mono's Panel invalidates itself after raising Resize; the panel's own
                // invalidation comes first.
                panel.Resize += (sender, e) => beforeResizeEvent.AddRange(invalidated);

                panel.Height = 250;

                // The new size is 40×250, so this rectangle is the entire panel and not just the
                // newly exposed strip.
                Assert.Contains(new Rectangle(0, 0, 40, 250), beforeResizeEvent);
            }
        }
    }
}
