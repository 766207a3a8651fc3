using System;
using System.Media;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// A label that is empty until an error is set; it then shows the error text, beeps if asked to
    /// and blinks a number of times.
    /// </summary>
    internal class ErrorLabel : Label
    {
        private readonly Timer blinkTimer = new Timer();
        private int blinksLeft;

        public ErrorLabel()
        {
            blinkTimer.Tick += OnBlink;
        }

        /// <summary>The text shown by SetError when it gets no text.</summary>
        public string ErrorText { get; set; }

        public bool BeepOnError { get; set; }

        public bool Blink { get; set; }

        public void SetError(string text, int blinkCount, int blinkIntervalMs)
        {
            Text = string.IsNullOrEmpty(text) ? ErrorText : text;
            Visible = true;
            if (BeepOnError)
            {
                SystemSounds.Beep.Play();
            }
            blinkTimer.Stop();
            if (Blink && blinkCount > 0 && blinkIntervalMs > 0)
            {
                // Each blink hides and shows the label once.
                blinksLeft = blinkCount * 2;
                blinkTimer.Interval = blinkIntervalMs;
                blinkTimer.Start();
            }
        }

        public void ResetError()
        {
            blinkTimer.Stop();
            Text = string.Empty;
            Visible = true;
        }

        private void OnBlink(object sender, EventArgs e)
        {
            Visible = !Visible;
            if (--blinksLeft <= 0)
            {
                blinkTimer.Stop();
                Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                blinkTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
