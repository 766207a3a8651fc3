using System;
using System.Linq;
using System.Windows.Forms;

namespace FldRidElsdDrivers.Tests
{
    /// <summary>
    /// Answers the message boxes that the driver opens on the test's thread (their modal loop runs
    /// this timer) with their first button.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        private readonly Timer m_timer = new Timer { Interval = 50 };

        public MessageBoxes()
        {
            m_timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    box.DialogResult = DialogResult.OK;
                    box.Close();
                }
            };
            m_timer.Start();
        }

        public void Dispose()
        {
            m_timer.Dispose();
        }
    }
}
