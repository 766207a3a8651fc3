namespace Agilent.LCDrivers.RapidControl.CEUI
{
  using System.Windows;
  using System.Windows.Forms;
  using Agilent.RapidControl.DataInterfaces;
  using Agilent.RapidControl.Types;
  using Agilent.RapidControl.UI.TrayInterfaces;
  using Agilent.RapidControl.DriverStorageInterfaces;

  /// <summary>
  /// Provide the windows-forms part of the UserControl. 
  /// It uses a Forms-host to host the WPF based designed control.
  /// </summary>
  public class TrayUI_Forms : UserControl, IRCDriverDataEventsIF, IRCUITrayLegend
  {
    System.Windows.Forms.Integration.ElementHost mEHost;
    private TrayUI_WPF trayUIWPF;
    private System.ComponentModel.IContainer components;

    public TrayUI_Forms()
    {
      // Resources and scaling are applied to this control before the host is added, so they are
      // set before the host is created.
      InitializeComponent();
      mEHost = new System.Windows.Forms.Integration.ElementHost();
      // Filling the control lets the WPF view resize with it.
      mEHost.Dock = DockStyle.Fill;
      this.Controls.Add(mEHost);
      trayUIWPF = new TrayUI_WPF();
      // The view is initialized before it becomes the host's child, so it is complete when the
      // host first shows it.
      trayUIWPF.InitializeComponent();
      mEHost.Child = trayUIWPF;
    }

    #region Events
    /// <summary>
    /// Event requests to the driver
    /// </summary>
    public event DriverRequestEventHandler DriverRequest
    {
      // Handlers are attached to the view's event, not stored here. Removing a handler therefore
      // needs the same delegate that was added.
      add
      {
        ((IRCUITrayBaseEvents)trayUIWPF).DriverRequest += value;
      }
      remove
      {
        ((IRCUITrayBaseEvents)trayUIWPF).DriverRequest -= value;
      }
    }

    /// <summary>
    /// Event inviked to enter a log entry
    /// </summary>
    public event LogEntryEventHandler LogEntry
    {
      add
      {
        ((IRCUITrayBaseEvents)trayUIWPF).LogEntry += value;
      }
      remove
      {
        ((IRCUITrayBaseEvents)trayUIWPF).LogEntry -= value;
      }
    }

    /// <summary>
    /// Event invoked after UI triggered a vial action
    /// </summary>
    public event VialActionEventHandler VialAction
    {
      add
      {
        ((IRCUITrayBaseEvents)trayUIWPF).VialAction += value;
      }
      remove
      {
        ((IRCUITrayBaseEvents)trayUIWPF).VialAction -= value;
      }
    }
    #endregion

    #region IRCUITrayBase Members

    /// <summary>
    /// Transfer driver configuration to user interface
    /// </summary>
    /// <param name="xmlConfigSettings"></param>
    public void SetConfigSettings(string xmlConfigSettings)
    {
      ((IRCUITrayBase)trayUIWPF).SetConfigSettings(xmlConfigSettings);
    }

    /// <summary>
    /// Set and show the current device status
    /// </summary>
    /// <param name="xmlStatus"></param>
    public void SetDeviceStatus(string xmlStatus)
    {
      ((IRCUITrayBase)trayUIWPF).SetDeviceStatus(xmlStatus);
    }

    /// <summary>
    /// Set blinking state of vials
    /// </summary>
    /// <param name="vialInfo"></param>
    public void SetVialBlinking(ref IRCVialBlinkingInfo[] vialInfo)
    {
      ((IRCUITrayBase)trayUIWPF).SetVialBlinking(ref vialInfo);
    }

    /// <summary>
    /// Set color of rectangular area around vials
    /// </summary>
    /// <param name="vialInfo"></param>
    public void SetVialColor(ref IRCVialColorInfo[] vialInfo)
    {
      ((IRCUITrayBase)trayUIWPF).SetVialColor(ref vialInfo);
    }

    /// <summary>
    /// Set displayed vial symbol/text
    /// </summary>
    /// <param name="vialInfo"></param>
    public void SetVialStatus(ref IRCVialStatusInfo[] vialInfo)
    {
      ((IRCUITrayBase)trayUIWPF).SetVialStatus(ref vialInfo);
    }

    public void ShowHelp()
    {
      ((IRCUITrayBase)trayUIWPF).ShowHelp();
    }

    public event RequestDriverDataEventHandler RequestDriverData
    {
      // The interface cast reaches the view's members even if the view implements them explicitly.
      add
      {
          ((IRCDriverDataEventsIF)trayUIWPF).RequestDriverData+=value;
      }
      remove
      {
          ((IRCDriverDataEventsIF)trayUIWPF).RequestDriverData-=value;
      }
    }

    public event StoreDriverDataEventHandler StoreDriverData
    {
      add
      {
          ((IRCDriverDataEventsIF)trayUIWPF).StoreDriverData+=value;
      }
      remove
      {
          ((IRCDriverDataEventsIF)trayUIWPF).StoreDriverData-=value;
      }
    }

    public event UnlockDriverDataEventHandler UnlockDriverData
    {
      add
      {
          ((IRCDriverDataEventsIF)trayUIWPF).UnlockDriverData+=value;
      }
      remove
      {
          ((IRCDriverDataEventsIF)trayUIWPF).UnlockDriverData-=value;
      }
    }
    #endregion

    #region IRCUITrayLegend Members

    /// <summary>
    /// Unlike the vial setters, these take the array by value, so the view cannot replace the
    /// caller's array.
    /// </summary>
    public void SetLegend(IRCLegendElement[] legendInfo)
    {
      ((IRCUITrayLegend)trayUIWPF).SetLegend(legendInfo);
    }

    public void SetVialSymbol(IRCVialSymbolInfo[] vialInfo)
    {
      ((IRCUITrayLegend)trayUIWPF).SetVialSymbol(vialInfo);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed</param>
    protected override void Dispose(bool disposing)
    {
      // The element host is not in components. It is a child in Controls, so the base class
      // disposes it.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // The base class is always called, also when disposing is false.
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrayUI_Forms));
      this.SuspendLayout();
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "TrayUI_Forms";
      this.ResumeLayout(false);
    }

    #endregion
  }
} // namespace Agilent.LCDrivers.RapidControl.CEUI
