using System;
using System.Drawing;
using System.Windows.Forms;
using Toolbox.Windows.Forms;

namespace Toolbox.Example
{
    /// <summary>
    /// The library's example: a combo box in a tool strip chooses the pages of a headless tab
    /// control, beside a gradient sidebar.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var tabs = new SimpleTabControl { Dock = DockStyle.Fill, Headless = true };
            var pages = new Windows.Forms.ToolStripComboBox();
            foreach (string name in new[] { "First page", "Second page", "Third page" })
            {
                var page = new TabPage(name);
                page.Controls.Add(new Label { Text = name, AutoSize = true, Location = new Point(12, 12) });
                tabs.TabPages.Add(page);
                pages.Items.Add(name);
            }
            pages.SelectedIndexChanged += (sender, e) => tabs.SelectedIndex = pages.SelectedIndex;

            var form = new Form { Text = "Toolbox example", ClientSize = new Size(480, 320) };
            form.Controls.Add(tabs);
            form.Controls.Add(new SidebarPanel { Dock = DockStyle.Left, Width = 120 });
            form.Controls.Add(new ToolStrip(pages));
            Application.Run(form);
        }
    }
}
