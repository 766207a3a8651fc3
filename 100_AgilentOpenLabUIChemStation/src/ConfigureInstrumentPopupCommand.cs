/*
 * A context-menu command for instrument list and tile items hands its work to
 * ConfigureInstrumentAction. CanExecuteAction runs checks in a fixed order and stops at the first
 * one that fails: null instrument, missing driver, controllability, permissions, a running or
 * in-use ChemStation, a per-controller limit and a cooldown. Each failure leaves a matching
 * tooltip in PreferredToolTip, and a pass clears it, so the tooltip always reflects the latest
 * call. ExecuteAction starts configuration through ChemStationInvoker, then publishes a refresh
 * request.
 */
using System;
using System.Linq;

using Agilent.OpenLab.UI.ChemStation.Properties;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.UI.Infrastructure;
using Agilent.OpenLab.UI.Infrastructure.Events;
using Agilent.OpenLab.UI.Instruments;
using System.Diagnostics;
using Agilent.OpenLab.UI.Infrastructure.Security;
using Agilent.OpenLab.SharedServices.Security;

namespace Agilent.OpenLab.UI.ChemStation
{
	/// <summary>
	/// Command displayed in context menu of list and tile views.
	/// </summary>
	internal class ConfigureInstrumentPopupCommand : PopupMenuCommand<IInstrumentItem>
	{
		/// <summary>
		/// A single action instance serves every call of this command, so its PreferredToolTip
		/// holds the result of the most recent CanExecute.
		/// </summary>
		private readonly ConfigureInstrumentAction action = new ConfigureInstrumentAction();

		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigureInstrumentPopupCommand"/> class.
		/// </summary>
		public ConfigureInstrumentPopupCommand()
		{
			Name = Resources.String_ConfigureInstrument;
			SetImage("RibbonConfigure.png");
		}

		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		public override void Execute(IInstrumentItem parameter)
		{
			Instrument instrument = parameter.Instrument;
			action.ExecuteAction(instrument);
		}

		/// <summary>
		/// Checks whether the command can be executed.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		/// <returns>
		/// 	True if the command can be executed.
		/// </returns>
		public override bool CanExecute(IInstrumentItem parameter)
		{
			// A null Instrument makes the action return false with the internal-error tooltip.
			return action.CanExecuteAction(parameter.Instrument);
		}
	}

	public class ConfigureInstrumentAction : ICommandAction<Instrument>
	{
		public string PreferredToolTip { get; private set; }

		public void ExecuteAction(Instrument parameter)
		{
			// This does not repeat the CanExecuteAction checks. The refresh event is published
			// after ConfigureInstrument returns.
			ChemStationInvoker.ConfigureInstrument(parameter, ConnectionPool.GetConnection());
			ServiceFactory.Events.GetEvent<RefreshRequestedEvent>().PublishAndForget(parameter);
		}

		public bool CanExecuteAction(Instrument parameter)
		{
			// The null check runs first because every later check dereferences the parameter.
			if (parameter == null)
			{
				Logger.Error("Cannot configure ChemStation, instrument is null");
				PreferredToolTip = Resources.String_NoConfigureInternalError;
				return false;
			}

			if (parameter.Driver == null)
			{
				Logger.Verbose("Cannot configure instrument without type");
				PreferredToolTip = Resources.String_NoConfigureTypeMissing;
				return false;
			}

			if (!ChemStationInvoker.CanBeControlled(parameter.Controller))
			{
				Logger.Verbose("Cannot configure ChemStation on remote Workstation AIC");
				PreferredToolTip = Resources.String_NoConfigureRemoteWorkStation;
				return false;
			}

			// Both permissions are required: the ChemStation configuration-edit permission on the
			// project root and Edit on the instrument itself.
			if (!ConnectionPool.GetConnection().Projects.Root.DoesUserHavePermissions(new Permission("cs_CS:INSTRUMENT_CONFIGURATION_EDIT"))
				|| !parameter.DoesUserHavePermissions(WellKnownPermissions.Instrument.Edit))
			{
				Logger.Verbose("Cannot configure due to missing permission");
				PreferredToolTip = Resources.String_NoConfigurePermissionMissing;
				return false;
			}

			// For a local controller, running processes are looked up by name on this machine. For
			// a remote one, ChemStationInvoker is asked for a connected user and the remote status
			// is read.
			if (parameter.Controller.NetworkLocation.IsLocal)
			{
				if (Process.GetProcessesByName("apg_top").GetLength(0) > 0)
				{
					Logger.Verbose("Cannot configure while ChemStation is running. Please shut down all ChemStation instruments first");
					PreferredToolTip = Resources.String_NoConfigureAlreadyRunning;
					return false;
				}

				if (Process.GetProcessesByName("SetupWizard").GetLength(0) > 0)
				{
					Logger.Verbose("Cannot configure twice. Please end configuration first");
					PreferredToolTip = Resources.String_NoConfigureAlreadyConfiguring;
					return false;
				}
			}
			else
			{
				if (!string.IsNullOrEmpty(ChemStationInvoker.GetConnectedUser(parameter)))
				{
					Logger.Verbose("Cannot configure while instrument is accessed. Please shut down ChemStation instrument or configuration first");
					PreferredToolTip = Resources.String_NoChangeAccessedInstrument;
					return false;
				}

				// The status is refreshed so that State is read after this call.
				parameter.Status.Refresh();
				if (parameter.Status.State != InstrumentState.Loaded)
				{
					Logger.Verbose("Cannot configure while ChemStation is running. Please shut down ChemStation instrument first");
					PreferredToolTip = Resources.String_NoChangeRunningInstrument;
					return false;
				}
			}

			// The limit applies only to instruments not yet configured, so reconfiguring an
			// instrument never counts against it.
			if (!parameter.Attributes.Contains("ChemStationInstrumentID"))
			{
				// Not configured yet.
				int maxConfiguredInstruments = 4;
				if (parameter.Controller.CanBeControlledRemotely)
				{
					maxConfiguredInstruments = 10;
				}

				// Each attached instrument that is already configured decrements the counter, and
				// the check fails once it reaches zero. With a limit of 4 and four configured
				// instruments, the fourth decrement reaches 0 and the request is rejected. With
				// three, the counter stops at 1 and the request is allowed, so at most 4
				// instruments can be configured (10 when the controller can be controlled
				// remotely).
				if (parameter.Controller.AttachedInstruments.Where(
					attachedInstrument => attachedInstrument.Attributes.Contains("ChemStationInstrumentID")).Any(attachedInstrument => --maxConfiguredInstruments <= 0))
				{
					Logger.Verbose("Cannot configure more instruments on this AIC");
					PreferredToolTip = Resources.String_NoConfigureLimitReached;
					return false;
				}
			}

			// A positive remaining time blocks the command, and the tooltip shows the number of
			// seconds left.
			if (ChemStationInvoker.ExecutionTimeRemainSeconds > 0)
			{
				Logger.Verbose("Cannot configure in too quick succession");
				PreferredToolTip = string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.String_WaitForNextCommand, ChemStationInvoker.ExecutionTimeRemainSeconds);
				return false;
			}

			// The tooltip is cleared so that no stale failure reason stays visible once every
			// check passes.
			PreferredToolTip = null;
			return true;
		}
	}
}
