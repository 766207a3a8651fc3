/*
 * Shows one calibration result in four labels, which the constructor fills once, with a single OK
 * button.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Agilent.ChemStation.MSDAFCCalib
{
    /// <summary>
    /// Shows the result of the delay calibration: when the delay sensor peak and the TIC maximum were
    /// detected, their heights, and the delay between them (in minutes).
    /// </summary>
    public class ResultDialog : Form
    {
        private Label labelDelaySensor;
        private Label labelTic;
        private Label labelHeights;
        private Label labelDelay;
        private Button buttonOK;

        public ResultDialog(double ticRetTime, float ticApex, double delaySensorRetTime, float delaySensorApex, double difference)
        {
            InitializeComponent();
            // Values are formatted into resource templates using the current culture; the TIC line
            // is also trimmed.
            labelDelaySensor.Text = string.Format(CultureInfo.CurrentCulture, Resources.ResultLine1, delaySensorRetTime);
            labelTic.Text = string.Format(CultureInfo.CurrentCulture, Resources.ResultLine2, ticRetTime).Trim();
            // The parameters arrive TIC first, but each line lists the delay sensor first.
            labelHeights.Text = string.Format(CultureInfo.CurrentCulture, "Peak heights: delay sensor {0}, TIC {1}", delaySensorApex, ticApex);
            labelDelay.Text = string.Format(CultureInfo.CurrentCulture, "Delay: {0} minutes", difference);
        }

        /// <summary>
        /// OK is both the accept and the cancel button, so Enter, Esc and a click all close the
        /// dialog with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            labelDelaySensor = new Label { Name = "labelDelaySensor", Location = new Point(12, 12), Size = new Size(400, 16) };
            labelTic = new Label { Name = "labelTic", Location = new Point(12, 34), Size = new Size(400, 16) };
            labelHeights = new Label { Name = "labelHeights", Location = new Point(12, 56), Size = new Size(400, 16) };
            labelDelay = new Label { Name = "labelDelay", Location = new Point(12, 84), Size = new Size(400, 20), Font = new Font(Font, FontStyle.Bold) };
            buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new Point(337, 114), Size = new Size(75, 23), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { labelDelaySensor, labelTic, labelHeights, labelDelay, buttonOK });
            AcceptButton = buttonOK;
            CancelButton = buttonOK;
            ClientSize = new Size(424, 149);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "ResultDialog";
            Text = Resources.CalibTitle + " - " + Resources.Result;
        }
    }
}
