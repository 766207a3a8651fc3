using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigAssistant.Tests
{
    /// <summary>
    /// Runs a test's forms on an STA thread, and answers the modal dialogs they open.
    /// </summary>
    static class Ui
    {
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the forms did not finish");
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// Runs action and hands each dialog that opens meanwhile (not the main form) to answer;
        /// returns the dialogs' texts.
        /// </summary>
        public static List<string> WithDialogs(Form main, Action action, Action<Form> answer)
        {
            List<Form> handled = new List<Form>();
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form != main && form.Visible && !handled.Contains(form))
                    {
                        handled.Add(form);
                        texts.Add(Texts(form));
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        static string Texts(Control control)
        {
            string text = control.Text;
            // Mono's message box draws its text itself instead of holding it in a label.
            System.Reflection.FieldInfo message = control.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (message != null)
                text += "|" + message.GetValue(control);
            foreach (Control child in control.Controls)
                text += "|" + Texts(child);
            return text;
        }
    }
}
