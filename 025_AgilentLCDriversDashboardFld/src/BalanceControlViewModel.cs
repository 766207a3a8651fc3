/*
 * Drives the Balance command icon from FLD status. Once configuration is set, it subscribes to
 * status property changes and recomputes the icon state on each one. The icon shows
 * StartupInProgress only while the device is online and balancing; otherwise it shows Normal.
 */
using System.ComponentModel;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.Fld
{
	/// <summary>
	/// Icon control for "Balance" command.
	/// </summary>
	public class BalanceControlViewModel : MultipleStateIconViewModel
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
			var FldStatus = (IFldStatus)status;
			FldStatus.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			// Called once directly, with null event args, so the icon shows the current status
			// before any change event arrives. The handler never reads the args.
			Status_PropertyChanged(status,null);
		}
		#endregion
		
		#region Private functions.
		private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			IFldStatus FldStatus = (IFldStatus)sender;
			// Every property change re-evaluates the whole state, and the changed property's name
			// is never checked. When not online, the icon falls back to Normal even if Balancing
			// is still true.
			if (FldStatus.ConnectionState == DeviceConnectionStates.Online)
			{
				MultipleStateIconState = FldStatus.Balancing ? MultipleStateIconStateEnum.StartupInProgress : MultipleStateIconStateEnum.Normal;
			}
			else
			{
				MultipleStateIconState = MultipleStateIconStateEnum.Normal;
			}
		}
		#endregion
		
	}
}
