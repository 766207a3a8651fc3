/*
 * Menu item that opens the modal SetValvePosUI and decides whether it is enabled from device
 * state. IsEnabled checks in turn the base result, the command service, the connection state and
 * the manual control mode. Initialize subscribes to the status object's PropertyChanged event. A
 * change to ConnectionState or IsAcquisitionJobExecuting then re-evaluates the enabled state.
 */
using System;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Valve.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;


namespace Agilent.LCDrivers.RapidControl.Valve.Actions
{
  public class SetValvePosItem : UIItemBase
  {
    protected override bool IsEnabled()
    {
      if (!base.IsEnabled())
      {
        return false;
      }

      // Without a command service no position can be sent, so the item stays disabled.
      if (CommandService == null)
      {
        return false;
      }
  
      if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
      {
        return false;
      }

      // LocalCommunication enables the item even during an acquisition, and RemoteIOB always
      // disables it. Any other mode depends on the job: connected with a job executing returns
      // false, and with no job it returns true.
      switch (ManualControlMode)
      {
        case ManualControlModeEnum.LocalCommunication:
          return true;
        case ManualControlModeEnum.RemoteIOB:
          return false;
        default:
          return !StatusBO.Status.IsAcquisitionJobExecuting;
      }
    }

    public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
    {
      // Unsubscribes from the previous status object before the base replaces it, so
      // re-initializing leaves no handler on the old status and no double subscription.
      if (StatusBO != null)
      {
        StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
      }

      base.Initialize(configBO, statusBO, serviceProvider);
      UpdateEnabledState();

      // Subscribes only after the base has set the new StatusBO, so events come from the current
      // status object.
      StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
    }

    void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Names are compared as strings, so any other property change is ignored.
      if (e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "ConnectionState")
      {
        UpdateEnabledState();
      }
    }

    protected override ActionUIBase GetControl()
    {
      return new SetValvePosUI();
    }

    #region Properties

    public override bool CanClose()
    {
      return true;
    }

    public override string Caption
    {
      get
      {
        return DriverResources.String_Item_SetValvePosCaption;
      }
    }

    public override EUIMode Mode
    {
      get
      {
        return EUIMode.Modal;
      }
    }

    public override string Description
    {
      get
      {
        return DriverResources.String_Item_SetValvePosDescription;
      }
    }

    public override bool IsCheckStyleItem
    {
      get
      {
        return false;
      }
    }

    public override string Name
    {
      get
      {
        return DriverResources.String_Item_SetValvePosName;
      }
    }

    public override bool IsStatusUpdateRequired
    {
      get
      {
        return true;
      }
    }
     #endregion
  }
}
