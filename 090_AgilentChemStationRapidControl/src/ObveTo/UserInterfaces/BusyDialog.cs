/*
 * Keeps one top-most busy window per process along with a list of running actions. BeginAction
 * adds an action, shows its text and makes the window visible. EndAction removes one, then either
 * hides the window when none remain or shows the text of the newest remaining action. Callers must
 * pair each BeginAction with an EndAction on the same object.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// One busy window for the process: it is shown while at least one action runs and shows the
    /// text of the latest action.
    /// </summary>
    internal class BusyDialog : Form
    {
        private static BusyDialog instance;
        private readonly List<Action> actions = new List<Action>();
        private readonly Label textLabel;

        /// <summary>A piece of work the busy window is shown for.</summary>
        internal class Action
        {
            public Action(string text)
            {
                Text = text;
            }

            public string Text { get; private set; }
        }

        private BusyDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 70);
            textLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(textLabel);
        }

        public static BusyDialog GetInstance()
        {
            // A disposed instance is replaced by a new one, which starts with an empty action
            // list.
            if (instance == null || instance.IsDisposed)
            {
                instance = new BusyDialog();
            }
            return instance;
        }

        public void BeginAction(Action action)
        {
            actions.Add(action);
            textLabel.Text = action.Text;
            if (!Visible)
            {
                Show();
            }
            // Refresh repaints at once, so the text appears even while the caller keeps the UI
            // thread busy with its work.
            Refresh();
        }

        public void EndAction(Action action)
        {
            // Removal is by reference, so ending an action that was never begun removes nothing.
            // Example: begin A, begin B, end B shows A's text again, and end A hides the window.
            actions.Remove(action);
            if (actions.Count == 0)
            {
                Hide();
            }
            else
            {
                textLabel.Text = actions[actions.Count - 1].Text;
                Refresh();
            }
        }
    }
}
