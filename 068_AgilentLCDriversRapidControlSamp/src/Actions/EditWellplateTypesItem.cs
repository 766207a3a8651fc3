/*
 * A non-modal UI item whose control is a new EditWellplateTypesUI. Its caption, name and
 * description come from the driver's resource strings. It is not check-style, asks for no status
 * updates, and can be closed at any time.
 */
namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
  using System;
  using System.Windows.Forms;

  using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
  using Agilent.LCDrivers.LCBaseBO;
  using Agilent.LCDrivers.Sampler.BusinessObjects;
  using System.Xml.Serialization;


  public class EditWellplateTypesItem : UIItemBase
  {
    public override void Initialize(IGenericLCConfigBO configBO,
                          IGenericLCStatusBO statusBO, 
                          System.IServiceProvider serviceProvider)
    {
      base.Initialize(configBO, statusBO, serviceProvider);

      // Runs after base.Initialize so that the enabled state is worked out against the
      // configuration, status and services just passed in.
      UpdateEnabledState();
    }

    protected override ActionUIBase GetControl()
    {
      // A fresh control is built on every call, and this item keeps no reference to it.
      return new EditWellplateTypesUI();
    }

    public override bool CanClose()
    {         
      return true;
    }

    public override string Caption
    {
      get
      {
        return Resources.DriverResources.String_Item_EditWellplateTypesCaption;
      }
    }

    public override EUIMode Mode
    {
      get
      {
        return EUIMode.NonModal;
      }
    }

    public override string Description
    {
      get
      {
        return Resources.DriverResources.String_Item_EditWellplateTypesDescription;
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
        return Resources.DriverResources.String_Item_EditWellplateTypesName;
      }
    }

    public override bool IsStatusUpdateRequired
    {
      get
      {
        return false;
      }
    }
  }
}
