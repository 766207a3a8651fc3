// Stand-in for the core's top window: the command processor's output and a command line whose typed commands run through the registered handlers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal class CoreWindow : Form
    {
        private readonly CommandProcessor processor;
        private readonly TextBox outputBox = new TextBox();
        private readonly TextBox commandLine = new TextBox();

        public CoreWindow(CommandProcessor processor)
        {
            this.processor = processor;
            Text = "Core";
            Size = new Size(600, 400);
            outputBox.Multiline = true;
            outputBox.ReadOnly = true;
            outputBox.ScrollBars = ScrollBars.Vertical;
            outputBox.Dock = DockStyle.Fill;
            commandLine.Dock = DockStyle.Bottom;
            commandLine.KeyDown += CommandLineKeyDown;
            Controls.Add(outputBox);
            Controls.Add(commandLine);
            processor.Output += ProcessorOutput;
        }

        public event EventHandler QuitRequested;

        /// <summary>Set once the core quits: the window may then close with its parent.</summary>
        public bool Quitting { get; set; }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing the core's window quits the core; the core disposes the window.
            if (Quitting)
            {
                return;
            }
            e.Cancel = true;
            OnQuitRequested();
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_CLOSE = 0x0010;
            if (m.Msg == WM_CLOSE)
            {
                OnQuitRequested();
                return;
            }
            base.WndProc(ref m);
        }

        private void OnQuitRequested()
        {
            var handler = QuitRequested;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                processor.Output -= ProcessorOutput;
            }
            base.Dispose(disposing);
        }

        private void CommandLineKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var line = commandLine.Text;
                commandLine.Text = string.Empty;
                e.Handled = true;
                processor.Execute(line);
            }
        }

        private void ProcessorOutput(object sender, CpOutputEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<CpOutputEventArgs>(ProcessorOutput), sender, e);
                return;
            }
            outputBox.AppendText(e.Text + Environment.NewLine);
        }
    }
}
