/*
 * Checks that a headless tab control gives its display rectangle and its page the full 300×200
 * client area, and that clearing Headless and laying out again moves the page away from the top
 * edge.
 */
using System.Drawing;
using System.Windows.Forms;
using Toolbox.Windows.Forms;
using Xunit;

namespace Toolbox.Tests
{
    public class SimpleTabControlTests
    {
        [Fact]
        public void HeadlessPagesFillTheControlUntilItIsCleared()
        {
            using (var tabs = new SimpleTabControl { Size = new Size(300, 200), Headless = true })
            {
                var page = new TabPage("One");
                tabs.TabPages.Add(page);
                // The handle is created before the bounds are read so that layout has run.
                tabs.CreateControl();

                Assert.Equal(new Rectangle(0, 0, 300, 200), tabs.DisplayRectangle);
                Assert.Equal(new Rectangle(0, 0, 300, 200), page.Bounds);

                tabs.Headless = false;
                tabs.PerformLayout();

                Assert.True(page.Top > 0);
            }
        }
    }
}
