/*
 * Defines the tree item for the intensity diagnostic test, with enablement, status handling and
 * caption all inherited from DiagnosticUIItemBase. This type adds only its own name and
 * description texts, which it reads from UIControlsResources.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
	/// <summary>
	/// This is the other type returned by DiagnosticUIContainerItemBase.GetSubTypeList, so the
	/// diagnostics container lists it beside the holmium item.
	/// </summary>
	public class DiagnosticUIItemIntensityTestBase : Agilent.LCDrivers.RapidControl.RCDriverBase.Actions.DiagnosticUIItemBase
	{
    /// <summary>
    /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ControlUIBaseItem.Name" />
    /// </summary>
    /// <value></value>
    public override string Name
    {
      get
      {
        // Both Name and Description are looked up in the resource class on each access.
        return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_ItemDiagnosticsIntensityTestName;
      }
    }
    /// <summary>
    /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ControlUIBaseItem.Description" />
    /// </summary>
    /// <value></value>
    public override string Description
    {
      get
      {
        return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_ItemDiagnosticsIntensityTestDescription;
      }
    }

    #region Item overrides
    /// <summary>
    /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ControlUIBaseItem" />
    /// </summary>
    /// <returns></returns>
    protected override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionUIBase GetControl()
    {
      // Null, as in the base class, so selecting this item brings up no action control.
      return null;
    }
    #endregion
  }
}
