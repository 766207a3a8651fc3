// Stand-in for the automation engine's queue editor: lists the running and waiting items (and, on request, those that left the queue) and removes, edits, clears and resumes them.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.AutomationEngine;
using Agilent.ChemStation.Automation.Interfaces;

namespace PluginServices
{
    public class QueueEditor : UserControl, IAutomationEngineQueueUserInterface
    {
        private readonly ListBox items = new ListBox { Name = "items", Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly CheckBox history = new CheckBox { Name = "history", Text = "History", AutoSize = true };
        private readonly Label pause = new Label { Name = "pause", Dock = DockStyle.Top, AutoSize = true };
        private IAutomationEngineCore core;

        public QueueEditor()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(NewButton("removeButton", "Remove", (s, e) => Selected(element => core.Queue.Remove(element.Id))));
            buttons.Controls.Add(NewButton("editButton", "Edit", (s, e) => Selected(element => core.Host.QueueNotification.RequestPlatformSequenceEdit(element.Id, element.Payload))));
            buttons.Controls.Add(NewButton("clearButton", "Clear", (s, e) => core.Queue.Clear()));
            buttons.Controls.Add(NewButton("resumeButton", "Resume", (s, e) => core.Queue.Resume()));
            buttons.Controls.Add(history);
            history.CheckedChanged += (s, e) => Fill();
            Controls.Add(items);
            Controls.Add(pause);
            Controls.Add(buttons);
            AutoScrollMinSize = new Size(300, 150);
        }

        public IAutomationEngineCore Core
        {
            get { return core; }
            set { core = value; }
        }

        public bool DisplayHistoryQueue
        {
            get { return history.Checked; }
            set { history.Checked = value; }
        }

        public bool IsDirty
        {
            get { return false; }
        }

        public void Initialize(IAutomationEngineCore core)
        {
            this.core = core;
            core.Queue.Changed += OnQueueChanged;
            Fill();
        }

        public bool RequestClose()
        {
            return true;
        }

        /// <summary>The stand-in engine ships no help.</summary>
        public void ShowHelp()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && core != null)
            {
                core.Queue.Changed -= OnQueueChanged;
            }
            base.Dispose(disposing);
        }

        private static Button NewButton(string name, string text, EventHandler click)
        {
            var button = new Button { Name = name, Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        private void Selected(Action<QueuedElement> action)
        {
            var element = items.SelectedItem as QueuedElement;
            if (element != null && element.State == "Waiting")
            {
                action(element);
            }
        }

        private void OnQueueChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Fill));
            }
            else if (!IsDisposed)
            {
                Fill();
            }
        }

        /// <summary>Lists the items that left the queue (when shown), the running item and the waiting ones.</summary>
        private void Fill()
        {
            if (core == null)
            {
                return;
            }
            var queue = core.Queue;
            var list = (DisplayHistoryQueue ? queue.History : new QueuedElement[0]).ToList();
            if (queue.Running != null)
            {
                list.Add(queue.Running);
            }
            list.AddRange(queue.Elements);
            items.BeginUpdate();
            items.Items.Clear();
            items.Items.AddRange(list.ToArray<object>());
            items.EndUpdate();
            pause.Text = queue.PausePrompt == null ? string.Empty : "Paused: " + queue.PausePrompt;
        }
    }
}
