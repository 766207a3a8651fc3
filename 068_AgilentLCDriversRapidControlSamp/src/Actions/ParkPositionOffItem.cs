/*
 * Provides the action that moves the sampler out of its park position. Initialize builds a
 * SamplerCommand_SwitchParkPosition with MoveToParkPosition set to false and subscribes to status
 * changes. Any change to connection, acquisition or park state reruns UpdateEnabledState against
 * the rules in IsEnabled. Execute sends the prepared command through
 * CommandService.DoDirectControl, so Initialize must have run first.
 */
namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
  using System;
  using System.Windows.Forms;

  using Agilent.LCDrivers.RapidControl.RCDriverBase;
  using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
  using Agilent.LCDrivers.LCBaseBO;
  using Agilent.LCDrivers.Sampler.BusinessObjects;
  using System.Xml.Serialization;



  public class ParkPositionOffItem : ActionItemBase
  {
    private SamplerCommand_SwitchParkPosition m_command;


    public override void Initialize(IGenericLCConfigBO configBO,
                               IGenericLCStatusBO statusBO,
                               System.IServiceProvider serviceProvider)
    {

      if (StatusBO != null)
      {
        // Detaches the handler from the previous status object, if there is one, so that a
        // repeated Initialize does not leave it attached twice or on a stale status.
        StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
      }
      
      base.Initialize(configBO, statusBO, serviceProvider);
      UpdateEnabledState();
      StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
      // The config is cast with as, so a config that is not a SamplerConfig reaches the command
      // constructor as null.
      m_command = new SamplerCommand_SwitchParkPosition(ConfigBO.Config as SamplerConfig);
      m_command.MoveToParkPosition = false;
    }

    protected override bool IsEnabled()
    {
      if (!base.IsEnabled())
        return false;
      if (this.CommandService == null)
        return false;
      if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
        return false;
      // This is the mirror of the park-on item: leaving park is offered only while the sampler
      // reports that it is in park position.
      if (!(StatusBO.Status as SamplerStatus).IsInParkPosition)
        return false;

      // Any mode other than Full and NoManual falls through the switch to the acquisition check
      // below.
      switch (ManualControlMode)
      {
        case ManualControlModeEnum.Full: // Full manual mode, enabled
          return true;
        case ManualControlModeEnum.NoManual: // No manual mode, disabled
          return false;
      }

      // Partial manual mode, follow status calculation
      return !StatusBO.Status.IsAcquisitionJobExecuting;
    }

    private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // These three names match the properties that IsEnabled reads, so other status changes cause
      // no re-evaluation.
      if (e.PropertyName == "ConnectionState" ||
          e.PropertyName == "IsAcquisitionJobExecuting" ||
          e.PropertyName == "IsInParkPosition")
      {
        UpdateEnabledState();
      }
    }

    public override RCDriverBase.UIControls.Base.EItemCheckState CheckState
    {
      get
      {
        // Always return Unchecked so that the radio button does not appear to be depressed.
        return RCDriverBase.UIControls.Base.EItemCheckState.Unchecked;
      }
    }
    public override void Execute()
    {
      CommandService.DoDirectControl(m_command);
    }
    public override string Description
    {
      get
      {
        return Resources.DriverResources.String_Item_ParkOff;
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
        return Resources.DriverResources.String_Item_ParkOff;
      }
    }


    public override bool IsStatusUpdateRequired
    {
      get
      {
        return true;
      }
    }
  }
}
