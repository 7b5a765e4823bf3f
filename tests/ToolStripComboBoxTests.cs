/*
 * These tests cover the library's combo box, which is owner-drawn when composition counts as on.
 * When it is owner-drawn it draws item text, makes each item its text height plus 2, and measures
 * every item as the list drops down. When the DWM_COMPOSITION variable is "0" it keeps normal
 * drawing instead. Events are raised through reflection on ComboBox's protected On… methods, so
 * the handlers attached by the library's constructor run exactly as they would for real input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Toolbox.Tests
{
    public class ToolStripComboBoxTests
    {
        /// <summary>
        /// Within Toolbox.Tests the name Windows.Forms resolves to Toolbox.Windows.Forms, so this
        /// builds the library's class. With two items, index 1 is "Second page".
        /// </summary>
        private static Windows.Forms.ToolStripComboBox NewComboBox()
        {
            var comboBox = new Windows.Forms.ToolStripComboBox();
            comboBox.Items.AddRange(new object[] { "First page", "Second page" });
            return comboBox;
        }

        // Raises the event through the combo box's own protected On... method, so that the
        // handlers the constructor attached run.
        private static void Raise(ComboBox comboBox, string method, EventArgs e)
        {
            // Invoking the method found on ComboBox still dispatches virtually to any override on
            // the runtime type.
            typeof(ComboBox).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(comboBox, new object[] { e });
        }

        /// <summary>
        /// Draws one item with black foreground and white background, and returns true as soon as
        /// any pixel has a brightness below 0.5.
        /// </summary>
        private static bool DrawsDarkPixels(ComboBox comboBox, int index)
        {
            using (var bitmap = new Bitmap(120, 20))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                Raise(comboBox, "OnDrawItem", new DrawItemEventArgs(graphics, comboBox.Font, new Rectangle(0, 0, 120, 20), index, DrawItemState.None, Color.Black, Color.White));
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                            return true;
                return false;
            }
        }

        [Fact]
        public void OnGlassDrawsTheItemsText()
        {
            using (var comboBox = NewComboBox())
            {
                Assert.Equal(DrawMode.OwnerDrawVariable, comboBox.ComboBox.DrawMode);
                Assert.True(DrawsDarkPixels(comboBox.ComboBox, 0));
                // Index -1 means no item, and drawing it must leave nothing dark.
                Assert.False(DrawsDarkPixels(comboBox.ComboBox, -1));
            }
        }

        [Fact]
        public void OnGlassMeasuresTheItemsTextHeightPlusTwo()
        {
            using (var comboBox = NewComboBox())
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                // The 5 is the starting ItemHeight; measuring index -1 must leave it unchanged.
                var item = new MeasureItemEventArgs(graphics, 1, 5);
                var none = new MeasureItemEventArgs(graphics, -1, 5);

                Raise(comboBox.ComboBox, "OnMeasureItem", item);
                Raise(comboBox.ComboBox, "OnMeasureItem", none);

                Assert.Equal(graphics.MeasureString("Second page", comboBox.Font).ToSize().Height + 2, item.ItemHeight);
                Assert.Equal(5, none.ItemHeight);
            }
        }

        [Fact]
        public void OnGlassDroppingDownMeasuresEachItem()
        {
            using (var form = new Form())
            using (var graphics = form.CreateGraphics())
            {
                var comboBox = NewComboBox();
                var heights = new List<int>();
                // This handler is subscribed after the constructor's, so it sees the height the
                // library has already set.
                comboBox.ComboBox.MeasureItem += (sender, e) => heights.Add(e.ItemHeight);
                form.Controls.Add(new ToolStrip(comboBox));
                form.Show();

                // Opening the list makes it measure its items, and the test expects exactly one
                // measurement per item. It also expects both items to share the height measured
                // for "Second page".
                comboBox.ComboBox.DroppedDown = true;
                comboBox.ComboBox.DroppedDown = false;

                int height = graphics.MeasureString("Second page", comboBox.Font).ToSize().Height + 2;
                Assert.Equal(new[] { height, height }, heights);
            }
        }

        [Fact]
        public void WithCompositionOffDrawsNormally()
        {
            // The variable is set before the combo box is constructed, because the draw mode is
            // read at construction. The finally block clears it so that later tests see
            // composition as on again.
            Environment.SetEnvironmentVariable("DWM_COMPOSITION", "0");
            try
            {
                Assert.False(GlassUtility.IsGlassEnabled);
                using (var comboBox = NewComboBox())
                    Assert.Equal(DrawMode.Normal, comboBox.ComboBox.DrawMode);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DWM_COMPOSITION", null);
            }
        }
    }
}
