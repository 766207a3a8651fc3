/*
 * Works out one overall status and a display text for a logical instrument from its modules.
 * CalculateInstrumentStatus first rejects an offline instrument or an empty module list. It then
 * asks CalculateModuleStatus for each module's state, keeps the highest numeric state, and
 * collects per-module detail lines through ListAppendStateDetails. StateDetailsToString finally
 * joins the detail list that matches the winning state. The constructors either run that
 * calculation or copy an existing status, so instances are immutable from outside the assembly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
using Agilent.ChemStation.LogicalInstrument.Properties;

namespace Agilent.ChemStation.LogicalInstrument.Helper
{
	/// <summary>
	/// Calculates and returns instrument status information according to the input module list
	/// </summary>
	public class InstrumentStatusHelper : IChemInstrumentStatus
	{
		#region constructor

		/// <summary>
		/// Constructor. Creates an instance and recalculates instrument status properties according to the input module list
		/// </summary>
		/// <param name="modules">input module list</param>
		public InstrumentStatusHelper(IChemModule[] modules)
		{
			// The calculation returns through out parameters, and C# cannot pass properties as out
			// arguments, so locals receive the values first.
			InstrumentStates tempInstrumentStatus;
			string tempStatusText;
			CalculateInstrumentStatus(modules, out tempInstrumentStatus, out tempStatusText);
			InstrumentStatus = tempInstrumentStatus;
			StatusText = tempStatusText;
		}

		/// <summary>
		/// Constructor. Creates an instance and initializes the public properties from the input object
		/// </summary>
		/// <param name="chemInstrumentStatus">The instance containing the instrument status information</param>
		public InstrumentStatusHelper(IChemInstrumentStatus chemInstrumentStatus)
			: this(chemInstrumentStatus.InstrumentStatus, chemInstrumentStatus.StatusText)
		{
		}

		/// <summary>
		/// Constructor. Creates an instance and initializes the public properties from the input arguments
		/// </summary>
		/// <param name="instrumentStatus">instrument status</param>
		/// <param name="statusText">status text</param>
		public InstrumentStatusHelper(InstrumentStates instrumentStatus, string statusText)
		{
			this.InstrumentStatus = instrumentStatus;
			this.StatusText = statusText;
		}

		#endregion

		#region IChemInstrumentStatus

		/// <summary>
		/// Enumerated value representing the calculated status of the logical instrument
		/// </summary>
		public InstrumentStates InstrumentStatus
		{ get; internal set; }

		/// <summary>
		/// A string describing the calculated status of the logical instrument
		/// </summary>
		public string StatusText
		{ get; internal set; }

		#endregion

		#region public members

		/// <summary>
		/// Calculates the status of the logical instrument according to an input list of IChemModule modules
		/// </summary>
		/// <param name="modules">list of IChemModules</param>
		/// <param name="instrumentStatus">enumerated value representing the current instrument status</param>
		/// <param name="statusText">A string describing the current instrument status</param>
		public static void CalculateInstrumentStatus(IChemModule[] modules, out InstrumentStates instrumentStatus, out string statusText)
		{
			// The HpCore singleton is checked before the modules, so an offline instrument reports
			// NOTINITIALIZED with the offline text even when modules are supplied.
			if (!HpCore.getInstance().IsOnlineInstrument)
			{
				instrumentStatus = InstrumentStates.NOTINITIALIZED;
				statusText = Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Offline_Instrument;
				return;
			}

			if (null == modules || 0 == modules.Length)
			{
				instrumentStatus = InstrumentStates.NOTINITIALIZED;
				statusText = Resources.InstrumentStatusHelper_CalculateInstrumentStatus_No_Modules;
				return;
			}

			// Each list collects lines from every module that reaches its state, but only the list
			// for the final aggregated state appears in the status text.
			List<string> errorDetails = new List<string>();
			List<string> notReadyDetails = new List<string>();
			List<string> connectionDetails = new List<string>();

			// The value -1 sits below any enum value, so the first module that reports a status
			// always replaces it.
			int status = -1;
			InstrumentStates moduleStatus;

			foreach (IChemModule module in modules)
			{
				// The aggregate is the largest integer value of the enum, so the enum's
				// declaration order sets priority. For example, module states with values 2 and 4
				// give 4. Modules for which CalculateModuleStatus returns false are ignored.
				if (CalculateModuleStatus(module, out moduleStatus, errorDetails, notReadyDetails, connectionDetails))
				{
					if ((int)moduleStatus > status)
					{
						status = (int)moduleStatus;
					}
				}
			}

			// This happens when every module was null, lacked the states service, or had an
			// unmapped run state.
			if (-1 == status) // Nothing changed, no report generated !!
			{
				instrumentStatus = InstrumentStates.NOTINITIALIZED;
			}
			else
			{
				instrumentStatus = (InstrumentStates)status;
			}

			switch (instrumentStatus)
			{
				case InstrumentStates.NOTINITIALIZED:
					// Only disconnected modules add entries to connectionDetails, so this case
					// usually falls back to the generic not-initialized text.
					statusText = StateDetailsToString(connectionDetails, Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_not_initialized);
					break;
				case InstrumentStates.OFFLINE:
					statusText = StateDetailsToString(connectionDetails, Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_offline);
					break;
				case InstrumentStates.ERROR:
					statusText = StateDetailsToString(errorDetails, Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_has_an_error);
					break;
				case InstrumentStates.NOTREADY:
					statusText = StateDetailsToString(notReadyDetails, Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_not_ready);
					break;
				case InstrumentStates.IDLE:
					// The running and idle states use fixed texts, and their module details are
					// not collected.
					statusText = Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_idle;
					break;
				case InstrumentStates.INJECT:
					statusText = Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Injection_in_progress;
					break;
				case InstrumentStates.POSTRUN:
					statusText = Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Post_run_in_progress;
					break;
				case InstrumentStates.PRERUN:
					statusText = Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Preparing_a_run;
					break;
				case InstrumentStates.RUN:
					statusText = Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Run_in_progress;
					break;
				case InstrumentStates.STANDBY:
					statusText = Resources.InstrumentStatusHelper_CalculateInstrumentStatus_Instrument_is_standby;
					break;
				default:
					statusText = string.Empty;
					break;
			}
		}

		#endregion

		#region private members

		/// <summary>
		/// Returns true only when the module gives a usable state. Checks run in a fixed order:
		/// connection, then error, then readiness, then run state. The first match wins, so a
		/// disconnected module that also has an error is reported only as OFFLINE.
		/// </summary>
		private static bool CalculateModuleStatus(IChemModule module, out InstrumentStates instrumentStatus,
				List<string> errorDetails, List<string> notReadyDetails, List<string> connectionDetails)
		{
			if (null == module)
			{
				instrumentStatus = InstrumentStates.NOTINITIALIZED;
				return false;
			}

			IChemModuleStatesService simpleService = module.GetService(typeof(IChemModuleStatesService)) as IChemModuleStatesService;
			// The detailed service is optional. When it is absent, a null description is passed on
			// and the generic text is used instead.
			IChemDetailedModuleStatesService detailedService = module.GetService(typeof(IChemDetailedModuleStatesService)) as IChemDetailedModuleStatesService;

			if (null == simpleService)
			{
				instrumentStatus = InstrumentStates.NOTINITIALIZED;
				return false;
			}

			if (ModuleConnectionStates.Disconnected == simpleService.ConnectionState)
			{
				instrumentStatus = InstrumentStates.OFFLINE;
				// The module's ProductId becomes the prefix of the detail line, which tells the
				// user which device is affected.
				ListAppendStateDetails(detailedService != null ? detailedService.ConnectionStateDescription : null, connectionDetails, module.ModuleInfo.ProductId, Resources.InstrumentStatusHelper_CalculateModuleStatus_Not_connected_to_device);
				return true;
			}

			if (ModuleErrorStates.ErrorPresent == simpleService.ErrorState)
			{
				instrumentStatus = InstrumentStates.ERROR;
				ListAppendStateDetails(detailedService != null ? detailedService.ErrorStateDescription : null, errorDetails, module.ModuleInfo.ProductId, Resources.InstrumentStatusHelper_CalculateModuleStatus_Device_has_an_error);
				return true;
			}

			if (ModuleReadyStates.NotReady == simpleService.ReadyState)
			{
				instrumentStatus = InstrumentStates.NOTREADY;
				ListAppendStateDetails(detailedService != null ? detailedService.ReadyStateDescription : null, notReadyDetails, module.ModuleInfo.ProductId, Resources.InstrumentStatusHelper_CalculateModuleStatus_Device_is_not_ready_);
				return true;
			}

			// The run state is reached only for connected, error-free, ready modules.
			switch (simpleService.RunState)
			{
				case ModuleRunStates.PreRun:
					instrumentStatus = InstrumentStates.IDLE;
					return true;
				case ModuleRunStates.Injecting:
					instrumentStatus = InstrumentStates.INJECT;
					return true;
				case ModuleRunStates.PostRun:
					instrumentStatus = InstrumentStates.POSTRUN;
					return true;
				case ModuleRunStates.PreRunning:
					instrumentStatus = InstrumentStates.PRERUN;
					return true;
				case ModuleRunStates.Running:
					instrumentStatus = InstrumentStates.RUN;
					return true;
				case ModuleRunStates.NotPrepared:
					instrumentStatus = InstrumentStates.STANDBY;
					return true;
				// Run states not listed here make the module count as unreported, just like a null
				// module.
				default:
					instrumentStatus = InstrumentStates.NOTINITIALIZED;
					return false;
			}
		}

		/// <summary>
		/// Builds one detail line from a prefix and either the given descriptions or alternateText,
		/// then adds it to destination unless an identical line is already there.
		/// </summary>
		private static void ListAppendStateDetails(IEnumerable<string> source, List<string> destination, string prefix, string alternateText)
		{
			string detailsStr = null;

			if (source != null && source.Count() > 0)
			{
				// Each pass replaces detailsStr, so the single line added is built from the last
				// description in source.
				foreach (string description in source)
				{
					detailsStr = string.Format(Resources.InstrumentStatusHelper_ListAppendStateDetails_FormatString,
						prefix, description);
				}
			}
			else
			{
				detailsStr = string.Format(Resources.InstrumentStatusHelper_ListAppendStateDetails_FormatString,
					prefix, alternateText);
			}

			// Because of the Contains check, two modules with the same ProductId and the same text
			// add only one line.
			if (!string.IsNullOrEmpty(detailsStr))
			{
				// ensure no duplicates in the input list
				if (!destination.Contains(detailsStr))
				{
					destination.Add(detailsStr);
				}
			}
		}

		/// <summary>
		/// Returns one line per entry, each ending with a newline, or alternateText alone when the
		/// list is null or empty. The result therefore always ends with a line break.
		/// </summary>
		private static string StateDetailsToString(IEnumerable<string> states, string alternateText)
		{
			StringBuilder sb = new StringBuilder();

			if (states != null && states.Count() > 0)
			{
				foreach (string state in states)
				{
					sb.AppendLine(state);
				}
			}
			else
			{
				sb.AppendLine(alternateText);
			}

			return sb.ToString();
		}

		#endregion
	}
}
