/*
 * Defers a control's size-change handling by queuing it with BeginInvoke. The base handler then
 * runs with layout suspended, and any exception it throws is logged.
 */
using System;
using System.Windows.Forms;
using Agilent.Shared.CustomEnterpriseLogging;


namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public class FixedResizingCommonUIControl : CommonUIControl
    {
        private void ChangeSize(EventArgs ea)
        {
            try
            {
                this.SuspendLayout();
                base.OnSizeChanged(ea);

            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
            finally
            {
                // Resuming in the finally block keeps layout from staying suspended when the base
                // handler throws.
                this.ResumeLayout();
            }
        }

        protected override void OnSizeChanged(EventArgs ea)
        {
            MethodInvoker method = null;
            // BeginInvoke needs a live handle, so size changes before the handle exists or after
            // disposal never reach the base handler.
            if (this.IsHandleCreated && !this.IsDisposed)
            {
                if (method == null)
                {
                    method = () => { ChangeSize(ea); };
                }
                this.BeginInvoke(method);
            }
        }
    }
}
