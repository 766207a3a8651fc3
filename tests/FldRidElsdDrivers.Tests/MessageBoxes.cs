using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FldRidElsdDrivers.Tests
{
    /// <summary>
    /// Answers the message boxes that the driver opens on the test's thread (their modal loop runs
    /// this timer) with their first button, and keeps their texts.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        private readonly Timer m_timer = new Timer { Interval = 50 };
        private readonly List<string> m_texts = new List<string>();

        public MessageBoxes()
        {
            m_timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    m_texts.Add(text == null ? box.Text : (string)text.GetValue(box));
                    box.DialogResult = DialogResult.OK;
                    box.Close();
                }
            };
            m_timer.Start();
        }

        public IList<string> Texts
        {
            get { return m_texts; }
        }

        public void Dispose()
        {
            m_timer.Dispose();
        }
    }
}
