using System;
using System.Windows.Forms;

using Infragistics.Win.Misc;

using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
  /// <summary>
  /// Represents a tree item in the Control tree view that groups tree items of type DiagnosticUITreeItem.
  /// </summary>
  public class DiagnosticUIItemBase : ControlUIBaseItem
  {
    #region Item overrides
    /// <summary>
    /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ControlUIBaseItem" />
    /// </summary>
    /// <returns></returns>
    protected override ActionUIBase GetControl()
    {
      return null;
    }
    /// <summary>
    /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ControlUIBaseItem" />
    /// </summary>
    /// <value></value>
    protected override bool IsEnabled()
    {
      // First check base type
      if (!base.IsEnabled())
      {
        // The device-specific checks below only narrow the base result. They never enable an item
        // that the base disabled.
        return false;
      }
      // Check the items specific state
      if (CommandService == null)
      {
        return (false);
      }
      // Diagnostics are available only while the device is connected.
      if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
      {
        return false;
      }
      // The manual control mode overrides the acquisition check. AlwaysEnabled allows diagnostics
      // even while an acquisition job is running.
      switch (this.ManualControlMode)
      {
        case ManualControlModeEnum.NeverEnabled:
          return false;

        case ManualControlModeEnum.AlwaysEnabled:
          return true;

        default:
          // If no special mode is set, check the status of the driver
          return !StatusBO.Status.IsAcquisitionJobExecuting;
      }
    }

    /// <summary>
    /// Handles PropertyChanged events of StatusBO.Status.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected virtual void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Only these two properties affect IsEnabled. Other status changes are ignored to avoid
      // needless refreshes.
      if ((e.PropertyName == "ConnectionState") || (e.PropertyName == "IsAcquisitionJobExecuting"))
      {
        UpdateEnabledState();
      }
    }

    /// <summary>
    /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ControlUIBaseItem" />
    /// </summary>
    public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO,
      Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
    {
      if (StatusBO != null)
      {
        // Detaching from the previous status object first prevents duplicate handlers when
        // Initialize is called more than once.
        StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
      }
      base.Initialize(configBO, statusBO, serviceProvider);
      // The enabled state is evaluated once here, because no change event has fired yet for the
      // new status.
      this.UpdateEnabledState();
      // StatusBO must be non-null after base.Initialize, otherwise this line throws.
      StatusBO.Status.PropertyChanged += Status_PropertyChanged;
    }
    /// <summary>
    /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase"/>
    /// </summary>
    public override bool IsStatusUpdateRequired
    {
      get { return (true); }
    }
    /// <summary>
    /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ControlUIBaseItem.Caption" />
    /// </summary>
    /// <value></value>
    public override string Caption
    {
      get
      {
        return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_Item_DiagnosticUICaption;
      }
    }
    #endregion
  }
}
