/*
 * Drives a CE module over a text command protocol. It turns methods, configuration and device
 * settings into firmware commands and back, sends direct-control actions, and keeps one shared
 * DeviceStatus object current. Live data comes in through the module event: actuals strings and
 * numbered event codes update status fields, vial states and progress for each program list. That
 * progress comes from fixed time estimates for each instruction. Three 250 ms timers move it
 * forward between firmware step events, using end-time fields that are set when a step starts and
 * cleared on abort. Before an injection, every vial the method uses is checked against the tray.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Timers;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
	/// <summary>
	/// The generic arguments bind the shared module-access base to the CE business objects. The
	/// private properties further down cast the base objects back to these concrete CE types.
	/// </summary>
	public class CEModuleAccess : ModuleAccess<CEConfigBO, CEMethodBO, CEStatusBO, CEDeviceSettingsBO, CECommandBO, CEDeviceCapabilityType, CEDiagBO, CEMethod>
	{
		#region private member
		/// <summary>
		/// Holds the replenish vial found on lifter 3 when a bottle change is prepared. The
		/// matching finalize command loads that vial again, but only if the value is greater than
		/// zero.
		/// </summary>
		private int m_lastReplenishVial;

		/// <summary>
		/// There is one ObjectIDRestauration per program list. Each one is given the instruction
		/// list after a download, and again after an upload, so the four lists never share state.
		/// </summary>
		private ObjectIDRestauration m_replenishObjectIDRestauration = new ObjectIDRestauration();
		private ObjectIDRestauration m_preconditioningObjectIDRestauration = new ObjectIDRestauration();
		private ObjectIDRestauration m_postconditioningObjectIDRestauration = new ObjectIDRestauration();
		private ObjectIDRestauration m_injectionObjectIDRestauration = new ObjectIDRestauration();

		/// <summary>
		/// This timer only counts down RemainingExecutionTime for direct-control actions. It is
		/// started by UpdateActionExecutionInfo and stopped the next time an action is sent.
		/// </summary>
		private Timer m_ActionProgressTimer;
        private Timer m_ConditioningInstructionProgressTimer;
        private Timer m_ReplenishInstructionProgressTimer;

		/// <summary>
		/// Holds the list number (1 to 4) taken from the last execution-step event. The
		/// conditioning timer reads it to choose which program state to advance; any other value
		/// makes a tick do nothing.
		/// </summary>
		private int m_currentConditioningList;
		/// <summary>
		/// Both end times are in minutes. They are the elapsed-time value at which the estimated
		/// run time of the current instruction is used up, and the progress timers never advance
		/// elapsed time past them.
		/// </summary>
		private double m_currentReplenishStepEndTime;
		private double m_currentConditioningStepEndTime;

		/// <summary>
		/// Starts as true so the first tray-poll event after construction refreshes the vial
		/// states. After that, it is set again only by tray position events.
		/// </summary>
		private bool m_TrayStateDirty = true;
		/// <summary>
		/// Sample extensions are collected here by SetSampleExtensions across calls. They are
		/// cleared only when the device is initialized for a run, so the values for one run build
		/// up until then.
		/// </summary>
		private List<SampleExtensionValue> m_SampleExtensionValues = new List<SampleExtensionValue>();
		#endregion

		#region constructor
		/// <summary>
		/// The base is given configBO.Config, so the CE configuration is passed down as the module
		/// configuration. The event handler is hooked up before the timers are created; each timer
		/// is built here but started only by the progress code.
		/// </summary>
		public CEModuleAccess(AgilentLCDevDrv lcDevDrv, CEConfigBO configBO) : base(lcDevDrv, configBO.Config)
		{
			// Register to module events
			ModuleEvent += CEModuleAccess_ModuleEvent;

			// Configure logging
			m_LogModuleEventFilterNumbers.AddRange(new List<int>
							{   
								15007,15008,15009,              // Lifter sensors
								15010,15011,15012,              // Inject valve sensors
				                15013,15014,15015,              // Pressure switch sensors
			                    15016,15017,15018,15020,15021,15022,15023,15024,       // Replenish sensors
				                15030,15031,15032,15035,15036,15037,15038,15040,15041,15042, // Voltage System
				                15050,15051,15052,15053,15054,15055,15056,15057,15058,15059, // Replenish System
				                15060,15061,15062,15063,15064,15065,15066,15067,15068,15069, // Pressure System / Flush System
				                15070,15071,15072,15073,15074,15075,15076,15077,15080,15081, // Detector
				                15082,15083,15084,15090,15091,15092,15095,15096,15097,15100, // Environment Control
				                15101,15110,15111,15112,15121,15122,15123,15124,15125,15126, // Cassette Electrophoresis Measure / Electrophesis measure / Cassette Changer
				                15130,15131,15132,15133,15150,15151,15152,15153,15154,15155, // Tray
				                15156,15157,300,204 // Injection
							});

			// The second filter list repeats 15017 and 15018, which are already in the first list.
			// AddRange keeps duplicates, so m_LogModuleEventFilterNumbers holds those two codes
			// twice.
			m_LogModuleEventFilterNumbers.AddRange(new List<int>
												{
													// burp stage system events
													15500,15510,15550,15560,15561, 

													15600,15610,15620,15630,15017,15018, 15969,15970,
												});

            // Method Progress
            m_ActionProgressTimer = new Timer(250);
            // System.Timers.Timer raises Elapsed on a thread-pool thread and repeats every 250 ms
            // until stopped. These handlers therefore write to DeviceStatus alongside the
            // module-event handler.
            m_ActionProgressTimer.Elapsed += m_ActionProgressTimer_Elapsed;
            m_ConditioningInstructionProgressTimer = new Timer(250);
            m_ConditioningInstructionProgressTimer.Elapsed += m_ConditioningInstructionProgressTimer_Elapsed;
            m_ReplenishInstructionProgressTimer = new Timer(250);
            m_ReplenishInstructionProgressTimer.Elapsed += m_ReplenishInstructionProgressTimer_Elapsed; 
		}
		#endregion

		#region abstract methods
		protected override string GetProtocolErrorText()
		{
			return Resource1.String_ProtocolError;
		}

		protected override string GetConfigurationChangedText()
		{
			return Resource1.String_ConfigurationChanged;
		}
		#endregion

		#region private members
		/// <summary>
		/// Handles both kinds of module data. Actuals strings set live measured values, and event
		/// codes set states and execution progress. In both branches, data is ignored unless its
		/// ModuleSerial equals this module's serial, so events from other modules on the same
		/// driver are dropped.
		/// </summary>
		private void CEModuleAccess_ModuleEvent(object sender, ComponentDataEventArgs e)
		{
			if(e.Data is LCActualsData)
			{
				LCActualsData actdata = (LCActualsData)e.Data;
				// Only if new data is for my module
				if(m_ModuleIdent.ModuleSerial.CompareTo(actdata.ModuleSerial) == 0)
				{
					// Update status for each ActualsData
					foreach(string s in actdata.Data)
					{
						// Each string in actdata.Data is parsed on its own. Every numeric case
						// reads only Args[0] with the invariant culture, so a reply such as "12.5"
						// parses the same way whatever the local culture is.
						ActualsData d = new ActualsData(s);
						switch (d.Cmd)
						{
						case "ACT:STPT":
							// Runtime is always updated. The acquisition elapsed time follows it
							// only while the run state machine is in Run, so stop-time readings
							// that arrive in other states do not move acquisition progress.
							double curr_time = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							DeviceStatus.Runtime = curr_time;
							if(GetCommonStateMachines().RunSTM == LC1100RunSTM.Run)
								DeviceStatus.ExecutionState.AcquisitionExecutionState.ElapsedExecutionTime = curr_time;
							break;

						case "ACT:NRDY":
							UpdateCurrentNotReadyDescription();
							break;

						case "ACT:POST":
							// During PostTime the elapsed time is ProgramExecutionTime minus the
							// reported post value. For example, a program time of 12 with a post
							// reading of 1.5 gives an elapsed time of 10.5.
							double post_time = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							DeviceStatus.Posttime = post_time;
							if(GetCommonStateMachines().RunSTM == LC1100RunSTM.PostTime)
								DeviceStatus.ExecutionState.AcquisitionExecutionState.ElapsedExecutionTime = DeviceStatus.ExecutionState.AcquisitionExecutionState.ProgramExecutionTime - post_time;
							break;

						// CE specific
						case "ACT:CURR":
							double act_curr = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							DeviceStatus.CurrentInfo.Value = act_curr;
							break;

						case "ACT:LEAKCURR":
							double act_leakcurr = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							DeviceStatus.CurrentInfo.LeakCurrentValue = act_leakcurr;
							break;

						case "ACT:VOLT":
							double act_volt = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							DeviceStatus.VoltageInfo.Value = act_volt;
							break;

						case "ACT:EPWR":
							double act_epwr = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							DeviceStatus.PowerInfo.Value = act_epwr;
							break;

						case "ACT:CASSETTETEMPERATURE":
							DeviceStatus.CassetteTemperature = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							break;

						case "ACT:CPRS":
							DeviceStatus.InternalPressure = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							break;

						case "ACT:SETP:VOLT":
							DeviceStatus.VoltageInfo.MethodLimit = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							break;

						case "ACT:SETP:CURR":
							DeviceStatus.CurrentInfo.MethodLimit = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							break;

						case "ACT:SETP:EPWR":
							DeviceStatus.PowerInfo.MethodLimit = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							break;

						case "ACT:TRAYTEMP":
							DeviceStatus.TrayTemperature = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							break;

						case "ACT:HPRS_PRESSURE":
							double act_hprs = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							// The external pressure is shown only while the pressure system is
							// applying syringe pressure or vacuum. Any other state forces it to 0.
							// The reading is divided by 1000, so 1500 becomes 1.5.
							if (DeviceStatus.PressureSystemState == PressureSystemStateEnum.ApplyPressureWithSyringe ||
								DeviceStatus.PressureSystemState == PressureSystemStateEnum.ApplyVacuum ||
								DeviceStatus.PressureSystemState == PressureSystemStateEnum.ApplyVacuumToWasteDrum)
							{
								// LV115 #663, 1000mbar = 1bar
								DeviceStatus.ExternalPressure = act_hprs / 1000.0;
							}
							else
							{
								DeviceStatus.ExternalPressure = 0;
							}
							break;

						case "ACT:REPLREMAININGTIME":	
							double remaining_time = Convert.ToDouble(d.Args[0], System.Globalization.CultureInfo.InvariantCulture);
							// Readings of zero or less are ignored, as are readings taken while no
							// action is running. ExecutionTime is raised to the remaining time
							// whenever the remaining time is larger, so remaining time never
							// exceeds the total used for the progress display.
							if(DeviceStatus.ActionExecutionInfo.IsRunning && remaining_time > 0)
							{
								DeviceStatus.ActionExecutionInfo.RemainingExecutionTime = remaining_time;
								if (DeviceStatus.ActionExecutionInfo.ExecutionTime < remaining_time)
                                {
                                    DeviceStatus.ActionExecutionInfo.ExecutionTime = remaining_time;
                                }
							}

							break;
						}
					}
				}
			}
			else if (e.Data is LCEventData)
			{
				LCEventData ev = (LCEventData)e.Data;

				//15007	Inlet lifter > down
				//15008	Outlet lifter > down
				//15009	Replenish lifter > down
				// Update detectet vials
				if (m_ModuleIdent.ModuleSerial.CompareTo(ev.ModuleSerial) == 0)
				{
					// The numbered cases below cover run states, configuration changes, lifter and
					// replenish states, pressure states, program-list start and stop, tray
					// polling, and direct-control progress. Codes with no case are ignored.
					switch (ev.CodeNumber)
					{
						// Both groups of run-state codes go to UpdateStatus_RunStateStep, which
						// resets acquisition progress or starts it depending on the code.
						case 104:
						case 105:
							UpdateStatus_RunStateStep(ev.CodeNumber);
							break;

						case 100:
						case 101:
						case 103:
							UpdateStatus_RunStateStep(ev.CodeNumber);
							break;

						case 201:
							DeviceConfigurationChangeDetected();
							break;

						case 15007:
						case 15013:
							// On a lifter event the module is asked again which vial lifter 1, 2
							// or 3 holds. The matching Specified flag becomes false when the reply
							// holds no vial number from 1 to 50.
							DeviceStatus.InletVialSpecified = GetStatusLifterState(1, DeviceStatus.InletVial);
							break;

						case 15008:
						case 15014:
							DeviceStatus.OutletVialSpecified = GetStatusLifterState(2, DeviceStatus.OutletVial);
							break;

						case 15009:
						case 15015:
							DeviceStatus.ReplenishVialSpecified = GetStatusLifterState(3, DeviceStatus.ReplenishVial);
							break;

						case 15081:
							DeviceStatus.IsSystemInBottleChangeMode = false;
							break;

						// Event 15561 turns bottle change mode on only if 15080 is among the
						// current state machines. It never turns the mode off; only event 15081
						// does that.
						case 15561:
							List<LCEventData> stateList = GetStateMachineList();
							foreach (LCEventData stateEvent in stateList)
							{
								if (stateEvent.CodeNumber == 15080)
									DeviceStatus.IsSystemInBottleChangeMode = true;
							}
							break;

						// These replenish codes do not map directly to a state. Instead the whole
						// state-machine list is scanned again, so the result reflects every active
						// state and not just the event that came in.
						case 15054:
						case 15055:
						case 15056:
						case 15057:
							DeviceStatus.ReplenishSystemState = GetReplenishSystemState();
							break;

						// As with replenish, any of these pressure codes makes
						// GetPressureSystemState combine all active pressure state machines into
						// one enum value.
						case 15064:
						case 15065:
						case 15066:
						case 15067:
						case 15068:
						case 15069:
						case 15070:
						case 15071:
						case 15072:
						case 15073:
						case 15074:
						case 15075:
							DeviceStatus.PressureSystemState = GetPressureSystemState();
							break;

						case 15154:
							DeviceStatus.ExecutionState.ReplenishExecutionState.IsRunning = false;
							break;

						case 15155:
							DeviceStatus.ExecutionState.ReplenishExecutionState.IsRunning = true;
							break;

						case 15150:
							DeviceStatus.ExecutionState.PreConditioningExecutionState.IsRunning = false;
							break;

						case 15151:
							DeviceStatus.ExecutionState.PreConditioningExecutionState.IsRunning = true;
							break;

						case 15156:
							DeviceStatus.ExecutionState.InjectionExecutionState.IsRunning = false;
							break;

						case 15157:
							DeviceStatus.ExecutionState.InjectionExecutionState.IsRunning = true;
							break;

						case 15152:
							DeviceStatus.ExecutionState.PostConditioningExecutionState.IsRunning = false;
							break;

						case 15153:
							DeviceStatus.ExecutionState.PostConditioningExecutionState.IsRunning = true;
							// When postconditioning starts, acquisition progress is set to its
							// full program time, so the acquisition bar shows complete even if the
							// last actuals reading fell short.
							DeviceStatus.ExecutionState.AcquisitionExecutionState.ElapsedExecutionTime = DeviceStatus.ExecutionState.AcquisitionExecutionState.ProgramExecutionTime;
							break;
						case 15037:
							DeviceStatus.HighVoltageSystemState =  HighVoltageSystemStateEnum.ReadyOn;
							break;
						
						case 15038:
							DeviceStatus.HighVoltageSystemState = HighVoltageSystemStateEnum.ReadyOff;
							break;

						// Tray position state
						case 15111:
							// Tray position events only mark the vial states as stale. The tray
							// queries themselves are delayed until the next poll event.
							m_TrayStateDirty = true;
							break;

						// Poll for tray position abort
						case 15091:
							// Clearing the flag before the refresh means that one tray change
							// causes one refresh of every vial, even if several poll events
							// follow.
							if (m_TrayStateDirty)
							{
								m_TrayStateDirty = false;
								UpdateDetectedVials();
							}
							break;

						// Method Uploaded but not Modified
						case 204:
							MethodUploadRequired();
							break;

						case 300:
							// Params 6660 and 6661 are the markers that SendDirectControlCommand
							// places before and after its sequence 42, so they mark a
							// direct-control action as started or finished. Any other param is
							// decoded as list and step.
							if(ev.ParamNumber == 6660)
								DeviceStatus.ActionExecutionInfo.IsRunning = true; // Command started
							else if(ev.ParamNumber == 6661)
								DeviceStatus.ActionExecutionInfo.IsRunning = false; // Command finished
							else
								UpdateStatus_ExecutionSteps(ev.ParamNumber);
							break;

						// These codes are handled on purpose by doing nothing, so they do not fall
						// into any other case.
						case 102:
						case 15010:
						case 15011:
						case 15012:
						case 15058:
                        case 15059:
                        case 15060:
						case 15061:
						case 15062:
						case 15063:
						case 15076:
						case 15077:
						case 15078:
						case 15079:
						case 15080:
							break;

						// Multi-Chip
						case 15969:
						case 15970:
							{
								// The param number of a missing-vial event is put into both the
								// logged text and the localized message. The event is fired with
								// its first flag set to true, unlike the start-rejection events
								// further down.
								var msg = string.Format(Resource1.String_MissingVialAbortRun, ev.ParamNumber);
								var logtext = string.Format("Missing vial ({0})!", ev.ParamNumber);
								FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, logtext, msg, true, false);
							}
							break;

						case 111: // Method Aborted
							// On abort, both instruction timers are stopped before their end times
							// are cleared. This keeps a tick from pushing elapsed time toward an
							// old end time. Then every list is marked not running and its elapsed
							// time is reset to zero.
							m_ReplenishInstructionProgressTimer.Stop();
							m_ConditioningInstructionProgressTimer.Stop();

							m_currentConditioningList = 0;
							m_currentConditioningStepEndTime = 0;
							m_currentReplenishStepEndTime = 0;

							// Switch Execution States
							DeviceStatus.ExecutionState.ReplenishExecutionState.IsRunning = false;
							DeviceStatus.ExecutionState.PreConditioningExecutionState.IsRunning = false;
							DeviceStatus.ExecutionState.InjectionExecutionState.IsRunning = false;
							DeviceStatus.ExecutionState.AcquisitionExecutionState.IsRunning = false;
							DeviceStatus.ExecutionState.PostConditioningExecutionState.IsRunning = false;

							// Reset Execution Progress
							DeviceStatus.ExecutionState.ReplenishExecutionState.ElapsedExecutionTime = 0;
							DeviceStatus.ExecutionState.PreConditioningExecutionState.ElapsedExecutionTime = 0;
							DeviceStatus.ExecutionState.InjectionExecutionState.ElapsedExecutionTime = 0;
							DeviceStatus.ExecutionState.AcquisitionExecutionState.ElapsedExecutionTime = 0;
							DeviceStatus.ExecutionState.PostConditioningExecutionState.ElapsedExecutionTime = 0;

							break;
					}
				}
			}
		}

        /// <summary>
        /// Returns a strongly typed device config
        /// </summary>
        private CEConfig DeviceConfig
        {
            get
            {
                return (CEConfig)base.DeviceConfig;
            }
        }

        /// <summary>
        /// Returns a strongly typed software config
        /// </summary>
        private CEConfig SoftwareConfig
        {
            get
            {
                return (CEConfig)base.SoftwareConfig;
            }
        }

        /// <summary>
        /// Returns a strongly typed device status
        /// </summary>
        private CEStatus DeviceStatus
        {
            get
            {
                return (CEStatus)base.DeviceStatus;
            }
        }

        /// <summary>
        /// Returns a strongly typed device method
        /// </summary>
        private CEMethod DeviceMethod
        {
            get
            {
                return (CEMethod)base.DeviceMethod;
            }
        }

        /// <summary>
        /// Returns a strongly typed device capabilities
        /// </summary>
        private CEDeviceCapabilityType CurrentDeviceCapability
        {
            get
            {
                return (CEDeviceCapabilityType)base.CurrentDeviceCapability;
            }
        }
        /// <summary>
        /// Returns a strongly typed device diag
        /// </summary>
        private CEDiag DeviceDiag
        {
            get
            {
                return (CEDiag)base.DeviceDiag;
            }
        }
        /// <summary>
        /// Returns a strongly typed connected or default method 
        /// Depending on if NoLC mode is active or not.
        /// </summary>
        private CEMethod MasterMethod
        {
          get
          {
              return (CEMethod)base.MasterMethod;
          }
        }

        /// <summary>
        /// Tray index i holds vial i+1, so index 0 is vial 1. Any exception during the loop is
        /// swallowed, so a failed tray query leaves the remaining entries unchanged and does not
        /// stop event handling.
        /// </summary>
        private void UpdateDetectedVials()
        {
			try
			{
				for (int i = 0; i < DeviceStatus.VialPositionFilledStates.Count; ++i)
				{
					DeviceStatus.VialPositionFilledStates[i] = IsVialAvailable(i + 1);
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Splits the event-300 param into a list number and a step by integer division by 100. For
		/// example, 203 gives list 2 (preconditioning), step 3, and 104 gives list 1 (replenish),
		/// step 4.
		/// </summary>
		private void UpdateStatus_ExecutionSteps(int eventParam)
		{
			int currentStep;
			int list = Math.DivRem(eventParam, 100, out currentStep);
			UpdateStatus_ExecutionSteps(list, currentStep);
		}

        /// <summary>
        /// Handling of event 300. HandlingCE event 300 is used for the update of an
        /// active running instruction count for each method list. In case that the
        /// item is -1 the last item of the list has been executed. In this case a
        /// value of 0 is used for invislible.
        /// </summary>
        private void UpdateStatus_ExecutionSteps(int list, int step)
        {
            // Stays 0 unless the step indexes a real instruction. A zero or negative estimate
            // leaves the timer stopped, so untimed instructions such as a load with no time
            // estimate do not move progress.
            double estimatedCurrentInstructionEndTime = 0;
            switch (list)
            {
                case 1:
                    m_ReplenishInstructionProgressTimer.Stop();

                    UpdateStatus_ExecutionStep(DeviceMethod.ReplenishProgram.ProgramInstructions,
                                               step,
                                               DeviceStatus.ExecutionState.ReplenishExecutionState);
                    // Steps count from 1, so step - 1 is the list index. The checks mean that step
                    // 0, a negative step, an empty program, or a step past the end never indexes
                    // the list.
                    if (step > 0 && 0 < DeviceMethod.ReplenishProgram.ProgramInstructions.Count && DeviceMethod.ReplenishProgram.ProgramInstructions.Count >= step)
                    {
                        estimatedCurrentInstructionEndTime = GetInstructionExecutionTime(DeviceMethod.ReplenishProgram.ProgramInstructions[step - 1]);
                    }

                    if (estimatedCurrentInstructionEndTime > 0)
                    {
                        // The end time is the elapsed time set by UpdateStatus_ExecutionStep plus
                        // this instruction's estimate. For example, an elapsed time of 0.5 and a
                        // fill estimate of 0.5 give an end time of 1.0 minute.
                        m_currentReplenishStepEndTime = DeviceStatus.ExecutionState.ReplenishExecutionState.ElapsedExecutionTime + estimatedCurrentInstructionEndTime;
                        m_ReplenishInstructionProgressTimer.Start();
                    }
                    break;

                case 2:
                    // Lists 2, 3 and 4 share one timer and one end-time field, so starting a step
                    // in one list stops progress in whichever list ran before it.
                    m_ConditioningInstructionProgressTimer.Stop();                    

                    UpdateStatus_ExecutionStep(DeviceMethod.PreconditioningProgram.ProgramInstructions, 
                                               step,
                                               DeviceStatus.ExecutionState.PreConditioningExecutionState);
                    if (step > 0 && 0 < DeviceMethod.PreconditioningProgram.ProgramInstructions.Count && DeviceMethod.PreconditioningProgram.ProgramInstructions.Count >= step)
                    { 
                        estimatedCurrentInstructionEndTime = GetInstructionExecutionTime(DeviceMethod.PreconditioningProgram.ProgramInstructions[step-1]);
                    }

                    if (estimatedCurrentInstructionEndTime > 0)
                    {
                        m_currentConditioningStepEndTime = DeviceStatus.ExecutionState.PreConditioningExecutionState.ElapsedExecutionTime + estimatedCurrentInstructionEndTime;
                        m_ConditioningInstructionProgressTimer.Start();
                    }

                    break;

                case 3:
                    m_ConditioningInstructionProgressTimer.Stop();

                    UpdateStatus_ExecutionStep(DeviceMethod.InjectionProgram.ProgramInstructions,
                                               step,
                                               DeviceStatus.ExecutionState.InjectionExecutionState);
                    if (step > 0 && 0 < DeviceMethod.InjectionProgram.ProgramInstructions.Count && DeviceMethod.InjectionProgram.ProgramInstructions.Count >= step)
                    {
                        estimatedCurrentInstructionEndTime = GetInstructionExecutionTime(DeviceMethod.InjectionProgram.ProgramInstructions[step - 1]);
                    }

                    if (estimatedCurrentInstructionEndTime > 0)
                    {
                        m_currentConditioningStepEndTime = DeviceStatus.ExecutionState.InjectionExecutionState.ElapsedExecutionTime + estimatedCurrentInstructionEndTime;
                        m_ConditioningInstructionProgressTimer.Start();
                    }

                    break;
                
                case 4:
                    m_ConditioningInstructionProgressTimer.Stop();

                    UpdateStatus_ExecutionStep(DeviceMethod.PostconditioningProgram.ProgramInstructions,
                                               step,
                                               DeviceStatus.ExecutionState.PostConditioningExecutionState);
                    if(step > 0 && DeviceMethod.PostconditioningProgram.ProgramInstructions.Count > 0 && DeviceMethod.PostconditioningProgram.ProgramInstructions.Count >= step)
                    {
                        estimatedCurrentInstructionEndTime = GetInstructionExecutionTime(DeviceMethod.PostconditioningProgram.ProgramInstructions[step - 1]);
                    }

                    if (estimatedCurrentInstructionEndTime > 0)
                    {
                        m_currentConditioningStepEndTime = DeviceStatus.ExecutionState.PostConditioningExecutionState.ElapsedExecutionTime + estimatedCurrentInstructionEndTime;
                        m_ConditioningInstructionProgressTimer.Start();
                    }

                    break;
            }

            // Written for every list value, including ones with no case. The conditioning timer
            // therefore always works on the list of the most recent step event.
            m_currentConditioningList = list;
        }

		/// <summary>
		/// Maps run-state event codes to acquisition progress. Error, ready and stopped all reset
		/// it. PreRun and Run set one step with zero elapsed time and mark it running, and code 102
		/// changes nothing.
		/// </summary>
		private void UpdateStatus_RunStateStep(int state)
		{
			switch (state)
			{
				case 101: // Error
					DeviceStatus.ExecutionState.AcquisitionExecutionState.CurrentStep = 0;
					DeviceStatus.ExecutionState.AcquisitionExecutionState.ProgramStepDescription = String.Empty;
					DeviceStatus.ExecutionState.AcquisitionExecutionState.IsRunning = false;
					break;
				case 100: // Ready
				case 103: // Data Aqusisition Stopped
					DeviceStatus.ExecutionState.AcquisitionExecutionState.CurrentStep = 0;
					DeviceStatus.ExecutionState.AcquisitionExecutionState.ProgramStepDescription = String.Empty;
					DeviceStatus.ExecutionState.AcquisitionExecutionState.IsRunning = false;
					break;
				case 104: // PreRun
				case 105: // Run
					DeviceStatus.ExecutionState.AcquisitionExecutionState.CurrentStep = 1;
					DeviceStatus.ExecutionState.AcquisitionExecutionState.ElapsedExecutionTime = 0;
					DeviceStatus.ExecutionState.AcquisitionExecutionState.ProgramStepDescription = Resource1.String_RunState;
					DeviceStatus.ExecutionState.AcquisitionExecutionState.IsRunning = true;
					break;
				case 102:
					break;
			}
		}

		/// <summary>
		/// Works out progress from the estimates of the instructions still to run, not from a
		/// running total. A step of zero or less resets the state.
		/// </summary>
		private void UpdateStatus_ExecutionStep(BindingList<ProgramInstructionBaseType> program, int currentStep, ProgramExecutionStateType state)
        {
			if (currentStep > 0)
			{
				// CurrentStep is clamped to the instruction count. A step of 7 in a 5-instruction
				// list shows as step 5, and its description is cleared further down.
				state.CurrentStep = currentStep <= program.Count ? currentStep : program.Count;
                // Elapsed time equals the total program time minus the time estimated for the
                // current step and every step after it. Take a list [fill 0.5, load inlet 0.133,
                // wash 0.283] with a total of 0.917: step 2 gives 0.917 - 0.417 = 0.5. Past the
                // end, the remainder is 0, so elapsed equals the total.
                state.ElapsedExecutionTime = state.ProgramExecutionTime - CalculateProgramRuntime(currentStep - 1, program);
				if (program.Count >= currentStep)
				{
					state.ProgramStepDescription = DeviceMethod.GetFunctionDesc(program[currentStep - 1].Function) + " " + program[currentStep - 1].Parameter;
				}
				else 
				{
					state.ProgramStepDescription = string.Empty;
				}
			}
			else
			{
				// A step of zero or less comes from a finished or not-yet-started list, so the
				// state is cleared rather than left at its last step.
				state.CurrentStep = 0;
                state.ElapsedExecutionTime = 0;
				state.ProgramStepDescription = string.Empty;
			}
		}

		/// <summary>
		/// Sets the totals that UpdateStatus_ExecutionStep and the progress timers later subtract
		/// from. It must run after an upload so that the totals match the method now on the module.
		/// </summary>
		private void UpdateStatusObject_WithMethodInfo(CEMethod method)
		{
			// Update Overview Program Timings
            DeviceStatus.ExecutionState.ReplenishExecutionState.ProgramExecutionTime = CalculateProgramRuntime(0, method.ReplenishProgram.ProgramInstructions);
			DeviceStatus.ExecutionState.ReplenishExecutionState.NumberOfSteps = method.ReplenishProgram.ProgramInstructions.Count;

			DeviceStatus.ExecutionState.PreConditioningExecutionState.ProgramExecutionTime = CalculateProgramRuntime(0, method.PreconditioningProgram.ProgramInstructions);
			DeviceStatus.ExecutionState.PreConditioningExecutionState.NumberOfSteps = method.PreconditioningProgram.ProgramInstructions.Count;

            DeviceStatus.ExecutionState.InjectionExecutionState.ProgramExecutionTime = CalculateProgramRuntime(0, method.InjectionProgram.ProgramInstructions);
			DeviceStatus.ExecutionState.InjectionExecutionState.NumberOfSteps = method.InjectionProgram.ProgramInstructions.Count;

			// Without a set stop time, acquisition uses 99999 as the program time. Acquisition
			// always reports a single step.
			if (StopTimeModeEnum.StopTime_Set == method.StopTime.StopTimeMode)
			{
				DeviceStatus.ExecutionState.AcquisitionExecutionState.ProgramExecutionTime = method.StopTime.StopTimeValue;
			}
			else
			{
				DeviceStatus.ExecutionState.AcquisitionExecutionState.ProgramExecutionTime = 99999;
			}

			// Add post time
			
			if (PostTimeModeEnum.PostTime_Set == method.PostTime.PostTimeMode)
			{
				// The post time is added to the stop time. For example, a stop time of 10 and a
				// post time of 2 give 12, which the ACT:POST handling later counts down from.
				DeviceStatus.ExecutionState.AcquisitionExecutionState.ProgramExecutionTime += method.PostTime.PostTimeValue;
			}
			DeviceStatus.ExecutionState.AcquisitionExecutionState.NumberOfSteps = 1;

			DeviceStatus.ExecutionState.PostConditioningExecutionState.ProgramExecutionTime = CalculateProgramRuntime(0, method.PostconditioningProgram.ProgramInstructions);
			DeviceStatus.ExecutionState.PostConditioningExecutionState.NumberOfSteps = method.PostconditioningProgram.ProgramInstructions.Count;			
		}

        /// <summary>
        /// Sums the estimates from currentIndex to the end of the list. An index of zero or less
        /// gives the whole program time. Any index outside 0 to Count-1, including Count itself,
        /// gives 0, which means nothing remains.
        /// </summary>
        private double CalculateProgramRuntime(int currentIndex, BindingList<ProgramInstructionBaseType> program)
        {
            double totalTimeInMin = 0;
            // Index 0 gives the whole program. An empty list gives 0 for any index, because the
            // range check fails.
            if (currentIndex < program.Count && currentIndex >= 0)
            {
                for (int i = currentIndex; i < program.Count; ++i)
                {
                    totalTimeInMin += this.GetInstructionExecutionTime(program[i]);
                }
            }

            return totalTimeInMin;
        }

        /// <summary>
        /// Returns the the estimated program instruction execution time.
        /// Execution times per instruction have been determined experimentally.
        /// </summary>
        private double GetInstructionExecutionTime(ProgramInstructionBaseType instruction)
        {
            // Instruction types that carry a Duration use that duration divided by 60. Other known
            // types use fixed values in seconds over 60. Any type not listed here gives 0, and 0
            // keeps the progress timers from starting for that step.
            double estimatedInstructionExecutionTimeInMin = 0;

            if (instruction is ProgramInstructionApplyPressureType) // 200009
            {
                ProgramInstructionApplyPressureType castedInstruction = (instruction as ProgramInstructionApplyPressureType);
                estimatedInstructionExecutionTimeInMin = castedInstruction.Duration / 60;
            }
            else if (instruction is ProgramInstructionApplyVoltageType) // 200019
            {
                ProgramInstructionApplyVoltageType castedInstruction = (instruction as ProgramInstructionApplyVoltageType);
                estimatedInstructionExecutionTimeInMin = castedInstruction.Duration / 60;
            }
            else if (instruction is ProgramInstructionEmptyVialType) // 200014
            {
                // The fixed estimates are 30 s for empty and fill, 20 s for flush replenishment, 8
                // s for each load, 60 s for refill and 17 s for electrode wash. For example, 30.0
                // / 60.0 gives 0.5 minute.
                estimatedInstructionExecutionTimeInMin = 30.0 / 60.0;
            }
            else if (instruction is ProgramInstructionFillVialType) // 200011
            {
                estimatedInstructionExecutionTimeInMin = 30.0 / 60.0;
            }
            else if (instruction is ProgramInstructionFlushReplenishmentType) // 200015
            {
                estimatedInstructionExecutionTimeInMin = 20.0 / 60.0;
            }
            else if (instruction is ProgramInstructionFlushType) // 200003
            {
                ProgramInstructionFlushType castedInstruction = (instruction as ProgramInstructionFlushType);
                estimatedInstructionExecutionTimeInMin = castedInstruction.Duration / 60;
            }
            else if (instruction is ProgramInstructionHighFlushType) // 200061
            {
                ProgramInstructionHighFlushType castedInstruction = (instruction as ProgramInstructionHighFlushType);
                estimatedInstructionExecutionTimeInMin = castedInstruction.Duration / 60;
            }
            else if (instruction is ProgramInstructionLoadInletType) // 200005
            {
                estimatedInstructionExecutionTimeInMin = 8.0 / 60.0;
            }
            else if (instruction is ProgramInstructionLoadOutletType) // 200006
            {
                estimatedInstructionExecutionTimeInMin = 8.0 / 60.0;
            }
            else if (instruction is ProgramInstructionRefillVialType) // 200013
            {
                estimatedInstructionExecutionTimeInMin = 60.0 / 60.0;
            }
            else if (instruction is ProgramInstructionWaitType) // 200002
            {
                ProgramInstructionWaitType castedInstruction = (instruction as ProgramInstructionWaitType);
                estimatedInstructionExecutionTimeInMin = castedInstruction.Duration / 60;
            }
            else if (instruction is ProgramInstructionWashElectrodeType) // 200012
            {
                estimatedInstructionExecutionTimeInMin = 17.0 / 60.0;
            }

            return estimatedInstructionExecutionTimeInMin;
        }


		/// <summary>
		/// Asks which vial a lifter holds and writes it into vialInfo only when it is in range.
		/// Lifter numbers 1, 2 and 3 are used for inlet, outlet and replenish. The vial number is
		/// left unchanged when the result is false.
		/// </summary>
		private bool GetStatusLifterState(int lifterIndex, VialInfoType vialInfo)
		{
			// The reply is checked for an error before the text after the first comma is parsed.
			// When there is no comma, IndexOf gives -1 and Substring(0) parses the whole reply.
			LCReplyData reply = Send(String.Concat("LIFTER:OCCUPIED? ", lifterIndex.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			CheckForReplyError(reply);

			// Search index of ','-character
			int index = reply.Reply.IndexOf(",");
			try
			{
				// Convert.ToInt32 throws FormatException on text that is not a number, and that
				// gives false. Only vial numbers from 1 to 50 count; a reply of "3,0" gives false
				// and leaves vialInfo as it was.
				int vial = System.Convert.ToInt32(reply.Reply.Substring(index + 1));
				if (vial > 0 && vial < 51)
				{
					vialInfo.VialNumber = vial;
					return true;
				}
			}
			catch (FormatException)
			{
				return false;
			}
			return false;
		}

		/// <summary>
		/// Scans the module's active state machines in list order and returns at the first match.
		/// If both 15057 and 15055 are present, whichever comes first decides between Aspirated and
		/// Flushed.
		/// </summary>
		private ReplenishSystemStateEnum GetReplenishSystemState()
		{
			List<LCEventData> list = m_LCDevDrv.GetStateMachineList(m_ModuleIdent);
			foreach (LCEventData d in list)
			{
				if (d.CodeNumber == 15057)
					return ReplenishSystemStateEnum.Aspirated;

				if (d.CodeNumber == 15055)
					return ReplenishSystemStateEnum.Flushed;
			}
			return ReplenishSystemStateEnum.Unspecified;
		}

		/// <summary>
		/// Collects five flags from the active pressure state machines and checks them in a fixed
		/// order, so the first rule that matches decides the state. The order of the list does not
		/// affect the result.
		/// </summary>
		private PressureSystemStateEnum GetPressureSystemState()
		{
			List<LCEventData> list = m_LCDevDrv.GetStateMachineList(m_ModuleIdent);

			bool IsActiveHP_Pump_LoadingPressure = false;
			bool IsActiveHP_Pump_DeloadingPressure = false;
			bool IsActiveHP_Pump_ApplyingPressure = false;
			bool IsActiveHP_HVT_ApplyingVacuum = false;
			bool IsActiveHP_HVT_ApplyingPressure = false;

			foreach (LCEventData d in list)
			{
				switch (d.CodeNumber)
				{
					case 15069:
						IsActiveHP_Pump_ApplyingPressure = true;
						break;
					case 15067:
						IsActiveHP_Pump_DeloadingPressure = true;
						break;
					case 15065:
						IsActiveHP_Pump_LoadingPressure = true;
						break;
					case 15073:
						IsActiveHP_HVT_ApplyingVacuum = true;
						break;
					case 15071:
						IsActiveHP_HVT_ApplyingPressure = true;
						break;
				}
			}

			// Pump pressure is reported whenever pump deloading and pump applying are both active,
			// whether loading is active or not.
			if (IsActiveHP_Pump_LoadingPressure == false && IsActiveHP_Pump_DeloadingPressure == true && IsActiveHP_Pump_ApplyingPressure == true)
			{
				return PressureSystemStateEnum.ApplyPressureWithPump;
			}

			if (IsActiveHP_Pump_LoadingPressure == true && IsActiveHP_Pump_DeloadingPressure == true && IsActiveHP_Pump_ApplyingPressure == true)
			{
				return PressureSystemStateEnum.ApplyPressureWithPump;
			}

			// Vacuum to the waste drum needs both vacuum and pressure active and the pump not
			// applying. Pressure alone, with no vacuum and no pump, means syringe pressure.
			if (IsActiveHP_HVT_ApplyingVacuum == true && IsActiveHP_HVT_ApplyingPressure == true && IsActiveHP_Pump_ApplyingPressure == false)
			{
				return PressureSystemStateEnum.ApplyVacuumToWasteDrum;
			}

			if (IsActiveHP_HVT_ApplyingVacuum == false && IsActiveHP_HVT_ApplyingPressure == true && IsActiveHP_Pump_ApplyingPressure == false)
			{
				return PressureSystemStateEnum.ApplyPressureWithSyringe;
			}

			// Any other combination with vacuum active, for example vacuum together with pump
			// applying, falls through to plain ApplyVacuum.
			if (IsActiveHP_HVT_ApplyingVacuum == true)
			{
				return PressureSystemStateEnum.ApplyVacuum;
			}

			return PressureSystemStateEnum.Unspecified;
		}

		private HighVoltageSystemStateEnum GetHighVoltageSystemState()
		{
			return HighVoltageSystemStateEnum.Unspecified;
		}

		/// <summary>
		/// Reports Idle whenever the injection state machine is at 15157. Otherwise it defers to
		/// the base run-state logic, including when no injection state machine is found.
		/// </summary>
		protected override DeviceRunStates GetRunState()
		{
			LCEventData deviceRunEvent = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "injection");
			if (deviceRunEvent != null)
			{
				if (deviceRunEvent.CodeNumber == 15157) //after injection plugged
				{
					return DeviceRunStates.Idle;
				}
			}
			return base.GetRunState();
		}

		/// <summary>
		/// Injection location has changed -> consolidate statemachines
		/// to the less abstracted state that covers this change.
		/// </summary>
		protected override void CreateConsolidatedStates()
		{

			base.CreateConsolidatedStates();

			// The base consolidation runs first. The cassette check is skipped when the driver or
			// module identity is not yet set, so the flag keeps its last value.
			if ((m_LCDevDrv != null) && (m_ModuleIdent != null))
			{
				// Get state of vial changer
				var inletLifterSM = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "lifterinlet");
				var outletLifterSM = m_LCDevDrv.LookupStateMachine(m_ModuleIdent, "lifteroutlet");

				// Cassette change mode is true only when the inlet lifter is at 15013 and the
				// outlet lifter at 15014 at the same moment. Any other pair, or a missing state
				// machine, gives false.
				if (   inletLifterSM != null && outletLifterSM != null &&
					   inletLifterSM.CodeNumber == 15013 && outletLifterSM.CodeNumber == 15014 )
				{
					// cassette is not mounted
					DeviceStatus.IsSystemInCassetteChangeMode = true;
				}
				else
				{
					// cassette is mounted
					DeviceStatus.IsSystemInCassetteChangeMode = false;
				}
			}
		}
		#endregion
		#region protected members
		/// <summary>
		/// configure CE AT_
		/// </summary>
		protected override void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
		{
			base.OnUploadDeviceConfig(config, options);
			// The reply to this LIST query is replaced by the MODU? reply below without being
			// checked.
			LCReplyData result = Send("LIST \"SYS\"");
			ICEConfiguration cecConfig = (ICEConfiguration)config;

			// Get Mode
			result = Send("MODU?");
			CheckForReplyError(result);
			CEModeEnum mode;
			bool isExternalPressureInstalled;
			bool isMSInstalled;
			// The MODU? reply must be a plain integer that the reverse GetCEMode can map. Values
			// outside 1 to 6 throw "Unknown CEMode!" and the configuration upload stops.
			GetCEMode(Convert.ToInt32(result.Reply), out mode, out isExternalPressureInstalled, out isMSInstalled);
			cecConfig.CEMode = mode;
			cecConfig.IsExternalPressureInstalled = isExternalPressureInstalled;
			cecConfig.IsMSInstalled = isMSInstalled;

			result = Send("CASSETTETEMPERATUREENABLEANALYSIS?");
			CheckForReplyError(result);
			// Only a reply of 1 enables analysis with the temperature out of range; any other
			// number disables it.
			cecConfig.EnableAnalysisWithTemperatureOutOfRange = (1 == System.Convert.ToInt32(result.Reply));
		}

		/// <summary>
		/// The three hardware-mode fields are always taken from the device configuration and never
		/// from the software configuration, so a download cannot change what the module reports as
		/// installed.
		/// </summary>
		protected override ILCConfiguration OnCreateInitialDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
		{
			ICEConfiguration config = (ICEConfiguration)base.OnCreateInitialDownloadConfig(softwareConfig, deviceConfig);
			config.CEMode = ((ICEConfiguration)deviceConfig).CEMode;
			config.IsExternalPressureInstalled = ((ICEConfiguration)deviceConfig).IsExternalPressureInstalled;
			config.IsMSInstalled = ((ICEConfiguration)deviceConfig).IsMSInstalled;
			return config;
		}

		protected override void OnDownloadConfig(ILCConfiguration config)
		{
			base.OnDownloadConfig(config);
			CEConfig cecConfig = (CEConfig)config;

			// CE Kernel Modes
			int ceMode = GetCEMode(cecConfig.CEMode, cecConfig.IsExternalPressureInstalled, cecConfig.IsMSInstalled);
			// The CE mode and the two installed flags are encoded as one firmware mode number. An
			// invalid combination throws before anything is sent, so neither setting is
			// downloaded.
			SendAndCheck(String.Format("MODU {0}", ceMode));

			if (cecConfig.EnableAnalysisWithTemperatureOutOfRange)
				SendAndCheck("CASSETTETEMPERATUREENABLEANALYSIS 1");
			else
				SendAndCheck("CASSETTETEMPERATUREENABLEANALYSIS 0");
		}

		/// <summary>
		/// conf1 is treated as the software side and is updated in place to the device values. Each
		/// mismatch group registers ResolveWithOptionalUpdateConfig with the context.
		/// </summary>
		protected override void OnCompareAndAdaptConfigurations(IConfigComparisonContext context, ILCConfiguration conf1, ILCConfiguration conf2)
		{
			base.OnCompareAndAdaptConfigurations(context, conf1, conf2);

			CEConfig myConfig = (CEConfig)conf1;
			CEConfig devConfig = (CEConfig)conf2;

			// The mode and both installed flags are compared and copied as one group, so one
			// difference registers a single result and copies all three.
			if (myConfig.CEMode != devConfig.CEMode ||
				myConfig.IsExternalPressureInstalled != devConfig.IsExternalPressureInstalled || 
				myConfig.IsMSInstalled != devConfig.IsMSInstalled)
			{
				context.RegisterSingleResult(CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
				myConfig.CEMode = devConfig.CEMode;
				myConfig.IsExternalPressureInstalled = devConfig.IsExternalPressureInstalled;
				myConfig.IsMSInstalled = devConfig.IsMSInstalled;
			}

			// A temperature-flag mismatch registers its own result. If both groups differ,
			// RegisterSingleResult is called twice.
			if (myConfig.EnableAnalysisWithTemperatureOutOfRange != devConfig.EnableAnalysisWithTemperatureOutOfRange)
			{
				context.RegisterSingleResult(CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
				myConfig.EnableAnalysisWithTemperatureOutOfRange = devConfig.EnableAnalysisWithTemperatureOutOfRange;
			}
		}
		#endregion
		#region public members
        /// <summary>
        /// Return Modes:
        /// Mode, IsExternalPressureInstalled, IsMSInstalled
        /// CAP, false, false
        /// CAP_HVT, true, false
        /// CEC, false, true
        /// CEC_HVT, true, true
        /// CEC_HVT_k, true, true
        /// CAP_HVT_k, true, true
        /// CAP_k, false, false
        /// </summary>
		private static int GetCEMode(CEModeEnum mode, bool isExternalPressureInstalled, bool isMSInstalled)
		{
			switch (mode)
			{
				// CE
				case CEModeEnum.CE:
					// For CE, both options give 5, MS alone gives 3, external pressure alone gives
					// 6, and neither gives 1. The combined case is checked first, so it wins over
					// the single-flag cases.
					if (isExternalPressureInstalled && isMSInstalled)
						return 5;
					if (isMSInstalled)
						return 3;
					if (isExternalPressureInstalled)
						return 6;
					return 1;

				// CEC
				case CEModeEnum.CEC:
					if (isExternalPressureInstalled && isMSInstalled)
						return 4;
					if (isExternalPressureInstalled)
						return 2;
					// CEC accepts 4 when MS is also installed and 2 without it. CEC without
					// external pressure has no number and throws, and so does any mode other than
					// CE or CEC.
					throw new Exception("Invalid CEMode! ExternalPressure disabled in CEC mode.");
				default:
					throw new Exception("Invalid CEMode!");
			}
		}

		/// <summary>
		/// The reverse of the mode encoding. Each number from 1 to 6 maps back to the same triple
		/// it was built from; for example, 5 gives CE with both external pressure and MS installed.
		/// </summary>
		private static void GetCEMode(int fwMode, out CEModeEnum ceMode, out bool isExternalPressureInstalled, out bool isMSInstalled)
		{
			switch (fwMode)
			{
				// CAP Modes
				case 1:
					ceMode = CEModeEnum.CE;
					isExternalPressureInstalled = false;
					isMSInstalled = false;
					break;
				case 2:
					ceMode = CEModeEnum.CEC;
					isExternalPressureInstalled = true;
					isMSInstalled = false;
					break;

				// UHVCE Modes
				case 3:
					ceMode = CEModeEnum.CE;
					isExternalPressureInstalled = false;
					isMSInstalled = true;
					break;
				case 4:
					ceMode = CEModeEnum.CEC;
					isExternalPressureInstalled = true;
					isMSInstalled = true;
					break;

				// HVT modes - not supported
				case 5:
					ceMode = CEModeEnum.CE;
					isExternalPressureInstalled = true;
					isMSInstalled = true;
					break;
				case 6:
					ceMode = CEModeEnum.CE;
					isExternalPressureInstalled = true;
					isMSInstalled = false;
					break;

				// Unmapped
				default:
					throw new Exception("Unknown CEMode!");
			}
		}

        /// <summary>
        /// List of CUs to emulate
        /// </summary>
        protected override IList<string> RequiredCUs
        {
            get 
            {
                // Only one firmware platform returns a list; every other platform throws. The list
                // holds the three board names in a fixed order.
                switch (this.CurrentDeviceCapability.FirmwarePlatform)
                {
                    case FirmwarePlatformEnum.Leonardo:
                        List<string> cuList = new List<string>();

                        // Mother Board
                        cuList.Add("MO");

                        // Raw Board
                        cuList.Add("RAWD");

                        // SigMon Board
                        cuList.Add("RDSIGMON");


                        return cuList;

                    default:
                        throw new Exception("Not supported firmware platform");
                }
            }
        }
		/// <summary>
		/// Once online, monitoring is started for the actuals queries, and the actuals handler in
		/// the event method processes each reading as it arrives. The lifter and tray states are
		/// then read once, because event updates arrive only when something changes.
		/// </summary>
		protected override void OnEnterOnlineState()
		{
			base.OnEnterOnlineState();

			string monCmd = "MONI:STRT 2,\"{0}\"";
			// The queries are joined with semicolons inside one quoted argument, so every listed
			// actual is monitored with a single MONI:STRT.
			string actCmds = "ACT:STPT?;ACT:POST?;ACT:NRDY?;ACT:CURR?;ACT:VOLT?;ACT:EPWR?;ACT:CASSETTETEMPERATURE?;ACT:LEAKCURR?;ACT:CPRS?;ACT:SETP:VOLT?;ACT:SETP:CURR?;ACT:SETP:EPWR?;ACT:TRAYTEMP?;ACT:REPLREMAININGTIME?;ACT:CONDREMAININGTIME?;ACT:HPRS_PRESSURE?";
			Send(String.Format(CultureInfo.InvariantCulture, monCmd, actCmds));

			// Vials
			DeviceStatus.InletVialSpecified = GetStatusLifterState(1, DeviceStatus.InletVial);
			DeviceStatus.OutletVialSpecified = GetStatusLifterState(2, DeviceStatus.OutletVial);
			DeviceStatus.ReplenishVialSpecified = GetStatusLifterState(3, DeviceStatus.ReplenishVial);
			UpdateDetectedVials();
		}

		protected override void OnExitOnlineState()
		{
			base.OnExitOnlineState();
			// TrySend is used here, unlike the Send calls elsewhere.
			TrySend("moni:stop");
		}

		protected override void OnInitializeDeviceForRun(bool bPreview, bool bShutdownRun)
		{
			// Clears the sample extensions left from the previous run, so values set for this run
			// through SetSampleExtensions are the only ones downloaded.
			m_SampleExtensionValues.Clear();
		}

		public override void InitPreviewRun()
		{
			// Resets the stop time to 0 and deletes the AT list in one combined command, and the
			// reply is checked for an error.
			LCReplyData reply = Send("STPT 0; AT:DEL");
			CheckForReplyError(reply);
		}

		/// <summary>
		/// Get all Method commands from AT_
		/// </summary>
		/// <returns>List of Method commands</returns>
		protected override List<string> GetFWMethodFromModule()
		{
			if (m_LCDevDrv == null)
			{
				throw new Exception("m_LCDevDrv is null");
			}

			// The six names are requested together. The reply must carry exactly six list records
			// in this order, and their values are flattened into one command list.
			LCReplyData reply = Send("LIST \"HOME, TT, COSY:100, COSY:200, COSY:300, COSY:400\"");
			CheckForReplyError(reply);

			var listData = reply.AdditionalLabDeviceData as LCListData;
			// A reply without LCListData, or with any other record count, throws instead of
			// returning part of a method.
			if (listData == null || listData.Data.Count != 6)
			{
				throw new Exception("Unexpected Reply");
			}

			List<string> result = new List<string>();
			foreach (LCListDataRecord str in listData.Data)
			{
				result.AddRange(str.Values);
			}
			return result;
		}

		protected override bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
		{
            if (GetCommonStateMachines().AnalysisSTM == LC1100AnalysisSTM.Analysis)
		    {
                // During an analysis, the new method is compared with the one on the device. Any
                // modification whose new or old object is a program instruction rejects the
                // download, including added, removed or changed instructions. Other changes go on
                // to the base check.
                var modifications = AuditTrailHelper.CompareObjects(method, DeviceMethod);
                enMessage = string.Empty;
                localizedMessage = string.Empty;

                foreach(var modificationTrail in modifications)
                {
                    // The first matching modification ends the loop and sets both messages. If
                    // nothing matches, the messages stay empty only until the base call overwrites
                    // them.
                    if ((modificationTrail.NewObject is ProgramInstructionBaseType) ||
                        (modificationTrail.OldObject is ProgramInstructionBaseType))
                    {
						 enMessage = "No program (Preplenish/Preconditioning/Injection/Postconditioning) changes allowed during run.";
                         localizedMessage = Resource1.String_DownloadProgramDuringRunError;
                         return false;
                    }
                }
		    }

			return base.IsValidMethodDownload(method, out enMessage, out localizedMessage);
		}
		/// <summary>
		/// translate ICE_Method into AT_ Method commands
		/// </summary>
		/// <param name="method">method to be translated</param>
		/// <returns>list of Method commands</returns>
		protected override List<string> CreateFWMethodCommands(ILCMethod method)
		{
			List<string> result = new List<string>();

			// The conversion table comes from the resources. The current device method and the
			// forced flag are passed along with it, so the builder can compare against what is on
			// the device when it creates commands.
			FWInstructionBuilder<CEMethod> fwhandler = new FWInstructionBuilder<CEMethod>(this, Resource1.CEMethod2FW);
			if (!fwhandler.MethodToFirmware((CEMethod)method, this.DeviceMethod, this.IsNextMethodDownloadForced, result))
			{
				throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
			}
			return result;
		}

		protected override void OnAfterDownloadMethod(ILCMethod method)
		{
			base.OnAfterDownloadMethod(method);
			CEMethod cemethod = (CEMethod)method;

			// After every download, each program list becomes the reference for its own
			// ObjectIDRestauration, so a later upload can be matched to the objects sent here.
			m_replenishObjectIDRestauration.UpdateReference(cemethod.ReplenishProgram.ProgramInstructions);
			m_preconditioningObjectIDRestauration.UpdateReference(cemethod.PreconditioningProgram.ProgramInstructions);
			m_postconditioningObjectIDRestauration.UpdateReference(cemethod.PostconditioningProgram.ProgramInstructions);
			m_injectionObjectIDRestauration.UpdateReference(cemethod.InjectionProgram.ProgramInstructions);
		}

		/// <summary>
		/// translate AT_ Method commands into ICE_Method
		/// </summary>
		/// <param name="method">needed to translate AT_ into</param>
		/// <param name="methodCmds">list of AT_ method commands</param>
		protected override void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds)
		{
			// The same resource table is used in the other direction. A false result throws, so a
			// partly translated method is never returned.
			FWInstructionBuilder<CEMethod> fwhandler = new FWInstructionBuilder<CEMethod>(this, Resource1.CEMethod2FW);
			if (!fwhandler.FirmwareToMethod((CEMethod)method, methodCmds))
			{
				throw new Exception("FWInstructionBuilder.FirmwareToMethod() failed");
			}
		}

		protected override void OnFillMethodAfterUpload(LCMethodBaseType _method)
		{
			var method = (CEMethod)_method;
			base.OnFillMethodAfterUpload(method);

			// For each list, RestoreIDs runs before UpdateReference. Swapping them would replace
			// the reference with the freshly uploaded objects before their IDs could be restored
			// from the earlier list.
			m_replenishObjectIDRestauration.RestoreIDs(method.ReplenishProgram.ProgramInstructions);
			m_replenishObjectIDRestauration.UpdateReference(method.ReplenishProgram.ProgramInstructions);
			m_preconditioningObjectIDRestauration.RestoreIDs(method.PreconditioningProgram.ProgramInstructions);
			m_preconditioningObjectIDRestauration.UpdateReference(method.PreconditioningProgram.ProgramInstructions);
			m_postconditioningObjectIDRestauration.RestoreIDs(method.PostconditioningProgram.ProgramInstructions);
			m_postconditioningObjectIDRestauration.UpdateReference(method.PostconditioningProgram.ProgramInstructions);
			m_injectionObjectIDRestauration.RestoreIDs(method.InjectionProgram.ProgramInstructions);
			m_injectionObjectIDRestauration.UpdateReference(method.InjectionProgram.ProgramInstructions);

			// The status totals are rebuilt from the uploaded method, so progress uses the
			// programs now on the module.
			UpdateStatusObject_WithMethodInfo(method);
		}

		protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
		{
            /* device AT commands:
                * Inlets: LCC_USE_LC_INLETS, LCC_INLET_A_ON, LCC_INLET_B_ON, LCC_INLET_C_ON, LCC_INLET_D_ON,	
                * Pump: LCC_COMPRESSIBILITY, LCC_SOLVENT_A_ON, LCC_SOLVENT_B_ON, LCC_SOLVENT_C_ON, LCC_SOLVENT_D_ON, LCC_CALC_MODE, 
                * Thermostat: LCC_USE_LC_TEMPERATURE, LCC_THERMOSTAT_ON, 
                * DAD Detector: LCC_USE_LC_DAD, LCC_LAMP_ON (not needed for CE)
                * Extern Input: LCC_EXTERN1_ENABLE, LCC_EXTERN2_ENABLE, LCC_EXTERN3_ENABLE,
                * Extern Output: LCC_SINGAL_FLAG_1, LCC_SINGAL_FLAG_2, LCC_SINGAL_FLAG_3, LCC_SINGAL_FLAG_4
            */
			LCReplyData replyData = null;
	
			List<string> deviceSettingCmds = new List<string>();
			// Only accepted replies are kept. The first eight characters of the unparsed reply are
			// dropped and the rest is trimmed at the start, so a rejected query simply leaves its
			// setting out of the conversion.
			var devSettings = new string[2] { "ATON?", "ACT:ATON?" };
			foreach (var command in devSettings)
			{
				replyData = Send(command);

				// capture only good responses
				if (replyData != null && replyData.IsAcceptedCommand)
				{
					string sCommand = replyData.UnParsed.Substring(8).TrimStart();
					deviceSettingCmds.Add(sCommand);
				}
			}

			// convert commands to object
			CEDeviceSettings tmpCESettings;

			var converter = new FWInstructionBuilder<CEDeviceSettings>(this, Resource1.CEDeviceSettings2FW);
			// A new config object copied from the device configuration is used to create the
			// settings object, so the settings parsed here never change DeviceConfig itself.
			var config = ((IConfigBOService)Services.Service).Create(DeviceConfig.ServiceProvider);
			config.Config.CopyFrom(DeviceConfig);
			tmpCESettings = (CEDeviceSettings)((IDeviceSettingsBOService)Services.Service).Create(config).DeviceSettings;
			deviceSettings = tmpCESettings;
			// deviceSettings is assigned before conversion, so the caller gets the object even
			// when FirmwareToMethod returns false.
			return converter.FirmwareToMethod(tmpCESettings, deviceSettingCmds);
		}

		protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
		{
			LCReplyData replyData = null;
			List<string> deviceSettingCmds = new List<string>();
			var converter = new FWInstructionBuilder<CEDeviceSettings>(this, Resource1.CEDeviceSettings2FW);
			// All commands are built before any is sent, so a conversion failure throws before the
			// module is touched.
			if (!converter.MethodToFirmware((CEDeviceSettings)deviceSettings, deviceSettingCmds))
				throw new Exception("FWInstructionBuilder.MethodToFirmware() failed");
			foreach (var command in deviceSettingCmds)
			{
				replyData = Send(command);

				if (replyData == null || !(replyData.IsAcceptedCommand))
				{
					// Sending stops at the first rejected command, so the settings after it are
					// not downloaded, and an error is raised.
					throw new Exception("Device settings command not accepted: " + command);
				}
			}
		}

		#endregion

        #region Direct Control

        /// <summary>
        /// Called just before a direct-control command is sent. Any running countdown is stopped,
        /// ExecutionTime is set from the duration of the four timed command types, and everything
        /// else gets 0. The countdown restarts only when that time is positive.
        /// </summary>
        private void UpdateActionExecutionInfo(ICommand commandObj)
        {
            this.m_ActionProgressTimer.Stop();

            if(commandObj is CECommand_Flush)
            {
                CECommand_Flush command = (CECommand_Flush)commandObj;
                DeviceStatus.ActionExecutionInfo.ExecutionTime = command.Duration;
            }
            else if (commandObj is CECommand_ApplyPressure)
            {
                CECommand_ApplyPressure command = (CECommand_ApplyPressure)commandObj;
                DeviceStatus.ActionExecutionInfo.ExecutionTime = command.Duration;
            }
            else if (commandObj is CECommand_ApplyHighPressure)
            {
                CECommand_ApplyHighPressure command = (CECommand_ApplyHighPressure)commandObj;
                DeviceStatus.ActionExecutionInfo.ExecutionTime = command.Duration;
            }
            else if (commandObj is CECommand_ApplyVoltage)
            {
                CECommand_ApplyVoltage command = (CECommand_ApplyVoltage)commandObj;
                DeviceStatus.ActionExecutionInfo.ExecutionTime = command.Duration;
            }
            else
            {
                DeviceStatus.ActionExecutionInfo.ExecutionTime = 0;
            }

            // Remaining time starts at the full duration. The timer then counts it down, and
            // ACT:REPLREMAININGTIME actuals may overwrite it.
            if (DeviceStatus.ActionExecutionInfo.ExecutionTime > 0)
            {
                DeviceStatus.ActionExecutionInfo.RemainingExecutionTime = DeviceStatus.ActionExecutionInfo.ExecutionTime;
                this.m_ActionProgressTimer.Start();
            }
        }

        /// <summary>
        /// Each tick takes Interval / 1000 from the remaining time, which is 0.25 for the 250 ms
        /// interval. Ten therefore becomes 9.75 and the value stops at 0. The timer keeps running
        /// at zero until the next action stops it.
        /// </summary>
        private void m_ActionProgressTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (DeviceStatus.ActionExecutionInfo.RemainingExecutionTime > 0)
            {
                double reportedAmountOfTimeInMS = DeviceStatus.ActionExecutionInfo.RemainingExecutionTime - (m_ActionProgressTimer.Interval / 1000);
                DeviceStatus.ActionExecutionInfo.RemainingExecutionTime = reportedAmountOfTimeInMS > 0 ? reportedAmountOfTimeInMS : 0;
            }
        }

        /// <summary>
        /// Adds the length of one tick in minutes to the elapsed time of the list named by
        /// m_currentConditioningList. At 250 ms that is about 0.00417. The result is capped at
        /// m_currentConditioningStepEndTime, so the estimate never runs past the current
        /// instruction.
        /// </summary>
        void m_ConditioningInstructionProgressTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            double estimatedExecutedTimeInMin = 0;
            switch (m_currentConditioningList)
            {
                case 2:
                    // For example, with an elapsed time of 0.998 and an end time of 1.0, the sum
                    // of 1.00217 is capped to exactly 1.0, and later ticks keep it there until the
                    // next step event.
                    estimatedExecutedTimeInMin = DeviceStatus.ExecutionState.PreConditioningExecutionState.ElapsedExecutionTime + (m_ConditioningInstructionProgressTimer.Interval / 1000 / 60);
                    if (estimatedExecutedTimeInMin > m_currentConditioningStepEndTime)
                    {
                        DeviceStatus.ExecutionState.PreConditioningExecutionState.ElapsedExecutionTime = m_currentConditioningStepEndTime;
                    }
                    else
                    {
                        DeviceStatus.ExecutionState.PreConditioningExecutionState.ElapsedExecutionTime = estimatedExecutedTimeInMin;
                    }
                    break;

                case 3:
                    estimatedExecutedTimeInMin = DeviceStatus.ExecutionState.InjectionExecutionState.ElapsedExecutionTime + (m_ConditioningInstructionProgressTimer.Interval / 1000 / 60);
                    if (estimatedExecutedTimeInMin > m_currentConditioningStepEndTime)
                    {
                        DeviceStatus.ExecutionState.InjectionExecutionState.ElapsedExecutionTime = m_currentConditioningStepEndTime;
                    }
                    else
                    {
                        DeviceStatus.ExecutionState.InjectionExecutionState.ElapsedExecutionTime = estimatedExecutedTimeInMin;
                    }
                    break;

                case 4:
                    estimatedExecutedTimeInMin = DeviceStatus.ExecutionState.PostConditioningExecutionState.ElapsedExecutionTime + (m_ConditioningInstructionProgressTimer.Interval / 1000 / 60);
                    if (estimatedExecutedTimeInMin > m_currentConditioningStepEndTime)
                    {
                        DeviceStatus.ExecutionState.PostConditioningExecutionState.ElapsedExecutionTime = m_currentConditioningStepEndTime;
                    }
                    else
                    {
                        DeviceStatus.ExecutionState.PostConditioningExecutionState.ElapsedExecutionTime = estimatedExecutedTimeInMin;
                    }
                    break;
            }
        }

        /// <summary>
        /// Works like the conditioning ticks but always on the replenish state, capped at
        /// m_currentReplenishStepEndTime.
        /// </summary>
        void m_ReplenishInstructionProgressTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            double estimatedExecutedTimeInMin = DeviceStatus.ExecutionState.ReplenishExecutionState.ElapsedExecutionTime + (m_ReplenishInstructionProgressTimer.Interval / 1000 / 60);
            if (estimatedExecutedTimeInMin > m_currentReplenishStepEndTime)
            {
                DeviceStatus.ExecutionState.ReplenishExecutionState.ElapsedExecutionTime = m_currentReplenishStepEndTime;
            }
            else
            {
                DeviceStatus.ExecutionState.ReplenishExecutionState.ElapsedExecutionTime = estimatedExecutedTimeInMin;
            }
        }

        /// <summary>
        /// Translates the CE direct control commands into module firmware specific sequences, which are downloaded to
        /// the module and executed there.
        /// </summary>
        /// <param name="commandObj">The CE direct control command</param>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            // Commands that set cmd are sent once at the end, after progress is set up. Abort,
            // bottle change, and finalize cassette change send their commands directly or only
            // change status, leaving cmd empty so the action timer is not touched.
            String cmd = String.Empty;
            if (commandObj != null)
            {
                // Flush
                if (commandObj is CECommand_Flush)
                {
                    var obj = (CECommand_Flush)commandObj;
                    // Timed and replenish actions are built as COSY sequence 42: EVNT 6660 goes
                    // before the instruction and EVNT 6661 after it, then the sequence is started.
                    // Those two events drive ActionExecutionInfo.IsRunning through event 300.
                    cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"COND:FLSH {0},-2,-2\";COSY:EVNT 42,6661; COSY:STRT 42", obj.Duration);
                }

                // Apply Pressure
                else if (commandObj is CECommand_ApplyPressure)
                {
                    var obj = (CECommand_ApplyPressure)commandObj;
                    // The pressure is formatted with two decimals under the invariant culture, so
                    // 50 becomes "50.00" whatever the local culture is.
                    cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"COND:CPRS {0:f2},{1},-2,-2\";COSY:EVNT 42,6661; COSY:STRT 42", obj.Pressure, obj.Duration);
                }

                // Apply High Pressure
                else if (commandObj is CECommand_ApplyHighPressure)
                {
                    var obj = (CECommand_ApplyHighPressure)commandObj;
                    // Mode numbers are 1 for Vacuum, 2 for ExternalPressure and 3 for Current; any
                    // other enum value stays 0.
                    int hpMode = 0;
                    switch(obj.HighPressureMode)
                    {
                        case HighPressureModeEnum.Vacuum:
                            hpMode = 1;
                            break;
                        case HighPressureModeEnum.ExternalPressure:
                            hpMode = 2;
                            break;
                        case HighPressureModeEnum.Current:
                            hpMode = 3;
                            break;
                    }
                    // GUI input is bar, FW uses mbar
                    double pressure = -1;
                    if (obj.PressureSpecified) {
                        // A pressure of 0.5 is sent as 500. When no pressure is specified, -1 is
                        // sent in its place.
                        pressure = obj.Pressure * 1000;
                    }
                    cmd = String.Format(CultureInfo.InvariantCulture, 
                                "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"COND:HIGHPRESSUREFLUSH {0},{1},{2},{3},{4},{5},-2,-2\";COSY:EVNT 42,6661; COSY:STRT 42", 
                                        obj.Voltage, 
                                        obj.Current, 
                                        obj.Power,
                                        pressure,
                                        obj.Duration,
                                        hpMode);
                }

                // Apply Voltage
                else if (commandObj is CECommand_ApplyVoltage)
                {
                    var obj = (CECommand_ApplyVoltage)commandObj;
                    cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"COND:ELECTRICITY {0},{1},{2},{3},-2,-2\";COSY:EVNT 42,6661; COSY:STRT 42", obj.Voltage, obj.Current, obj.Power, obj.Duration);
                }

                // Load Vials
                else if (commandObj is CECommand_LoadVials)
                {
                    var obj = (CECommand_LoadVials)commandObj;
                    cmd = "LDVL";
                }

                // Lifter commands
                else if (commandObj is CECommand_SetInletVial)
                {
                    var obj = (CECommand_SetInletVial)commandObj;
                    cmd = string.Format(CultureInfo.InvariantCulture, "INLT {0}", obj.VialNumber);
                }

                else if (commandObj is CECommand_SetOutletVial)
                {
                    var obj = (CECommand_SetOutletVial)commandObj;
                    cmd = string.Format(CultureInfo.InvariantCulture, "OUTL {0}", obj.VialNumber);
                }

                else if (commandObj is CECommand_SetReplenishVial)
                {
                    var obj = (CECommand_SetReplenishVial)commandObj;
                    cmd = string.Format(CultureInfo.InvariantCulture, "LRPL {0}", obj.VialNumber);
                }

                else if (commandObj is CECommand_UnloadInlet)
                {
                    var obj = (CECommand_UnloadInlet)commandObj;
                    cmd = "RINL";
                }

                else if (commandObj is CECommand_UnloadOutlet)
                {
                    var obj = (CECommand_UnloadOutlet)commandObj;
                    cmd = "ROUT";
                }

                else if (commandObj is CECommand_UnloadReplenish)
                {
                    var obj = (CECommand_UnloadReplenish)commandObj;
                    cmd = "RRPL";
                }

                else if (commandObj is CECommand_GetVialToFront)
                {
                    var obj = (CECommand_GetVialToFront)commandObj;
                    cmd = String.Format(CultureInfo.InvariantCulture, "VIALHANDLER:UNLOADVIAL {0}; TRAY:MOVEVIAL 4,{0}", obj.VialNumber);
                }

                // Replenish
                else if (commandObj is CECommand_FillVial)
                {
                    CECommand_FillVial com = (CECommand_FillVial)commandObj;
                    int vial = GetCurrentlyLoadedVial(3);
                    // Lifter 3 is asked which vial it holds before the sequence is built. If it
                    // holds one, that vial is loaded again after the fill; otherwise the replenish
                    // lifter is unloaded with RRPL. The same pattern is used for refill, empty and
                    // clean tubes.
                    if (vial > 0)
                        cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"REPL:FILL {0},{1}\"; COSY:ISEQ 42,\"LRPL {2}\"; COSY:EVNT 42,6661; COSY:STRT 42", com.Level, com.VialNumber, vial);
                    else
                        cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"REPL:FILL {0},{1}\"; COSY:ISEQ 42,\"RRPL\"; COSY:EVNT 42,6661; COSY:STRT 42", com.Level, com.VialNumber);
                }

                else if (commandObj is CECommand_RefillVial)
                {
                    CECommand_RefillVial com = (CECommand_RefillVial)commandObj;
                    int vial = GetCurrentlyLoadedVial(3);
                    if (vial > 0)
                        cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"REPL:RFIL {0},{1}\" ; COSY:ISEQ 42,\"LRPL {2}\"; COSY:EVNT 42,6661; COSY:STRT 42", com.Level, com.VialNumber, vial);
                    else
                        cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"REPL:RFIL {0},{1}\"; COSY:ISEQ 42,\"RRPL\"; COSY:EVNT 42,6661; COSY:STRT 42", com.Level, com.VialNumber);
                }

                else if (commandObj is CECommand_EmptyVial)
                {
                    CECommand_EmptyVial com = (CECommand_EmptyVial)commandObj;
                    int vial = GetCurrentlyLoadedVial(3);
                    if (vial > 0)
                        cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"REPL:EMTY {0}\"; COSY:ISEQ 42,\"LRPL {1}\"; COSY:EVNT 42,6661; COSY:STRT 42", com.VialNumber, vial);
                    else
                        cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"REPL:EMTY {0}\"; COSY:ISEQ 42,\"RRPL\"; COSY:EVNT 42,6661; COSY:STRT 42", com.VialNumber);
                }

                else if (commandObj is CECommand_Abort)
                {
                    // Stops sequence 42 and aborts in one send. IsRunning is cleared only when the
                    // module accepts the command; the action timer keeps its state because cmd
                    // stays empty.
                    LCReplyData reply = this.Send("COSY:STOP 42; ABRT");
                    if (reply != null && reply.IsAcceptedCommand)
                    {
                        DeviceStatus.ActionExecutionInfo.IsRunning = false; // Aborted
                    } 
                }
                else if (commandObj is CECommand_CleanTubes)
                {
                    CECommand_CleanTubes com = (CECommand_CleanTubes)commandObj;
                    int vial = GetCurrentlyLoadedVial(3);
                    if (vial > 0)
                    {
                        cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"REPL:CLEANTUBES {0}\"; COSY:ISEQ 42,\"LRPL {1}\";COSY:EVNT 42,6661; COSY:STRT 42", com.VialNumber, vial);
					}
                    else
                    {
                        cmd = String.Format(CultureInfo.InvariantCulture, "COSY:NEW 42;COSY:EVNT 42,6660; COSY:ISEQ 42,\"REPL:CLEANTUBES {0}\"; COSY:ISEQ 42,\"RRPL\"; COSY:EVNT 42,6661; COSY:STRT 42", com.VialNumber);
					}
                }
                else if (commandObj is CECommand_SetTemperature)
                {
                    var obj = (CECommand_SetTemperature)commandObj;
                    cmd = string.Format(CultureInfo.InvariantCulture, "CASSETTETEMPERATURE {0}", obj.Temperature);
                }
                else if (commandObj is CECommand_PrepareBottleChange)
                {
                    // The loaded replenish vial must be recorded before PRSC 0 is sent, so the
                    // finalize command can load it again. The finalize command depends on this
                    // call having run first.
                    m_lastReplenishVial = GetCurrentlyLoadedVial(3);
                    Send("PRSC 0");
                }
                else if (commandObj is CECommand_FinalizeBottleChange)
                {
                    var obj = (CECommand_FinalizeBottleChange)commandObj;
                    // After PRSC 1 the remembered vial is loaded again. A value of 0 or less skips
                    // the reload.
                    Send("PRSC 1");
                    if (m_lastReplenishVial > 0)
                        Send(String.Format(CultureInfo.InvariantCulture, "LRPL {0}", m_lastReplenishVial));
                }
                else if (commandObj is CECommand_PrepareCassetteChange)
                {
                    var obj = (CECommand_PrepareCassetteChange)commandObj;
                    // Unloads both inlet and outlet with one command string. The cassette change
                    // flag itself is set by CreateConsolidatedStates from the lifter states.
                    cmd = "RINL; ROUT";
                }
                else if (commandObj is CECommand_FinalizeCassetteChange)
                {
                    var obj = (CECommand_FinalizeCassetteChange)commandObj;
                    // Finalizing only clears the flag locally and sends nothing.
                    DeviceStatus.IsSystemInCassetteChangeMode = false;
                }
                else
                {
                    // Command types not handled here go to the base class, and cmd stays empty.
                    base.SendDirectControlCommand(commandObj);
                }

                // Set Active Progress
                if (cmd != String.Empty)
                {
                    // Progress is set up before the send, so ExecutionTime and the countdown are
                    // already set when the module reports the start event.
                    this.UpdateActionExecutionInfo(commandObj);
                    this.Send(cmd);
                }
            }
        }

        public override void GetSystemReady()
        {
			// Switch Module into CLEAN state
			LCReplyData result = null;
			// Each reply is checked before the next command is sent, so CLER follows only after
			// PRSC 1 has been handled.
			result = Send("PRSC 1");
			CheckForReplyError(result);
			// Abort lamp off
			result = Send("CLER");
			CheckForReplyError(result);
		}

        public override void GetSystemStandby()
        {
            
        }

        /// <summary>
        /// A valid location is turned into a vial number, every vial the method uses is checked,
        /// and IJVL is sent. If CheckVials throws, the injection command is never sent.
        /// </summary>
        public void PerformInjection(string currentInjectionLocation)
        {
            string cmd = string.Empty;
            if (CEConfigBO.ValidateLocation(currentInjectionLocation))
            {
                m_LCDevDrv.TraceTextMsg(string.Format("PerformInjection form {0}", currentInjectionLocation));
                // LocationStringToLocation is called only after ValidateLocation has passed.
                int vial = CEConfigBO.LocationStringToLocation(currentInjectionLocation);

                cmd = string.Format(CultureInfo.InvariantCulture, "IJVL {0}", vial);

                // Check if used vials are available 
                CheckVials(vial);
            }
            else
            {
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                                   string.Format(CultureInfo.InvariantCulture, "Invalid injection location: {0}", currentInjectionLocation),
                                   string.Format(CultureInfo.InvariantCulture, Resource1.String_InvalidInjectionLocation, currentInjectionLocation),
                                   false,
                                   false);
            }

            LCReplyData reply = Send(cmd);
            CheckForReplyError(reply);
        }

        private int GetCurrentlyLoadedVial(int lifter)
        {
            LCReplyData reply = Send(String.Format("LIFTER:OCCUPIED? {0}", lifter));

            // Search index of ','-character
            int index = reply.Reply.IndexOf(",");
            // Uses the same comma parsing as GetStatusLifterState but without an error check or
            // range limit. The caller decides what counts as loaded; the command code treats only
            // values above 0 as a vial.
            return System.Convert.ToInt32(reply.Reply.Substring(index + 1));
        }

		/// <summary>
		/// Check if injection vial is used and if it is available
		/// </summary>
		private void CheckVials(int injVial)
        {
            // Checks are made in a fixed order, and each failing group throws, so only the first
            // problem is reported. The order is the injection vial, then missing physical vials,
            // then undefined conditioning vials, then undefined method user vials.
            var methodVials = new List<int>();
            var methodUserVials = new List<int>();
            var conditioningUserVials = new List<int>();
            var unavailableVials = new List<int>();
            var undefinedSystemVials = new List<int>();
            var undefinedUserVials = new List<int>();

            // GetUsedVials fills both the physical and the user method vial lists.
            // GetUsedUserVials fills the conditioning list, and those entries are reported as
            // system vials further down.
            DeviceMethod.GetUsedVials(methodVials, methodUserVials);
            DeviceMethod.GetUsedUserVials(conditioningUserVials);

            // Check injection system vial
            if (injVial > 0 &&
                !IsVialAvailable(injVial))
            {
                // Only a positive injection vial is checked. The message names that one vial, and
                // it is logged, fired as a module event, and thrown.
                string enText = string.Format("Start rejected. Missing injection vials: {0}", injVial);
                string localizedText = string.Format(Resource1.String_StartErrorUnavailableInjectionVial, injVial);

                CustomLogger.AddDebugLog(enText, LoggingPriorities.Error);
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                                    enText,
                                    localizedText,
                                    false,
                                    false);

                throw new Exception(enText);
            }

            // Check additionally phyical vials
            foreach (var vial in methodVials)
            {
                // Physical method vials are checked against the tray as they are, with no mapping.
                if (!IsVialAvailable(vial))
                {
                    unavailableVials.Add(vial);
                }
            }

            // Check method vials
            foreach (var vial in methodUserVials)
            {
                var realVial = this.ResolveVirtualVial(vial);
                // Each virtual vial is mapped through the module. A mapped value of -42 counts as
                // undefined. Any other value, including 0 when the query fails, is checked as a
                // real tray vial.
                if (realVial == -42)
                {
                    undefinedUserVials.Add(vial);
                }
                else if (!IsVialAvailable(realVial))
                {
                    unavailableVials.Add(realVial);
                }
            }

            // Check conditioning vials
            foreach (var vial in conditioningUserVials)
            {
                var realVial = this.ResolveVirtualVial(vial);
                // Undefined conditioning vials go into undefinedSystemVials, and their report goes
                // out before the user-vial report.
                if (realVial == -42)
                {
                    undefinedSystemVials.Add(vial);
                }
                else if (!IsVialAvailable(realVial))
                {
                    unavailableVials.Add(realVial);
                }
            }

            // Missing vials are joined with commas and the trailing comma is trimmed, so 3, 7 and
            // 12 give "3,7,12". Duplicates are kept if several lists resolve to the same vial.
            if (unavailableVials.Count > 0)
            {
                string vials = string.Empty;
                foreach (var item in unavailableVials)
                {
                    vials += item.ToString() + ",";
                }
                vials = vials.TrimEnd(new char[] { ',' });

                string enText = string.Format("Start rejected. Missing vials: {0}", vials);
                string localizedText = string.Format(Resource1.String_StartErrorUnavailableVial, vials);

                CustomLogger.AddDebugLog(enText, LoggingPriorities.Error);
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                                    enText,
                                    localizedText,
                                    false,
                                    false);

                throw new Exception(enText);
            }

            // Undefined vials are listed by VialResolver name rather than by number, joined the
            // same way as the missing vials.
            if (undefinedSystemVials.Count > 0)
            {
                string vials = string.Empty;
                foreach (var item in undefinedSystemVials)
                {
                    vials += VialResolver.GetVialName(item) + ",";
                }
                vials = vials.TrimEnd(new char[] { ',' });

                string enText = string.Format("Start rejected. Undefined system vials: {0}.", vials);
                string localizedText = string.Format(Resource1.String_StartErrorUndefinedSystemVial, vials);

                CustomLogger.AddDebugLog(enText, LoggingPriorities.Error);
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                                    enText,
                                    localizedText,
                                    false,
                                    false);

                throw new Exception(enText);
            }

            if (undefinedUserVials.Count > 0)
            {
                string vials = string.Empty;
                foreach (var item in undefinedUserVials)
                {
                    vials += VialResolver.GetVialName(item) + ",";
                }
                vials = vials.TrimEnd(new char[] { ',' });

                string enText = string.Format("Start rejected. Undefined user vials: {0}.", vials);
                string localizedText = string.Format(Resource1.String_StartErrorUndefinedUserVial, vials);

                CustomLogger.AddDebugLog(enText, LoggingPriorities.Error);
                FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                                    enText,
                                    localizedText,
                                    false,
                                    false);

                throw new Exception(enText);
            }
        }

        /// <summary>
        /// Asks the tray for the state of one vial position. A reply such as "5,4" gives false, and
        /// any other state after the comma gives true. A rejected or null reply, a comma at the
        /// start or missing, or nothing after the comma all give false.
        /// </summary>
        private bool IsVialAvailable(int vial)
        {
            string cmd = string.Format(CultureInfo.InvariantCulture, "TRAY:GETVIALSTATE? {0}", vial);
            LCReplyData replyData = this.Send(cmd);
            if (replyData != null && replyData.IsAcceptedCommand)
            {
                int index = replyData.Reply.IndexOf(',');
                if (index > 0 && index + 1 < replyData.Reply.Length)
                {
                    string state = replyData.Reply.Substring(index + 1).Trim();
                    if (state == "4") // TrayPosStateMissing
                    {
                        return false;
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the real vial the module maps a virtual vial to, parsed from the text after the
        /// comma. A rejected reply or one that cannot be parsed returns 0 rather than -42.
        /// </summary>
        private int ResolveVirtualVial(int vial)
        {
            string cmd = string.Format(CultureInfo.InvariantCulture, "VVTB:MAP? {0}", vial);
            LCReplyData replyData = this.Send(cmd);
            if (replyData != null && replyData.IsAcceptedCommand)
            {
                int index = replyData.Reply.IndexOf(',');
                if (index > 0 && index + 1 < replyData.Reply.Length)
                {
                    string realvial = replyData.Reply.Substring(index + 1).Trim();
                    return Convert.ToInt32(realvial, System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            return 0;
        }
        #endregion

		#region IDisposable Members
		protected override void Dispose(bool disposing)
		{
			// The base is disposed first. Each timer is then disposed and its field set to null,
			// and the null checks make a second Dispose call harmless.
			base.Dispose(disposing);
			if (disposing)
			{
				if (m_ActionProgressTimer != null)
				{
					m_ActionProgressTimer.Dispose();
					m_ActionProgressTimer = null;
				}

				if (m_ReplenishInstructionProgressTimer != null)
				{
					m_ReplenishInstructionProgressTimer.Dispose();
					m_ReplenishInstructionProgressTimer = null;
				}

				if (m_ConditioningInstructionProgressTimer != null)
				{
					m_ConditioningInstructionProgressTimer.Dispose();
					m_ConditioningInstructionProgressTimer = null;
				}
			}
		}
		#endregion

		public void SetSampleExtensions(List<SampleExtensionValue> values)
		{
			// Values are appended, not replaced. Two calls with the same ID before a run add both
			// entries, and both are later sent in list order.
			m_SampleExtensionValues.AddRange(values);
		}

		public void DownloadSampleExtensions()
		{
			// Method upload is locked for the whole build and send, and the finally block unlocks
			// it even when an unknown key or a failed reply throws.
			LockMethodUpload();
			try
			{
				//clear all
				string cmds = @"VVTB:CLEAR";

				// Every command is appended after VVTB:CLEAR with a leading semicolon, so the
				// virtual vial table is cleared and rebuilt in the same single send.
				foreach (var item in m_SampleExtensionValues)
				{
					switch (item.ID)
					{
						case "User1":
							var user1Extension = (SampleExtensionValueInt)item;
							// User1 to User10 map to virtual vials -14 to -5 in order. For
							// example, User3 with a value of 7 adds ";VVTB:MAP -12,7".
							cmds += String.Format(@";VVTB:MAP -14,{0}", user1Extension.Value);
							break;
						case "User2":
							var user2Extension = (SampleExtensionValueInt)item;
							cmds += String.Format(@";VVTB:MAP -13,{0}", user2Extension.Value);
							break;
						case "User3":
							var user3Extension = (SampleExtensionValueInt)item;
							cmds += String.Format(@";VVTB:MAP -12,{0}", user3Extension.Value);
							break;
						case "User4":
							var user4Extension = (SampleExtensionValueInt)item;
							cmds += String.Format(@";VVTB:MAP -11,{0}", user4Extension.Value);
							break;
						case "User5":
							var user5Extension = (SampleExtensionValueInt)item;
							cmds += String.Format(@";VVTB:MAP -10,{0}", user5Extension.Value);
							break;
						case "User6":
							var user6Extension = (SampleExtensionValueInt)item;
							cmds += String.Format(@";VVTB:MAP -9,{0}", user6Extension.Value);
							break;
						case "User7":
							var user7Extension = (SampleExtensionValueInt)item;
							cmds += String.Format(@";VVTB:MAP -8,{0}", user7Extension.Value);
							break;
						case "User8":
							var user8Extension = (SampleExtensionValueInt)item;
							cmds += String.Format(@";VVTB:MAP -7,{0}", user8Extension.Value);
							break;
						case "User9":
							var user9Extension = (SampleExtensionValueInt)item;
							cmds += String.Format(@";VVTB:MAP -6,{0}", user9Extension.Value);
							break;
						case "User10":
							var user10Extension = (SampleExtensionValueInt)item;
							cmds += String.Format(@";VVTB:MAP -5,{0}", user10Extension.Value);
							break;
						case "Stoptime":
							var stopTimeExtension = (SampleExtensionValueDouble)item;
							// The stop time is also written into MasterMethod and marked as set,
							// so the local method agrees with the STPT sent to the module. Voltage
							// does the same with the voltage value.
							cmds += String.Format(CultureInfo.InvariantCulture, @";STPT {0}", stopTimeExtension.Value);
							MasterMethod.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
							MasterMethod.StopTime.StopTimeValue = stopTimeExtension.Value;
							break;
						case "Voltage":
							var voltageExtension = (SampleExtensionValueDouble)item;
							cmds += String.Format(CultureInfo.InvariantCulture, @";VOLT {0}", voltageExtension.Value);
							MasterMethod.Voltage.VoltageValue = voltageExtension.Value;
							break;
						// An unknown ID throws before anything is sent, so no part of the table is
						// downloaded.
						default:
							throw new Exception("DownloadSampleExtension: Invalid key");
					}
				}
				// The whole combined string goes out in one Send, and its reply is checked once
				// for every command in it.
				LCReplyData replyData = Send(cmds);
				this.CheckForReplyError(replyData);
			}
			finally
			{
				UnlockMethodUpload();
			}
		}

		public void DownloadSystemVial(int virtualVial, int realVial)
		{
			// Maps one virtual vial to a real vial with a single VVTB:MAP, without clearing the
			// table first, so mappings set earlier stay in place.
			string cmd = String.Format("VVTB:MAP {0},{1}", virtualVial, realVial);
			LCReplyData replyData = Send(cmd);
			this.CheckForReplyError(replyData);
		}
	}
}
