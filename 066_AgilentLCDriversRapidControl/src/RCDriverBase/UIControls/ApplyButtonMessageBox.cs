/*
 * Button handlers for the apply dialog. Each one stores its choice in the shared static result
 * that ShowBox returns, then disposes the open dialog, which ends the modal ShowDialog call.
 */
using System;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls
{
    public partial class ApplyButtonMessageBox : Form
    {
        #region Event handlers
        private void applyMethodButton_Click(object sender, EventArgs e)
        {
            m_dialogResult = EApplyDialogResult.ApplyMethod;
            m_applyButtonMessageBox.Dispose();
        }

        private void UploadDeviceMethodButton_Click(object sender, EventArgs e)
        {
            m_dialogResult = EApplyDialogResult.UploadMethod;
            m_applyButtonMessageBox.Dispose();
        }

        /// <summary>
        /// Pressing Escape also comes here, because this button is set as the form's CancelButton.
        /// </summary>
        private void editMethodButton_Click(object sender, EventArgs e)
        {
            m_dialogResult = EApplyDialogResult.EditChanges;
            m_applyButtonMessageBox.Dispose();
        }
        #endregion
    }
}
