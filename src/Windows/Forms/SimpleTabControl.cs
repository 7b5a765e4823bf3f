using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Toolbox.Windows.Forms
{
    /// <summary>
    /// Derived from <see cref="TabControl"/> to remove the height of the tab buttons from the display
    /// rectangle.
    /// </summary>
    public class SimpleTabControl : TabControl
    {
        /// <summary>
        /// Gets or sets a value indicating whether the tab header buttons are left out of the display
        /// area.
        /// </summary>
        /// <value>
        /// <c>true</c> if the display area covers the whole control without the tab header buttons; otherwise,
        /// <c>false</c>.
        /// </value>
        public bool Headless;

        /// <summary>
        /// Calculates and returns the bounds of the display area based on current height and width.
        /// </summary>
        /// <value>
        /// A <see cref="Rectangle"/> that represents the display area of the tab control.
        /// </value>
        public override Rectangle DisplayRectangle
        {
            // Read on every layout of the tab pages, so changing Headless takes effect at the next
            // layout pass.
            get
            {
                // When Headless, hosted pages fill the whole control from (0,0), covering the area
                // where the tab header buttons would be.
                if (Headless)
                    return new Rectangle(0, 0, this.Width, this.Height);
                else
                    return base.DisplayRectangle;
            }
        }
    }
}
