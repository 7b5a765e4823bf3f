/*
 * Replaces the hosted ComboBox's drawing when GlassUtility reports glass as supported and enabled.
 * The box then uses owner-drawn, variable-height items, which are measured and drawn from each
 * item's ToString text.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Toolbox.Windows.Forms
{
    [DesignerCategory("code")]
    public class ToolStripComboBox : System.Windows.Forms.ToolStripComboBox
    {
        public ToolStripComboBox() :base()
        {
            if (GlassUtility.IsGlassSupported && GlassUtility.IsGlassEnabled)
            {
                ComboBox.DrawMode = DrawMode.OwnerDrawVariable;
                ComboBox.DrawItem += new DrawItemEventHandler(VistaDrawItem);
                ComboBox.MeasureItem +=new MeasureItemEventHandler(VistaMeasureItem);
            }
        }

        private void VistaDrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to paint, so only the background is drawn.
            if (e.Index > -1)
            {
                e.Graphics.DrawString(this.Items[e.Index].ToString(), ComboBox.Font, SystemBrushes.ControlText, e.Bounds);
            }
        }


        private void VistaMeasureItem(object sender, MeasureItemEventArgs e)
        {
            // With no item there is nothing to measure, and the default size is kept.
            if (e.Index == -1)
                return;

            Size itemSize = e.Graphics.MeasureString(this.Items[e.Index].ToString(), this.Font).ToSize();
            // Two pixels of padding are added, so text measuring 13 pixels high gives a 15-pixel
            // item.
            e.ItemHeight = itemSize.Height + 2;
            e.ItemWidth = itemSize.Width;
        }
    }
}
