using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dialogs.Tests
{
    /// <summary>
    /// Runs forms on an STA thread of their own while the test works them like a user: it waits
    /// for each window to open, reads it and clicks its buttons.
    /// </summary>
    static class Ui
    {
        private static readonly List<Form> handled = new List<Form>();

        /// <summary>Runs body (which shows forms) on an STA thread and script on the test's thread.</summary>
        public static void Run(Action body, Action script)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Exception scriptFailure = null;
            try
            {
                script();
            }
            catch (Exception e)
            {
                scriptFailure = e;
            }
            var closed = thread.Join(TimeSpan.FromSeconds(scriptFailure == null ? 30 : 2));
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
            if (scriptFailure != null)
            {
                throw new Exception(scriptFailure.Message, scriptFailure);
            }
            Assert.True(closed, "the forms did not close");
        }

        /// <summary>Waits for the next window of that type (MessageBoxForm for a message) to open.</summary>
        public static Form Next(string typeName)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < deadline)
            {
                var form = OpenForms().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible && !handled.Contains(f));
                if (form != null)
                {
                    handled.Add(form);
                    // Answered once the window's loop runs, that is, after it loaded.
                    On(form, () => { });
                    return form;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException(typeName + " did not open; open: " + string.Join(", ", OpenForms().Select(f => f.GetType().Name + " '" + f.Text + "'")));
        }

        /// <summary>The open forms; read again when the forms' threads opened or closed one while the list was read.</summary>
        public static Form[] OpenForms()
        {
            while (true)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>The text of a message window.</summary>
        public static string Message(Form box)
        {
            return CoreFixture.On(box, () => (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
        }

        /// <summary>Clicks the button with that text; the click is posted, so that a window it opens does not hold the test.</summary>
        public static void Click(Form form, string text)
        {
            form.BeginInvoke(new MethodInvoker(() => Buttons(form).First(b => b.Text.Replace("&", string.Empty) == text).PerformClick()));
        }

        /// <summary>Runs the action on the form's thread and waits for it.</summary>
        public static void On(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static T On<T>(Control control, Func<T> action)
        {
            return (T)control.Invoke(action);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Waits until the window holds the control and keeps it (the editor replaces its panels
        /// while it loads).
        /// </summary>
        public static void Loaded(Form form, string controlName)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            Control last = null;
            while (true)
            {
                var found = On(form, () => form.Controls.Find(controlName, true).FirstOrDefault());
                if (found != null && found == last)
                {
                    return;
                }
                last = found;
                Assert.True(DateTime.Now < deadline, controlName + " did not appear");
                Thread.Sleep(300);
            }
        }

        public static void WaitClosed(Form form)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (!form.IsDisposed && form.Visible)
            {
                Assert.True(DateTime.Now < deadline, form.GetType().Name + " did not close");
                Thread.Sleep(50);
            }
        }

        private static IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is Button)
                {
                    yield return (Button)child;
                }
                foreach (var button in Buttons(child))
                {
                    yield return button;
                }
            }
        }
    }
}
