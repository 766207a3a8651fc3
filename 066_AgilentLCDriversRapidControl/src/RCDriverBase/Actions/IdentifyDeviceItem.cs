/*
 * Defines a Control tree action item that sends an identify-device command to the instrument
 * through the command service. Initialize replaces the status subscription, recomputes enablement
 * and builds the command from the config. The item is enabled only while a command service exists
 * and the device reports Connected. Execute passes the command prepared in Initialize to
 * DoDirectControl, so Initialize must run before Execute.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
public class IdentifyDeviceItem : ActionItemBase
{
  #region Private members
  /// <summary>
  /// Command to command the hardware.
  /// </summary>
  private CommonCommand_IdentifyDevice mIdentifyDeviceCommand;
  #endregion

  /// <summary>
  /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase" />
  /// </summary>
  protected override bool IsEnabled()
  {
    // First check base type
    if (!base.IsEnabled())
    {
      return false;
    }
    // Check the state of this tree item
    if (CommandService == null)
    {
      // Without a command service, Execute would have nothing to dispatch through, so the item
      // stays disabled.
      return (false);
    }
    if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
    {
      return false;
    }
    return true;
  }

    #region IItem members
  /// <summary>
  /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase" />
  /// </summary>
  public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO,
  Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
  {
    // Detaches the handler from the previous status object before base.Initialize replaces it, so
    // re-initializing leaves no stale or duplicate subscription.
    if (StatusBO != null)
    {
    StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
    }
    base.Initialize(configBO, statusBO, serviceProvider);
    // Enablement is recomputed at once because the current connection state raises no change
    // event.
    this.UpdateEnabledState();
    StatusBO.Status.PropertyChanged += Status_PropertyChanged;

    // The config is cast through object to LCConfigBaseType. The command is built once per
    // Initialize and reused by every Execute.
    mIdentifyDeviceCommand = new CommonCommand_IdentifyDevice((LCConfigBaseType)(object)ConfigBO.Config);
  }

  private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
  {
    // Only ConnectionState affects IsEnabled here, unlike the diagnostic items, which also react
    // to IsAcquisitionJobExecuting.
    if(e.PropertyName == "ConnectionState")
    {
    // Update the enabled state:
    this.UpdateEnabledState();
    }
  }

  #region ActionItemBase implementation
  /// <summary>
  /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionItemBase" />
  /// </summary>
  public override void Execute()
  {
    CommandService.DoDirectControl(mIdentifyDeviceCommand);

  }
  /// <summary>
  /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionItemBase" />
  /// </summary>
  public override EItemCheckState CheckState
  {
    get { throw new Exception("The method or operation is not implemented."); }
  }
  #endregion
    #endregion
  #region IItem overrides
  /// <summary>
  /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase" />
  /// </summary>
  public override string Name
  {
    get
    {
    return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_IdentifyDeviceName;
    }
  }

   /// <summary>
  /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase"/>
  /// </summary>
  public override string Description
  {
      get
      {
          return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_IdentifyDeviceDescription;
      }
  }

  /// <summary>
  /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase"/>
  /// </summary>
  public override bool IsCheckStyleItem
  {
    get { return (false); }
  }

  /// <summary>
  /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase"/>
  /// </summary>
  public override bool IsStatusUpdateRequired
  {
    get { return (true); }
  }
  #endregion
}
}
