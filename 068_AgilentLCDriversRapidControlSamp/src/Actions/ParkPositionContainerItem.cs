/*
 * Groups the park-on and park-off action items under one container entry. The base class gets the
 * two sub-item types from GetSubTypeList. This class itself supplies only the resource-based name
 * and description, and reports itself as neither check-style nor needing status updates.
 */
namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;

  using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
  using Agilent.LCDrivers.LCBaseBO;
  using Agilent.LCDrivers.Sampler.BusinessObjects;
  using System.Xml.Serialization;


  public class ParkPositionContainerItem : ContainerItemBase
  {
    protected override List<Type> GetSubTypeList()
    {
      // The list order sets the sub-item order, with park-on listed before park-off.
      return new List<Type>()
        { 
          typeof(ParkPositionOnItem),
          typeof(ParkPositionOffItem) 
        };
    }
    public override string Description
    {
      get
      {
        return Resources.DriverResources.String_Item_ParkPositionContainerDescription;
      }
    }


    public override bool IsCheckStyleItem
    {
      get
      {
        return false;
      }
    }

    public override bool IsStatusUpdateRequired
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
        return Resources.DriverResources.String_Item_ParkPositionContainer;
      }
    }
  }
}
