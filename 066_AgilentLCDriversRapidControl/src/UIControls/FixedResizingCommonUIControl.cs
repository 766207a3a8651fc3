/*
 * Posts each size change to the control's message queue instead of handling it at once, then runs
 * the base size logic inside a suspended layout so children are rearranged in one pass, logging
 * any exception instead of throwing it.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.Types;
using Agilent.Shared.CustomEnterpriseLogging;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// A CommonUIControl that defers its size handling to a later message and lays it out once.
    /// </summary>
    public class FixedResizingCommonUIControl : CommonUIControl
    {
        private void ChangeSize(EventArgs ea)
        {
            try
            {
                SuspendLayout();
                base.OnSizeChanged(ea);
            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
            finally
            {
                // Runs in finally so every SuspendLayout is matched, even when the base handler
                // throws.
                ResumeLayout();
            }
        }

        protected override void OnSizeChanged(EventArgs ea)
        {
            // BeginInvoke needs a created handle, so size changes before the handle exists or
            // after disposal are dropped, not deferred.
            if (IsHandleCreated && !IsDisposed)
            {
                BeginInvoke(new MethodInvoker(delegate
                {
                    ChangeSize(ea);
                }));   
            }
        }
    }
}
