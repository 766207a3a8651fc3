/*
 * Shows the FLD flash lamp state on its icon. After configuration is set, it subscribes to status
 * changes and recomputes the state on each one. The icon shows StartupInProgress only while the
 * device is online with the lamp On. Off, any other lamp state, and any connection state other
 * than Online all give Normal.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.Fld
{
	/// <summary>
	/// Icon control for the lamp.
	/// </summary>
	internal class LampControlViewModel : MultipleStateIconViewModel, ILampControlViewModel
	{
		#region Protected functions.

		/// <summary>
		/// Called after the configuration and status data buffers are initialized.
		/// </summary>
		/// <param name="config"></param>
		/// <param name="status"></param>
		protected override void OnSetConfiguration(IConfiguration config, IStatus status)
		{
			base.OnSetConfiguration(config, status);
			((IFldStatus)status).PropertyChanged += (s,e)=>{UpdateStatus((IStatus)s);};
			// Called once directly so the icon reflects the current status before the first change
			// event arrives.
			UpdateStatus(status);
		}		
		#endregion

		#region Private functions.

		private void UpdateStatus(IStatus status)
		{
			var fldStatus = (IFldStatus)status;
			// Every status property change re-runs this whole check, and the changed property's
			// name is not inspected. Leaving the Online state always resets the icon to Normal.
			if (fldStatus.ConnectionState == DeviceConnectionStates.Online)
			{
				switch (fldStatus.FlashLampState)
				{
					case FldLampStateEnum.Off:
						MultipleStateIconState = MultipleStateIconStateEnum.Normal;
						break;
					case FldLampStateEnum.On:
						MultipleStateIconState = MultipleStateIconStateEnum.StartupInProgress;
						break;
					default:
						MultipleStateIconState = MultipleStateIconStateEnum.Normal;
						break;
				}
			}
			else
			{
				MultipleStateIconState = MultipleStateIconStateEnum.Normal;
			}
		}
		#endregion

	}
}
