/*
 * Starts the Windows Forms application with a main window whose two tabs each hold one device
 * console, docked to fill its page.
 */
using System;
using System.Windows.Forms;

namespace PCConfig
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Blocks until the main window closes.
            Application.Run(new MainWindow());
        }
    }

    /// <summary>
    /// The main window: one tab for each device console.
    /// </summary>
    public class MainWindow : Form
    {
        public MainWindow()
        {
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            TabPage tbpIWR = new TabPage("IWR Receiver");
            TabPage tbpIIoT = new TabPage("IIoT Gateway");
            tbpIWR.Controls.Add(new IWRConsole { Dock = DockStyle.Fill });
            tbpIIoT.Controls.Add(new IIoTConsole { Dock = DockStyle.Fill });
            tabs.TabPages.Add(tbpIWR);
            tabs.TabPages.Add(tbpIIoT);
            Controls.Add(tabs);
            Text = "PCConfig";
            // The client size leaves out the title bar and borders.
            ClientSize = new System.Drawing.Size(1200, 800);
        }
    }
}
