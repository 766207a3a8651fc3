/*
 * Hosts one driver action UI in a WPF window, placing the action's control inside the Windows
 * Forms host and listening for its Close event so the action can close the window. Before closing,
 * the window asks the action whether it may close. Return and Escape are forwarded to the hosted
 * control's default and cancel handling. Dispose unhooks the event and releases both the hosted
 * control and the host. AddAction must run before the window closes, because the closing handler
 * reads the stored action.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
  public partial class DeviceActionHost : IDisposable
  {
    /// <summary>
    /// Set by AddAction, read by the closing handler, and cleared on dispose.
    /// </summary>
    private UIItemBase m_actionItem;
    private bool m_disposed;

    public DeviceActionHost()
    {
      InitializeComponent();

      WindowStartupLocation = WindowStartupLocation.CenterOwner;

      this.Closing += this.DeviceActionHostNew_Closing;
      this.Activated += new EventHandler(DeviceActionHost_Activated);

    }
    /// <summary>
    /// Moves the window back to the top or left edge when it activates at a negative position, so a
    /// Top of -20 becomes 0; positions past the right or bottom edge are left unchanged.
    /// </summary>
    private void DeviceActionHost_Activated(object sender, EventArgs e)
    {
      if (this.Top < 0)
      { 
        this.Top = 0;
      }
      if (this.Left < 0)
      {
        this.Left = 0;
      }
    }

    /// <summary>
    /// Cancels closing while the hosted action reports that it cannot close; this check also
    /// applies when the action's own Close event calls this.Close().
    /// </summary>
    private void DeviceActionHostNew_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (m_actionItem.CanClose())
        {
            e.Cancel = false;
        }
        else
        {
            e.Cancel = true;
        }
    }

    internal void AddAction(UIItemBase driverActionUI)
    {
      m_actionItem = driverActionUI;
      _winFormHost.Child = driverActionUI.CreateControl();
      m_actionItem.Close += new CloseEventHandler(driverActionUI_Close);
    }

    void driverActionUI_Close()
    {
      this.Close();
    }

    protected virtual void Dispose(bool disposing)
    {
      if (!m_disposed)
      {
        if (disposing)
        {
          DoDisposeActions();
        }

        m_disposed = true;
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Unsubscribes with a new delegate instance, which still removes the earlier handler because
    /// delegates to the same method and target compare equal.
    /// </summary>
    void DoDisposeActions()
    {
      if (m_actionItem != null)
      {
        m_actionItem.Close -= new CloseEventHandler(driverActionUI_Close);
      }
      if (_winFormHost.Child != null)
        _winFormHost.Child.Dispose();
      _winFormHost.Child = null;
      if (_winFormHost != null)
      {
        _winFormHost.Dispose();
      }
      _winFormHost = null;
      m_actionItem = null;
    }

    /// <summary>
    /// Return presses the default button and Escape presses the cancel button, unless a control is
    /// still in edit mode, in which case only edit mode is left. Escape closes the window when the
    /// hosted control lacks the default-button interface.
    /// </summary>
    void Window_KeyDown(object sender, KeyEventArgs e)
    {
        var drvAction = _winFormHost.Child as IActionUIDefaultButtonHandling;
        switch (e.Key)
        {
            case Key.Return:
                if (drvAction != null)
                {
                    if (drvAction.IsAtLeastOneControlInEditMode())
                    {
                        // First handle edit mode of combo or numericupdown 
                        drvAction.LeaveEditModeWithEnter();
                    }
                    else
                    {
                        drvAction.PushDefaultButton();
                    }
                }
                break;

            case Key.Escape:
                if (drvAction != null)
                {
                    if (drvAction.IsAtLeastOneControlInEditMode())
                    {
                        // First handle edit mode of combo or numericupdown 
                        drvAction.LeaveEditModeWithEnter();
                    }
                    else
                    {
                        drvAction.PushCancelButton();
                    }
                }
                else
                {
                    this.Close();
                }
                break;
            default:
                break;
        }
    }
  }
}
