/*
 * Registers named commands and functions with the host command processor and routes each call to
 * the instrument modules that ModuleManager knows. Install builds ten command groups and binds
 * each to its own CmdHandler on the main processor handle, with one OnCmd* method hooked per
 * group; Uninstall unhooks and removes them again. Every OnCmd* method switches on the command
 * name, reads the parameters by the position Install gave them, finds the target module and calls
 * its adapters, then returns a string, a double or null. Failures are logged and turned into a
 * command error: an RCCPException keeps its own number, anything else becomes -1. Barcode reads
 * can also run on the thread pool and report back through two shared variables.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.PersistStorage;
using Agilent.RapidControl.SequenceInterfaces;
using Agilent.ChemStation.RapidControl.ResourceReservation;
using Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	/// <summary>
	/// Only one instance exists, reached through Instance because the constructor is private. It
	/// owns ten CmdHandler fields, one per command group, which stay null until Install creates
	/// them and are set back to null by Uninstall.
	/// </summary>
	public class CPCommandHandler
	{
		#region Construction... 
		/// <summary>
		/// CPCommandHandler constructor.
		/// Creates a singleton instance of the class.
		/// </summary>
		private CPCommandHandler()
		{
		}
		#endregion

		#region Public Methods...

		/// <summary>
		/// Creates the instance on first use. The lock is taken on every read, not only the first,
		/// so two threads that ask at the same moment both get the same object and the constructor
		/// runs exactly once.
		/// </summary>
		public static CPCommandHandler Instance
		{
			get
			{
				lock(staticSyncObject)
				{
					if (staticInstance == null)
					{
						staticInstance=new CPCommandHandler();
					}

					return staticInstance;
				}
			}
		}

		/// <summary>
		/// Install commands.
		/// </summary>
		public void Install()
		{
			// A second Install returns here instead of registering every command name again. The
			// flag is set only after all ten groups are installed, so if one group throws part way
			// through, the flag stays false.
			if (m_bInstalled)
			{
				return;
			}
			
			// Each call builds one CmdList and one CmdHandler. The names registered in a group are
			// the strings its OnCmd* switch has to match exactly; a registered name that no case
			// matches falls through the switch and returns null.
			InstallMiscCommands();
			InstallInjCommands();
			InstallUICommands();
			InstallModuleInfoCommands();
			InstallResourceCommands();
			InstallBGEditCommands();
			InstallSampleExtensionCommands();
			InstallFullSequenceCommands();
			InstallDebugCommands();
			InstallFractionCollectorCommands();

			m_bInstalled=true;
		}

		/// <summary>
		/// Remove the command handlers and stop handling commands.
		/// </summary>
		public void Uninstall()
		{
			// Every group is torn down the same way: unhook the event, remove the handler from the
			// processor, then drop the reference. Unhooking with a newly created delegate works
			// because two delegates are equal when their target and method match. The null checks
			// make a repeated Uninstall, or one before Install, skip that group.
			if (m_cmdHandlerMisc != null)
			{
				m_cmdHandlerMisc.OnCommand-=new OnCmdHandler(OnCmdMisc);
				m_cmdHandlerMisc.Remove();
				m_cmdHandlerMisc=null;
			}
			
			if (m_cmdHandlerUI != null)
			{
				m_cmdHandlerUI.OnCommand-=new OnCmdHandler(OnCmdUI);
				m_cmdHandlerUI.Remove();
				m_cmdHandlerUI=null;
			}

			if (m_cmdHandlerInj != null)
			{
				m_cmdHandlerInj.OnCommand-=new OnCmdHandler(OnCmdInj);
				m_cmdHandlerInj.Remove();
				m_cmdHandlerInj=null;
			}

			if (m_cmdHandlerModuleInfo != null)
			{
				m_cmdHandlerModuleInfo.OnCommand-=new OnCmdHandler(OnCmdModuleInfo);
				m_cmdHandlerModuleInfo.Remove();
				m_cmdHandlerModuleInfo=null;
			}
			
			if (m_cmdHandlerResource != null)
			{
				m_cmdHandlerResource.OnCommand-=new OnCmdHandler(OnCmdResource);
				m_cmdHandlerResource.Remove();
				m_cmdHandlerResource=null;
			}
			
			if (m_cmdHandlerBGEdit != null)
			{
				m_cmdHandlerBGEdit.OnCommand-=new OnCmdHandler(OnCmdBGEdit);
				m_cmdHandlerBGEdit.Remove();
				m_cmdHandlerBGEdit=null;
			}
			
			if (m_cmdHandlerSampleExtension != null)
			{
				m_cmdHandlerSampleExtension.OnCommand-=new OnCmdHandler(OnCmdSampleExtension);
				m_cmdHandlerSampleExtension.Remove();
				m_cmdHandlerSampleExtension=null;
			}

			if (m_cmdHandlerFullSequence != null)
			{
				m_cmdHandlerFullSequence.OnCommand-=new OnCmdHandler(OnCmdFullSequence);
				m_cmdHandlerFullSequence.Remove();
				m_cmdHandlerFullSequence=null;
			}

			if (m_cmdHandlerDebug != null)
			{
				m_cmdHandlerDebug.OnCommand-=new OnCmdHandler(OnCmdDebug);
				m_cmdHandlerDebug.Remove();
				m_cmdHandlerDebug=null;
			}

			if(m_cmdHandlerFraccoll != null)
			{
				m_cmdHandlerFraccoll.OnCommand-=new OnCmdHandler(OnCmdFracColl);
				m_cmdHandlerFraccoll.Remove();
				m_cmdHandlerFraccoll=null;
			}

		}
		#endregion

		#region Private Methods...
		/// <summary>
		/// Installs commands of the management folder. The management folder collects
		/// commands which don't belong to any other command folder.
		/// </summary>
		private void InstallMiscCommands()
		{
			// The order of the += steps on each CmdParamList fixes the index the handler later
			// reads from cmdParamList, so inserting or reordering a parameter here shifts every
			// index in OnCmdMisc. Every string function name carries a trailing $, CmdNumFunction
			// returns a number and CmdCommand returns nothing.
			CmdList misc = new CmdList();

			/// String Function: RCSendDevice$
			CmdParamList cp_RCSendDevice = new CmdParamList();
			cp_RCSendDevice += new CmdStringParam("DeviceID");
			cp_RCSendDevice += new CmdStringParam("Command");
			misc += new CmdStrFunction("RCSendDevice$", cp_RCSendDevice);

			/// Command: RCRegisterCallback
			CmdParamList cp_RCRegisterCallback = new CmdParamList();
			cp_RCRegisterCallback += new CmdStringParam("DeviceID");
			cp_RCRegisterCallback += new CmdStringParam("Command");
			misc += new CmdCommand("RCRegisterCallback", cp_RCRegisterCallback);

			/// Command: RCUploadMethod
			CmdParamList cp_RCUploadMethod = new CmdParamList();
			// DeviceID is given a second argument here, an empty string. OnCmdMisc treats an empty
			// DeviceID as a request to upload from every module whose controller is available, so
			// calling with no device reaches that path.
			cp_RCUploadMethod += new CmdStringParam("DeviceID","");
			misc += new CmdCommand("RCUploadMethod", cp_RCUploadMethod);

			/// String Function: RCGetControllerInfo$
			CmdParamList cp_RCGetControllerInfo = new CmdParamList();
			cp_RCGetControllerInfo += new CmdStringParam("DeviceID");
			misc += new CmdStrFunction("RCGetControllerInfo$", cp_RCGetControllerInfo);

			/// Command: RCExecuteItemAction
			CmdParamList cp_RCExecuteItemAction = new CmdParamList();
			cp_RCExecuteItemAction += new CmdStringParam("DeviceID");
			cp_RCExecuteItemAction += new CmdStringParam("ItemID");
			misc += new CmdCommand("RCExecuteItemAction", cp_RCExecuteItemAction);

			/// Number Function: RCIsDeviceMethodAvailable
			CmdParamList cp_RCIsDeviceMethodAvailable = new CmdParamList();
			// With DeviceID left empty, OnCmdMisc asks every module and returns 1 if at least one
			// of them reports the method as available.
			cp_RCIsDeviceMethodAvailable += new CmdStringParam("DeviceID", "");
			cp_RCIsDeviceMethodAvailable += new CmdStringParam("MethodFilePath");
			misc += new CmdNumFunction("RCIsDeviceMethodAvailable", cp_RCIsDeviceMethodAvailable);

			/// Command: RCLoadInstrumentConfiguration
			CmdParamList cp_RCLoadInstrumentConfiguration = new CmdParamList();
			cp_RCLoadInstrumentConfiguration += new CmdStringParam("ConfigFilePath");
			misc += new CmdCommand("RCLoadInstrumentConfiguration", cp_RCLoadInstrumentConfiguration);

			/// Number Function: RCGetNumberOfAuxTraces
			CmdParamList cp_RCGetNumberOfAuxTraces = new CmdParamList();
			cp_RCGetNumberOfAuxTraces += new CmdStringParam("DeviceID");
			misc += new CmdNumFunction("RCGetNumberOfAuxTraces", cp_RCGetNumberOfAuxTraces);

			/// Command: RCSetCollectAuxTrace
			CmdParamList cp_RCSetCollectAuxTrace = new CmdParamList();
			cp_RCSetCollectAuxTrace += new CmdStringParam("DeviceID");
			// TraceIndex defaults to -1, which OnCmdMisc maps to every aux trace of the device.
			// Collect has no second argument and is read as a number, where any nonzero value
			// means collect.
			cp_RCSetCollectAuxTrace += new CmdNumberParam("TraceIndex", -1);
			cp_RCSetCollectAuxTrace += new CmdNumberParam("Collect");
			misc += new CmdCommand("RCSetCollectAuxTrace", cp_RCSetCollectAuxTrace);

			/// Number Function: RCLoadMethodCheck
			CmdParamList cp_RCLoadMethodCheck = new CmdParamList();
			cp_RCLoadMethodCheck += new CmdStringParam("MethodPath");
			misc += new CmdNumFunction("RCLoadMethodCheck", cp_RCLoadMethodCheck);

			// OnCommand is hooked before Install is called, so the dispatcher is already attached
			// by the time the names are registered with the processor.
			m_cmdHandlerMisc = new CmdHandler(HpCore.getInstance().hCpMain, misc);
			m_cmdHandlerMisc.OnCommand+=new OnCmdHandler(OnCmdMisc);
			m_cmdHandlerMisc.Install();
		}

		/// <summary>
		/// Installs commands of the injection folder. The injection folder collects most commands
		/// which can be used to control the sample management and injection process of the instrument.
		/// </summary>
		private void InstallInjCommands()
		{
			CmdList inj = new CmdList();

			/// Number Function: RCInjValidateVial
			CmdParamList cp_RCInjValidateVial = new CmdParamList();
			cp_RCInjValidateVial += new CmdStringParam("InjID");
			cp_RCInjValidateVial += new CmdStringParam("Vial");
			// ErrorCPVar defaults to empty. OnCmdInj writes the validation message back only when
			// the caller passes the name of a string variable, which is a name that ends in $.
			cp_RCInjValidateVial += new CmdStringParam("ErrorCPVar", string.Empty);
			inj += new CmdNumFunction("RCInjValidateVial", cp_RCInjValidateVial);

			/// Number Function: RCInjValidateVolume
			CmdParamList cp_RCInjValidateVolume = new CmdParamList();
			cp_RCInjValidateVolume += new CmdStringParam("InjID");
			cp_RCInjValidateVolume += new CmdNumberParam("Volume");
			cp_RCInjValidateVolume += new CmdStringParam("Vial", string.Empty);
			cp_RCInjValidateVolume += new CmdStringParam("ErrorCPVar", string.Empty);
			inj += new CmdNumFunction("RCInjValidateVolume", cp_RCInjValidateVolume);

			/// String Function: RCInjIncrementVial$
			CmdParamList cp_RCInjIncrementVial = new CmdParamList();
			cp_RCInjIncrementVial += new CmdStringParam("InjID");
			cp_RCInjIncrementVial += new CmdStringParam("StartVial", string.Empty);
			// IncrementBy defaults to 1 and arrives in the handler as a double, which is then
			// truncated to int before it is passed on.
			cp_RCInjIncrementVial += new CmdNumberParam("IncrementBy", 1);
			inj += new CmdStrFunction("RCInjIncrementVial$", cp_RCInjIncrementVial);

			/// String Function: RCInjGetActiveInjID$
			CmdParamList cp_RCInjGetActiveInjID = new CmdParamList();
			cp_RCInjGetActiveInjID += new CmdStringParam("Source", string.Empty);
			// InjLoc is an injector index that the handler truncates and converts with
			// Injectors.InjectorIndexToEnum; its default is 0.
			cp_RCInjGetActiveInjID += new CmdNumberParam("InjLoc", 0);
			inj += new CmdStrFunction("RCInjGetActiveInjID$", cp_RCInjGetActiveInjID);

			/// Number Function: RCValidateLocation
			CmdParamList cp_RCValidateLocation = new CmdParamList();
			cp_RCValidateLocation += new CmdStringParam("DeviceID");
			cp_RCValidateLocation += new CmdNumberParam("Location");
			cp_RCValidateLocation += new CmdNumberParam("Injector", 0);
			inj += new CmdNumFunction("RCValidateLocation", cp_RCValidateLocation);

			/// String Function: RCGetInjector$
			CmdParamList cp_RCGetInjector = new CmdParamList();
			cp_RCGetInjector += new CmdStringParam("Method", string.Empty);
			inj += new CmdStrFunction("RCGetInjector$", cp_RCGetInjector);

			/// String Function: RCReadBarcode$
			CmdParamList cp_RCReadBarcode = new CmdParamList();
			cp_RCReadBarcode += new CmdStringParam("DeviceID");
			cp_RCReadBarcode += new CmdStringParam("SampleLocation", string.Empty);
			// Async 0, the default, reads the barcode while the call waits and returns it. Any
			// other value starts a background read and returns an empty string at once, with the
			// outcome posted to RCReadBarcodeResult$ and RCReadBarcodeState.
			cp_RCReadBarcode += new CmdNumberParam("Async", 0);
			inj += new CmdStrFunction("RCReadBarcode$", cp_RCReadBarcode);

			m_cmdHandlerInj = new CmdHandler(HpCore.getInstance().hCpMain, inj);
			m_cmdHandlerInj.OnCommand+=new OnCmdHandler(OnCmdInj);
			m_cmdHandlerInj.Install();
		}

		/// <summary>
		/// Installs commands of the user interface folder. The user interface folder groups most
		/// commands which can be used to configure the UI of the ALS controlers. This usually means
		/// displaying the ALS controlers configuration dialog, displaying the tray and sample status
		/// etc.
		/// </summary>
		private void InstallUICommands()
		{
			CmdList ui = new CmdList();

			/// Number Function: RCConfigurationEditor
			CmdParamList cp_RCConfigurationEditor = new CmdParamList();
			// This function takes no parameters, but the CmdNumFunction constructor still needs a
			// list, so an empty one is passed.
			ui += new CmdNumFunction("RCConfigurationEditor", cp_RCConfigurationEditor);
			
			/// Command: RCShowActuals
			CmdParamList cp_RCShowActuals = new CmdParamList();
			cp_RCShowActuals += new CmdStringParam("DeviceID", string.Empty);
			// A CmdOnOffParam arrives in Value as a bool, which OnCmdUI casts directly, unlike the
			// number parameters, which arrive as double.
			cp_RCShowActuals += new CmdOnOffParam("OnOff");
			ui += new CmdCommand("RCShowActuals", cp_RCShowActuals);

			/// Command: RCShowTray
			CmdParamList cp_RCShowTray = new CmdParamList();
			cp_RCShowTray += new CmdStringParam("DeviceID", string.Empty);
			// OnOff here is a number, not an on/off parameter: 0 hides the tray view, 1 shows it,
			// and the default -1 or any other value toggles it.
			cp_RCShowTray += new CmdNumberParam("OnOff", -1);
			ui += new CmdCommand("RCShowTray", cp_RCShowTray);

			/// Number Function: RCTrayAvailable
			CmdParamList cp_RCTrayAvailable = new CmdParamList();
			cp_RCTrayAvailable += new CmdStringParam("DeviceID", string.Empty);
			ui += new CmdNumFunction("RCTrayAvailable", cp_RCTrayAvailable);

			/// Command: RCEditMethod
			CmdParamList cp_RCEditMethod = new CmdParamList();
			cp_RCEditMethod += new CmdStringParam("DeviceID", string.Empty);
			// ReadOnly -1 means the read-only state is taken from the user's setup-edit
			// permission; 0 forces an editable editor and any other value a read-only one.
			// Combined 0 opens the module's own modal editor instead of the combined editor.
			cp_RCEditMethod += new CmdNumberParam("ReadOnly", -1);
			cp_RCEditMethod += new CmdNumberParam("Combined", 0);
			cp_RCEditMethod += new CmdStringParam("Bookmark", string.Empty);
			ui += new CmdCommand("RCEditMethod", cp_RCEditMethod);

			/// Command: RCEditConfig
			CmdParamList cp_RCEditConfig = new CmdParamList();
			cp_RCEditConfig += new CmdStringParam("DeviceID");
			cp_RCEditConfig += new CmdNumberParam("ReadOnly", -1);
			cp_RCEditConfig += new CmdStringParam("Bookmark", string.Empty);
			ui += new CmdCommand("RCEditConfig", cp_RCEditConfig);

			/// Command: RCBeginMethodLoadStartupOption
			CmdParamList cp_RCBeginMethodLoadStartupOption = new CmdParamList();
			// The three MethodLoadStartupOption entries are used as a set: Begin creates the
			// shared option handler from path and file, Handle runs it and returns the chosen
			// option, and Complete releases it again.
			cp_RCBeginMethodLoadStartupOption += new CmdStringParam("methodPath", string.Empty);
			cp_RCBeginMethodLoadStartupOption += new CmdStringParam("methodFile", string.Empty);
			ui += new CmdCommand("RCBeginMethodLoadStartupOption", cp_RCBeginMethodLoadStartupOption);

			/// Number Function: RCHandleMethodLoadStartupOption
			CmdParamList cp_RCHandleMethodLoadStartupOption = new CmdParamList();
			ui += new CmdNumFunction("RCHandleMethodLoadStartupOption", cp_RCHandleMethodLoadStartupOption);

			/// Command: RCCompleteMethodLoadStartupOption
			CmdParamList cp_RCCompleteMethodLoadStartupOption = new CmdParamList();
			ui += new CmdCommand("RCCompleteMethodLoadStartupOption", cp_RCCompleteMethodLoadStartupOption);

			m_cmdHandlerUI = new CmdHandler(HpCore.getInstance().hCpMain, ui);
			m_cmdHandlerUI.OnCommand+=new OnCmdHandler(OnCmdUI);
			m_cmdHandlerUI.Install();
		}
	
		/// <summary>
		/// Registers read-only lookups over the module list. Except for RCListDevices$,
		/// RCDeviceIDByNumber$ and RCDeviceIDByID$, each one takes a DeviceID and fails with error
		/// -2 when no module has that ID; those three return an empty string on a miss instead.
		/// </summary>
		private void InstallModuleInfoCommands()
		{
			CmdList miCmd = new CmdList();

			/// String Function: RCListDevices$
			CmdParamList cp_RCListDevices = new CmdParamList();
			miCmd += new CmdStrFunction("RCListDevices$", cp_RCListDevices);

			/// String Function: RCGetDeviceProductWithOrdinal$
			CmdParamList cp_RCGetDeviceProductWithOrdinal = new CmdParamList();
			cp_RCGetDeviceProductWithOrdinal += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceProductWithOrdinal$", cp_RCGetDeviceProductWithOrdinal);

			/// String Function: RCGetDeviceProductID$
			CmdParamList cp_RCGetDeviceProductID = new CmdParamList();
			cp_RCGetDeviceProductID += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceProductID$", cp_RCGetDeviceProductID);
			
			/// Number Function: RCGetGCIInstanceNumber
			CmdParamList cp_RCGetGCIInstanceNumber = new CmdParamList();
			cp_RCGetGCIInstanceNumber += new CmdStringParam("DeviceID");
			miCmd += new CmdNumFunction("RCGetGCIInstanceNumber", cp_RCGetGCIInstanceNumber);

			/// String Function: RCDeviceIDByNumber$
			CmdParamList cp_RCDeviceIDByNumber = new CmdParamList();
			// This is a number parameter, so the handler receives a double and truncates it to int
			// before the lookup by GCI instance number.
			cp_RCDeviceIDByNumber += new CmdNumberParam("GCIInstanceNumber");
			miCmd += new CmdStrFunction("RCDeviceIDByNumber$", cp_RCDeviceIDByNumber);

			/// String Function: RCDeviceIDByID$
			CmdParamList cp_RCDeviceIDByID = new CmdParamList();
			cp_RCDeviceIDByID += new CmdStringParam("GCIModuleID");
			miCmd += new CmdStrFunction("RCDeviceIDByID$", cp_RCDeviceIDByID);

			/// Number Function: RCGetDeviceOrdinalNumber
			CmdParamList cp_RCGetDeviceOrdinalNumber = new CmdParamList();
			cp_RCGetDeviceOrdinalNumber += new CmdStringParam("DeviceID");
			miCmd += new CmdNumFunction("RCGetDeviceOrdinalNumber", cp_RCGetDeviceOrdinalNumber);

			/// String Function: RCGetDeviceModuleID$
			CmdParamList cp_RCGetDeviceModuleID = new CmdParamList();
			cp_RCGetDeviceModuleID += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceModuleID$", cp_RCGetDeviceModuleID);

			/// String Function: RCGetDeviceModuleInstanceID$
			CmdParamList cp_RCGetDeviceModuleInstanceID = new CmdParamList();
			cp_RCGetDeviceModuleInstanceID += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceModuleInstanceID$", cp_RCGetDeviceModuleInstanceID);

			/// Number Function: RCGetDeviceModuleInstanceNumber
			CmdParamList cp_RCGetDeviceModuleInstanceNumber = new CmdParamList();
			cp_RCGetDeviceModuleInstanceNumber += new CmdStringParam("DeviceID");
			miCmd += new CmdNumFunction("RCGetDeviceModuleInstanceNumber", cp_RCGetDeviceModuleInstanceNumber);

			/// String Function: RCGetDeviceFullModuleName$
			CmdParamList cp_RCGetDeviceFullModuleName = new CmdParamList();
			cp_RCGetDeviceFullModuleName += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceFullModuleName$", cp_RCGetDeviceFullModuleName);

			/// String Function: RCGetDeviceModuleName$
			CmdParamList cp_RCGetDeviceModuleName = new CmdParamList();
			cp_RCGetDeviceModuleName += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceModuleName$", cp_RCGetDeviceModuleName);

			/// String Function: RCGetDeviceModuleToken$
			CmdParamList cp_RCGetDeviceModuleToken = new CmdParamList();
			cp_RCGetDeviceModuleToken += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceModuleToken$", cp_RCGetDeviceModuleToken);

			/// String Function: RCGetDeviceUniqueModuleID$
			CmdParamList cp_RCGetDeviceUniqueModuleID = new CmdParamList();
			cp_RCGetDeviceUniqueModuleID += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceUniqueModuleID$", cp_RCGetDeviceUniqueModuleID);

			/// String Function: RCGetDeviceVendorName$
			CmdParamList cp_RCGetDeviceVendorName = new CmdParamList();
			cp_RCGetDeviceVendorName += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceVendorName$", cp_RCGetDeviceVendorName);
			
			/// String Function: RCGetDeviceTabLabel$
			CmdParamList cp_RCGetDeviceTabLabel = new CmdParamList();
			cp_RCGetDeviceTabLabel += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceTabLabel$", cp_RCGetDeviceTabLabel);

			/// String Function: RCGetDeviceASTrayLabel$
			CmdParamList cp_RCGetDeviceASTrayLabel = new CmdParamList();
			cp_RCGetDeviceASTrayLabel += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceASTrayLabel$", cp_RCGetDeviceASTrayLabel);

			/// String Function: RCGetDeviceFirmwareRevision$
			CmdParamList cp_RCGetDeviceFirmwareRevision = new CmdParamList();
			cp_RCGetDeviceFirmwareRevision += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceFirmwareRevision$", cp_RCGetDeviceFirmwareRevision);

			/// String Function: RCGetDeviceSerialNumber$
			CmdParamList cp_RCGetDeviceSerialNumber = new CmdParamList();
			cp_RCGetDeviceSerialNumber += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceSerialNumber$", cp_RCGetDeviceSerialNumber);

			/// String Function: RCGetDeviceUniqueStorageName$
			CmdParamList cp_RCGetDeviceUniqueStorageName = new CmdParamList();
			cp_RCGetDeviceUniqueStorageName += new CmdStringParam("DeviceID");
			miCmd += new CmdStrFunction("RCGetDeviceUniqueStorageName$", cp_RCGetDeviceUniqueStorageName);

			// RCGetDriverOption$ takes an option name. OnCmdModuleInfo recognizes four names,
			// compared without regard to case, and returns an empty string for any other name.
			CmdParamList cp_RCGetDriverOption = new CmdParamList();
			cp_RCGetDriverOption += new CmdStringParam("DeviceID");
			cp_RCGetDriverOption += new CmdStringParam("OptionID");
			miCmd += new CmdStrFunction("RCGetDriverOption$", cp_RCGetDriverOption);

			m_cmdHandlerModuleInfo = new CmdHandler(HpCore.getInstance().hCpMain, miCmd);
			m_cmdHandlerModuleInfo.OnCommand+=new OnCmdHandler(OnCmdModuleInfo);
			m_cmdHandlerModuleInfo.Install();

		}

		/// <summary>
		/// Resource commands come in two shapes: plain ones take DeviceID, DataSource and
		/// ResourceID, and provider ones insert a Provider before ResourceID. The same logical
		/// value therefore sits at index 2 in one shape and at index 3 in the other, and
		/// OnCmdResource reads by those positions.
		/// </summary>
		private void InstallResourceCommands()
		{
			CmdList resCmd = new CmdList();

			/// String Function: RCGetResourceText$
			CmdParamList cp_RCGetResourceText = new CmdParamList();
			cp_RCGetResourceText += new CmdStringParam("DeviceID");
			cp_RCGetResourceText += new CmdStringParam("DataSource");
			cp_RCGetResourceText += new CmdStringParam("ResourceID");
			resCmd += new CmdStrFunction("RCGetResourceText$", cp_RCGetResourceText);
			
			/// Number Function: RCGetResourceVal
			CmdParamList cp_RCGetResourceVal = new CmdParamList();
			cp_RCGetResourceVal += new CmdStringParam("DeviceID");
			cp_RCGetResourceVal += new CmdStringParam("DataSource");
			cp_RCGetResourceVal += new CmdStringParam("ResourceID");
			resCmd += new CmdNumFunction("RCGetResourceVal", cp_RCGetResourceVal);
			
			/// Number Function: RCGetResourceCollection
			CmdParamList cp_RCGetResourceCollection = new CmdParamList();
			cp_RCGetResourceCollection += new CmdStringParam("DeviceID");
			cp_RCGetResourceCollection += new CmdStringParam("DataSource");
			cp_RCGetResourceCollection += new CmdStringParam("ResourceID");
			// RegisterName defaults to RapidControlResources and is passed as plain text, unlike
			// RCSetResourceCollection, where the register comes from a register-object parameter.
			cp_RCGetResourceCollection += new CmdStringParam("RegisterName", "RapidControlResources");
			resCmd += new CmdNumFunction("RCGetResourceCollection", cp_RCGetResourceCollection);
			
			/// Number Function: _RCGetResourceCollection
			CmdParamList cp__RCGetResourceCollection = new CmdParamList();
			cp__RCGetResourceCollection += new CmdStringParam("DeviceID");
			cp__RCGetResourceCollection += new CmdStringParam("DataSource");
			cp__RCGetResourceCollection += new CmdStringParam("ResourceID");
			cp__RCGetResourceCollection += new CmdStringParam("RegisterName", "RapidControlResources");
			resCmd += new CmdNumFunction("_RCGetResourceCollection", cp__RCGetResourceCollection);
			
			/// Command: RCSetResourceText
			CmdParamList cp_RCSetResourceText = new CmdParamList();
			cp_RCSetResourceText += new CmdStringParam("DeviceID");
			cp_RCSetResourceText += new CmdStringParam("DataSource");
			cp_RCSetResourceText += new CmdStringParam("ResourceID");
			cp_RCSetResourceText += new CmdStringParam("Value");
			resCmd += new CmdCommand("RCSetResourceText", cp_RCSetResourceText);
			
			/// Command: RCSetResourceVal
			CmdParamList cp_RCSetResourceVal = new CmdParamList();
			cp_RCSetResourceVal += new CmdStringParam("DeviceID");
			cp_RCSetResourceVal += new CmdStringParam("DataSource");
			cp_RCSetResourceVal += new CmdStringParam("ResourceID");
			cp_RCSetResourceVal += new CmdNumberParam("Value");
			// DataType defaults to double and is handed on unchanged to SetResourceValue together
			// with the number.
			cp_RCSetResourceVal += new CmdStringParam("DataType", "double");
			resCmd += new CmdCommand("RCSetResourceVal", cp_RCSetResourceVal);
						
			/// String Function: RCGetResourceType$
			CmdParamList cp_RCGetResourceType = new CmdParamList();
			cp_RCGetResourceType += new CmdStringParam("DeviceID");
			cp_RCGetResourceType += new CmdStringParam("DataSource");
			cp_RCGetResourceType += new CmdStringParam("ResourceID");
			resCmd += new CmdStrFunction("RCGetResourceType$", cp_RCGetResourceType);
			
			/// Command: RCSetResourceCollection
			CmdParamList cp_RCSetResourceCollection = new CmdParamList();
			cp_RCSetResourceCollection += new CmdStringParam("DeviceID");
			cp_RCSetResourceCollection += new CmdStringParam("DataSource");
			cp_RCSetResourceCollection += new CmdStringParam("ResourceID");
			// A CmdRegObjParam carries a register name in Reg and a number in Value; for this
			// command the handler reads the Reg part.
			cp_RCSetResourceCollection += new CmdRegObjParam("RegObjSource");
			resCmd += new CmdCommand("RCSetResourceCollection", cp_RCSetResourceCollection);
			
			/// Command: RCExecuteResourceAction
			CmdParamList cp_RCExecuteResourceAction = new CmdParamList();
			cp_RCExecuteResourceAction += new CmdStringParam("DeviceID");
			cp_RCExecuteResourceAction += new CmdStringParam("DataSource");
			cp_RCExecuteResourceAction += new CmdStringParam("ResourceID");
			resCmd += new CmdCommand("RCExecuteResourceAction", cp_RCExecuteResourceAction);
			
			/// String Function: RCGetResourceProviderText$
			CmdParamList cp_RCGetResourceProviderText = new CmdParamList();
			cp_RCGetResourceProviderText += new CmdStringParam("DeviceID");
			cp_RCGetResourceProviderText += new CmdStringParam("DataSource");
			cp_RCGetResourceProviderText += new CmdStringParam("Provider");
			cp_RCGetResourceProviderText += new CmdStringParam("ResourceID");
			resCmd += new CmdStrFunction("RCGetResourceProviderText$", cp_RCGetResourceProviderText);
			
			/// Number Function: RCGetResourceProviderVal
			CmdParamList cp_RCGetResourceProviderVal = new CmdParamList();
			cp_RCGetResourceProviderVal += new CmdStringParam("DeviceID");
			cp_RCGetResourceProviderVal += new CmdStringParam("DataSource");
			cp_RCGetResourceProviderVal += new CmdStringParam("Provider");
			cp_RCGetResourceProviderVal += new CmdStringParam("ResourceID");
			resCmd += new CmdNumFunction("RCGetResourceProviderVal", cp_RCGetResourceProviderVal);

			/// Number Function: RCGetResourceProviderCollection
			CmdParamList cp_RCGetResourceProviderCollection = new CmdParamList();
			cp_RCGetResourceProviderCollection += new CmdStringParam("DeviceID");
			cp_RCGetResourceProviderCollection += new CmdStringParam("DataSource");
			cp_RCGetResourceProviderCollection += new CmdStringParam("Provider");
			cp_RCGetResourceProviderCollection += new CmdStringParam("ResourceID");
			cp_RCGetResourceProviderCollection += new CmdStringParam("RegisterName", "RapidControlResources");
			resCmd += new CmdNumFunction("RCGetResourceProviderCollection", cp_RCGetResourceProviderCollection);

			/// Command: RCSetResourceProviderText
			CmdParamList cp_RCSetResourceProviderText = new CmdParamList();
			cp_RCSetResourceProviderText += new CmdStringParam("DeviceID");
			cp_RCSetResourceProviderText += new CmdStringParam("DataSource");
			cp_RCSetResourceProviderText += new CmdStringParam("Provider");
			cp_RCSetResourceProviderText += new CmdStringParam("ResourceID");
			cp_RCSetResourceProviderText += new CmdStringParam("Value");
			resCmd += new CmdCommand("RCSetResourceProviderText", cp_RCSetResourceProviderText);
			
			/// Command: RCSetResourceProviderVal
			CmdParamList cp_RCSetResourceProviderVal = new CmdParamList();
			cp_RCSetResourceProviderVal += new CmdStringParam("DeviceID");
			cp_RCSetResourceProviderVal += new CmdStringParam("DataSource");
			cp_RCSetResourceProviderVal += new CmdStringParam("Provider");
			cp_RCSetResourceProviderVal += new CmdStringParam("ResourceID");
			cp_RCSetResourceProviderVal += new CmdNumberParam("Value");
			cp_RCSetResourceProviderVal += new CmdStringParam("DataType", "double");
			resCmd += new CmdCommand("RCSetResourceProviderVal", cp_RCSetResourceProviderVal);
						
			/// String Function: RCGetResourceProviderType$
			CmdParamList cp_RCGetResourceProviderType = new CmdParamList();
			cp_RCGetResourceProviderType += new CmdStringParam("DeviceID");
			cp_RCGetResourceProviderType += new CmdStringParam("DataSource");
			cp_RCGetResourceProviderType += new CmdStringParam("Provider");
			cp_RCGetResourceProviderType += new CmdStringParam("ResourceID");
			resCmd += new CmdStrFunction("RCGetResourceProviderType$", cp_RCGetResourceProviderType);
			
			/// Command: RCSetResourceProviderCollection
			CmdParamList cp_RCSetResourceProviderCollection = new CmdParamList();
			cp_RCSetResourceProviderCollection += new CmdStringParam("DeviceID");
			cp_RCSetResourceProviderCollection += new CmdStringParam("DataSource");
			cp_RCSetResourceProviderCollection += new CmdStringParam("Provider");
			cp_RCSetResourceProviderCollection += new CmdStringParam("ResourceID");
			cp_RCSetResourceProviderCollection += new CmdRegObjParam("RegObjSource");
			resCmd += new CmdCommand("RCSetResourceProviderCollection", cp_RCSetResourceProviderCollection);
			
			/// Command: RCExecuteResourceProviderAction
			CmdParamList cp_RCExecuteResourceProviderAction = new CmdParamList();
			cp_RCExecuteResourceProviderAction += new CmdStringParam("DeviceID");
			cp_RCExecuteResourceProviderAction += new CmdStringParam("DataSource");
			cp_RCExecuteResourceProviderAction += new CmdStringParam("Provider");
			cp_RCExecuteResourceProviderAction += new CmdStringParam("ResourceID");
			resCmd += new CmdCommand("RCExecuteResourceProviderAction", cp_RCExecuteResourceProviderAction);
			
			/// Command: RCGetResourceProviderContent
			CmdParamList cp_RCGetResourceProviderContent = new CmdParamList();
			cp_RCGetResourceProviderContent += new CmdStringParam("DeviceID");
			cp_RCGetResourceProviderContent += new CmdStringParam("DataSource");
			cp_RCGetResourceProviderContent += new CmdStringParam("Provider");
			cp_RCGetResourceProviderContent += new CmdRegObjParam("Register");
			// Register is a register object: the handler uses its Reg as the register name and its
			// Value as the object number, raising anything below 1 to 1. Detailed defaults to 0,
			// and any nonzero value asks for detailed content.
			cp_RCGetResourceProviderContent += new CmdNumberParam("Detailed", 0);
			resCmd += new CmdCommand("RCGetResourceProviderContent", cp_RCGetResourceProviderContent);
			
			/// Command: RCSetResourceProviderContent
			CmdParamList cp_RCSetResourceProviderContent = new CmdParamList();
			cp_RCSetResourceProviderContent += new CmdStringParam("DeviceID");
			cp_RCSetResourceProviderContent += new CmdStringParam("DataSource");
			cp_RCSetResourceProviderContent += new CmdStringParam("Provider");
			cp_RCSetResourceProviderContent += new CmdRegObjParam("Register");
			resCmd += new CmdCommand("RCSetResourceProviderContent", cp_RCSetResourceProviderContent);
			
			/// Number Function: RCSwitchResourceDescriptionsEvent
			CmdParamList cp_RCSwitchResourceDescriptionsEvent = new CmdParamList();
			cp_RCSwitchResourceDescriptionsEvent += new CmdStringParam("DeviceID");
			cp_RCSwitchResourceDescriptionsEvent += new CmdStringParam("DataSource");
			cp_RCSwitchResourceDescriptionsEvent += new CmdStringParam("Provider");
			// These switch functions return the state as it was before the change, as 1 or 0, so
			// the returned value can later be passed back in to restore that state.
			cp_RCSwitchResourceDescriptionsEvent += new CmdOnOffParam("OnOff");
			resCmd += new CmdNumFunction("RCSwitchResourceDescriptionsEvent", cp_RCSwitchResourceDescriptionsEvent);
			
			/// Number Function: RCSwitchResourceValuesEvent
			CmdParamList cp_RCSwitchResourceValuesEvent = new CmdParamList();
			cp_RCSwitchResourceValuesEvent += new CmdStringParam("DeviceID");
			cp_RCSwitchResourceValuesEvent += new CmdStringParam("DataSource");
			cp_RCSwitchResourceValuesEvent += new CmdStringParam("Provider");
			cp_RCSwitchResourceValuesEvent += new CmdOnOffParam("OnOff");
			resCmd += new CmdNumFunction("RCSwitchResourceValuesEvent", cp_RCSwitchResourceValuesEvent);
			
			/// Number Function: RCSwitchResourceValuesToRegister
			CmdParamList cp_RCSwitchResourceValuesToRegister = new CmdParamList();
			cp_RCSwitchResourceValuesToRegister += new CmdStringParam("DeviceID");
			cp_RCSwitchResourceValuesToRegister += new CmdStringParam("DataSource");
			cp_RCSwitchResourceValuesToRegister += new CmdStringParam("Provider");
			// An empty register, the default, switches the copy into a register off; a named
			// register switches it on for the object number given with it.
			cp_RCSwitchResourceValuesToRegister += new CmdRegObjParam("Register", "");
			cp_RCSwitchResourceValuesToRegister += new CmdNumberParam("Detailed", 0);
			resCmd += new CmdNumFunction("RCSwitchResourceValuesToRegister", cp_RCSwitchResourceValuesToRegister);
			
			/// Number Function: RCSwitchResourceValuesFromRegister
			CmdParamList cp_RCSwitchResourceValuesFromRegister = new CmdParamList();
			cp_RCSwitchResourceValuesFromRegister += new CmdStringParam("DeviceID");
			cp_RCSwitchResourceValuesFromRegister += new CmdStringParam("DataSource");
			cp_RCSwitchResourceValuesFromRegister += new CmdStringParam("Provider");
			cp_RCSwitchResourceValuesFromRegister += new CmdRegObjParam("Register", "");
			resCmd += new CmdNumFunction("RCSwitchResourceValuesFromRegister", cp_RCSwitchResourceValuesFromRegister);

			m_cmdHandlerResource = new CmdHandler(HpCore.getInstance().hCpMain, resCmd);
			m_cmdHandlerResource.OnCommand+=new OnCmdHandler(OnCmdResource);
			m_cmdHandlerResource.Install();

		}

		/// <summary>
		/// Installs commands of sample extensions
		/// </summary>
		private void InstallSampleExtensionCommands()
		{
			// The setter is registered under the name RCSetCESampleExtensionValues, and the case
			// label in OnCmdSampleExtension must use that same string, not the name of the local
			// parameter list.
			CmdList seCmd = new CmdList();

			/// String Function: RCGetSampleExtensions$
			CmdParamList cp_RCGetSampleExtensions = new CmdParamList();
			cp_RCGetSampleExtensions += new CmdStringParam("DeviceID");
			seCmd += new CmdStrFunction("RCGetSampleExtensions$", cp_RCGetSampleExtensions);
			
			/// String Function: RCGetSampleExtensionsType$
			CmdParamList cp_RCGetSampleExtensionsType = new CmdParamList();
			cp_RCGetSampleExtensionsType += new CmdStringParam("DeviceID");
			seCmd += new CmdStrFunction("RCGetSampleExtensionsType$", cp_RCGetSampleExtensionsType);
			
			/// Command: RCSetSampleExtensionValues
			CmdParamList cp_RCSetSampleExtensionValues = new CmdParamList();
			cp_RCSetSampleExtensionValues += new CmdStringParam("DeviceID");
			// Twelve numbers follow the DeviceID, and the handler reads them back by the fixed
			// indexes 1 to 12 in this exact order.
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User1");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User2");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User3");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User4");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User5");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User6");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User7");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User8");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User9");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("User10");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("Stoptime");
			cp_RCSetSampleExtensionValues += new CmdNumberParam("Voltage");
			seCmd += new CmdCommand("RCSetCESampleExtensionValues", cp_RCSetSampleExtensionValues);

			m_cmdHandlerSampleExtension = new CmdHandler(HpCore.getInstance().hCpMain, seCmd);
			m_cmdHandlerSampleExtension.OnCommand+=new OnCmdHandler(OnCmdSampleExtension);
			m_cmdHandlerSampleExtension.Install();

		}

		/// <summary>
		/// Runs on a thread-pool thread queued by RCReadBarcode$. It reads at the given location,
		/// or at the reader's default position when none is given, writes the barcode or the
		/// exception message to the result variable, and then sets the state variable to 2 on
		/// success or 3 on error. The result is written before the state, so a caller that polls
		/// the state finds the result already in place once the state changes. No exception leaves
		/// this method, since an unhandled exception on a pool thread would end the process.
		/// </summary>
		private void AsyncReadBarcode(object objState)
		{
			// Unboxes a copy of the struct that OnCmdInj queued; changing it here would not affect
			// the caller's copy.
			AsyncReadBarcodeArgs args = (AsyncReadBarcodeArgs)objState;
			try
			{
				string uiBarcode;
				if (string.IsNullOrEmpty(args.SampleLocation))
				{
					uiBarcode = args.Module.ModuleAdapterInstance.ControlAdapter.ReadBarcode();
				}
				else
				{
					uiBarcode = args.Module.ModuleAdapterInstance.ControlAdapter.ReadBarcodeAt(args.SampleLocation);
				}
				AppContext.getInstance().DataAccess.SetValueString(args.AsyncResultCPVar, uiBarcode);
				AppContext.getInstance().DataAccess.SetValueInt(args.AsyncStateCPVar, (int)EAsyncReadBarcodeStates.eBarcodeAvailable);
			}
			catch (System.Exception ex)
			{
				AppContext.getInstance().DataAccess.SetValueString(args.AsyncResultCPVar, ex.Message);
				AppContext.getInstance().DataAccess.SetValueInt(args.AsyncStateCPVar, (int)EAsyncReadBarcodeStates.eError);
			}
		}

		/// <summary>
		/// Installs commands of Full/Reduced Mode
		/// </summary>
		private void InstallFullSequenceCommands()
		{
			// Most of these commands take the sequence as a register object plus a table-name
			// prefix. OnCmdFullSequence reads the register's name from Reg and its object number
			// from Value, with -1 read as object 1.
			CmdList seqCmd = new CmdList();

			/// Command: RCValidateSequence
			CmdParamList cp_RCValidateSequence = new CmdParamList();
			cp_RCValidateSequence += new CmdRegObjParam("Register");
			cp_RCValidateSequence += new CmdStringParam("TableNamePrefix");
			seqCmd += new CmdCommand("RCValidateSequence", cp_RCValidateSequence);

			/// Command: RCCalculateResources
			CmdParamList cp_RCCalculateResources = new CmdParamList();
			cp_RCCalculateResources += new CmdRegObjParam("Register");
			cp_RCCalculateResources += new CmdStringParam("TableNamePrefix");
			seqCmd += new CmdCommand("RCCalculateResources", cp_RCCalculateResources);

			/// Number Function: RCCheckResourceAvailability
			CmdParamList cp_RCCheckResourceAvailability = new CmdParamList();
			cp_RCCheckResourceAvailability += new CmdStringParam("DeviceID");
			cp_RCCheckResourceAvailability += new CmdRegObjParam("Register");
			cp_RCCheckResourceAvailability += new CmdStringParam("TableNamePrefix");
			cp_RCCheckResourceAvailability += new CmdStringParam("XMLResources");
			seqCmd += new CmdNumFunction("RCCheckResourceAvailability", cp_RCCheckResourceAvailability);

			/// Command: RCRemoveReservation
			CmdParamList cp_RCRemoveReservation = new CmdParamList();
			cp_RCRemoveReservation += new CmdStringParam("DeviceID", "gc");
			cp_RCRemoveReservation += new CmdStringParam("Resources");
			seqCmd += new CmdCommand("RCRemoveReservation", cp_RCRemoveReservation);

			/// Command: RCResetReservations
			CmdParamList cp_RCResetReservations = new CmdParamList();
			seqCmd += new CmdCommand("RCResetReservations", cp_RCResetReservations);

			/// Number Function: RCReserve
			CmdParamList cp_RCReserve = new CmdParamList();
			cp_RCReserve += new CmdStringParam("DeviceID");
			// Force is a number; the handler rounds it to an int and passes true to Reserve for
			// any nonzero result.
			cp_RCReserve += new CmdNumberParam("Force");
			cp_RCReserve += new CmdStringParam("XMLResources");
			cp_RCReserve += new CmdRegObjParam("Register");
			cp_RCReserve += new CmdStringParam("TableName");
			seqCmd += new CmdNumFunction("RCReserve", cp_RCReserve);

			/// Number Function: RCDownloadSequence
			CmdParamList cp_RCDownloadSequence = new CmdParamList();
			cp_RCDownloadSequence += new CmdRegObjParam("Register");
			cp_RCDownloadSequence += new CmdStringParam("TableNamePrefix");
			seqCmd += new CmdNumFunction("RCDownloadSequence", cp_RCDownloadSequence);

			/// Number Function: RCValidateAndReserveSequence
			CmdParamList cp_RCValidateAndReserveSequence = new CmdParamList();
			cp_RCValidateAndReserveSequence += new CmdRegObjParam("Register");
			cp_RCValidateAndReserveSequence += new CmdStringParam("TableNamePrefix");
			seqCmd += new CmdNumFunction("RCValidateAndReserveSequence", cp_RCValidateAndReserveSequence);

			/// Command: RCInvalidateSequence
			CmdParamList cp_RCInvalidateSequence = new CmdParamList();
			// ResourcesXML is expected in the form that RCValidateAndReserveSequence stores under
			// ReservedResources, which is a serialized ResourceReservations.
			cp_RCInvalidateSequence += new CmdStringParam("SequenceID");
			cp_RCInvalidateSequence += new CmdStringParam("ResourcesXML");
			seqCmd += new CmdCommand("RCInvalidateSequence", cp_RCInvalidateSequence);

			m_cmdHandlerFullSequence = new CmdHandler(HpCore.getInstance().hCpMain, seqCmd);
			m_cmdHandlerFullSequence.OnCommand+=new OnCmdHandler(OnCmdFullSequence);
			m_cmdHandlerFullSequence.Install();

		}

		/// <summary>
		/// Installs commands of debugging.
		/// </summary>
		private void InstallDebugCommands()
		{
			CmdList dbg = new CmdList();

			/// Command: RCDbgLogTraceState
			CmdParamList cp_RCDbgLogTraceState = new CmdParamList();
			// An empty DeviceID, the default, logs every module; a named one that does not exist
			// fails with error -2.
			cp_RCDbgLogTraceState += new CmdStringParam("DeviceID",string.Empty);
			dbg += new CmdCommand("RCDbgLogTraceState", cp_RCDbgLogTraceState);

			/// Command: RCDbgLogTraceData
			CmdParamList cp_RCDbgLogTraceData = new CmdParamList();
			cp_RCDbgLogTraceData += new CmdStringParam("DeviceID",string.Empty);
			dbg += new CmdCommand("RCDbgLogTraceData", cp_RCDbgLogTraceData);

			m_cmdHandlerDebug = new CmdHandler(HpCore.getInstance().hCpMain, dbg);
			m_cmdHandlerDebug.OnCommand+=new OnCmdHandler(OnCmdDebug);
			m_cmdHandlerDebug.Install();
		}

		/// <summary>
		/// Installs commands of fraction collector.
		/// </summary>
		/// <exception cref="System.Exception">Could not install command handler.</exception>
		private void InstallFractionCollectorCommands()
		{
			CmdList fracColl = new CmdList();

			/// Number Function: RCValidateFractionLocation
			CmdParamList cp_RCValidateFractionLocation = new CmdParamList();
			// An empty DeviceID selects the active fraction collector. LocationOrCPVar is either a
			// location or, when it ends in $, the name of a string variable that holds the
			// location.
			cp_RCValidateFractionLocation += new CmdStringParam("DeviceID",string.Empty);
			cp_RCValidateFractionLocation += new CmdStringParam("LocationOrCPVar");
			cp_RCValidateFractionLocation += new CmdStringParam("ErrorCPVar",string.Empty);
			fracColl += new CmdNumFunction("RCValidateFractionLocation", cp_RCValidateFractionLocation);

			m_cmdHandlerFraccoll = new CmdHandler(HpCore.getInstance().hCpMain, fracColl);
			m_cmdHandlerFraccoll.OnCommand+=new OnCmdHandler(OnCmdFracColl);
			m_cmdHandlerFraccoll.Install();
		}


		/// <summary>
		/// Installs commands of background editing.
		/// </summary>
		private void InstallBGEditCommands()
		{
			// Background editing is routed to the module's BackgroundEditAdapter. Start returns a
			// string from the adapter; Commit and End take a DataSource and return nothing.
			CmdList bge = new CmdList();

			/// String Function: RCBGEditStart$
			CmdParamList cp_RCBGEditStart = new CmdParamList();
			cp_RCBGEditStart += new CmdStringParam("DeviceID");
			cp_RCBGEditStart += new CmdStringParam("Mode");
			cp_RCBGEditStart += new CmdStringParam("ModeParam", string.Empty);
			cp_RCBGEditStart += new CmdStringParam("Register", string.Empty);
			// The two trailing parameters are names of string variables, as the $ in their names
			// shows; they are passed through to StartBGMEdit unchanged.
			cp_RCBGEditStart += new CmdStringParam("MethodResultVar$", string.Empty);
			cp_RCBGEditStart += new CmdStringParam("MethodInconsistenciesVar$", string.Empty);
			bge += new CmdStrFunction("RCBGEditStart$", cp_RCBGEditStart);

			/// Command: RCBGEditCommit
			CmdParamList cp_RCBGEditCommit = new CmdParamList();
			cp_RCBGEditCommit += new CmdStringParam("DeviceID");
			cp_RCBGEditCommit += new CmdStringParam("DataSource");
			cp_RCBGEditCommit += new CmdStringParam("Mode");
			cp_RCBGEditCommit += new CmdStringParam("ModeParam", string.Empty);
			bge += new CmdCommand("RCBGEditCommit", cp_RCBGEditCommit);

			/// Command: RCBGEditEnd
			CmdParamList cp_RCBGEditEnd = new CmdParamList();
			cp_RCBGEditEnd += new CmdStringParam("DeviceID");
			cp_RCBGEditEnd += new CmdStringParam("DataSource");
			bge += new CmdCommand("RCBGEditEnd", cp_RCBGEditEnd);


			m_cmdHandlerBGEdit = new CmdHandler(HpCore.getInstance().hCpMain, bge);
			m_cmdHandlerBGEdit.OnCommand+=new OnCmdHandler(OnCmdBGEdit);
			m_cmdHandlerBGEdit.Install();
		}
		#endregion

		#region Private Methods...
		/// <summary>
		/// Analyzes background edit commands.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdBGEdit(CmdEventArgs evarg)
		{
			// Every OnCmd* method has the same shape: cmdResult stays null for commands and for
			// names that no case matches, and a case sets it only for functions.
			object cmdResult = null;
			try
			{
				// Case labels must match the names registered in InstallBGEditCommands exactly,
				// because cmdName is compared as a plain string.
				switch(evarg.cmdName)
				{
					case "RCBGEditStart$":
					{
						// Indexes 0 to 5 follow the order of the RCBGEditStart$ parameters in
						// InstallBGEditCommands.
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string mode=(string)evarg.cmdParamList[1].Value;
						string modeParam=(string)evarg.cmdParamList[2].Value;
						string register=(string)evarg.cmdParamList[3].Value;
						string methodEditResultCpVar=(string)evarg.cmdParamList[4].Value;
						string methodInconsistenciesCpVar=(string)evarg.cmdParamList[5].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						// An unknown device becomes an RCCPException with number -2, which the
						// first catch below reports through ThrowCmdError.
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						cmdResult = module.ModuleAdapterInstance.BackgroundEditAdapter.StartBGMEdit(mode, modeParam, register, methodEditResultCpVar, methodInconsistenciesCpVar);
					}
						break;
					
					case "RCBGEditCommit":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string mode=(string)evarg.cmdParamList[2].Value;
						string modeParam=(string)evarg.cmdParamList[3].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						module.ModuleAdapterInstance.BackgroundEditAdapter.CommitBGMEdit(dataSource, mode, modeParam);
					}
						break;

					case "RCBGEditEnd":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						module.ModuleAdapterInstance.BackgroundEditAdapter.EndBGMEdit(dataSource);
					}
						break;
				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				// The error reaches the calling command processor with the exception's own number,
				// so device-not-found arrives as -2.
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message );
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				// Any other exception, including an InvalidCastException from a parameter of an
				// unexpected type, is reported with number -1.
				CmdHandler.ThrowCmdError(evarg, -1 , unexpected.Message);
			}
			return cmdResult;
		}

		/// <summary>
		/// Analyzes debug commands.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdDebug(CmdEventArgs evarg)
		{
			object cmdResult = null;
			try
			{
				switch(evarg.cmdName)
				{
					case "RCDbgLogTraceState":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						// An empty DeviceID logs the trace states of every module in list order;
						// otherwise only the named module is logged, and an unknown one fails with
						// -2.
						if (string.IsNullOrEmpty(deviceID))
						{
							List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
							foreach (ModuleInfo module in moduleList)
							{
								module.ModuleAdapterInstance.Debug_LogTraceStates();
							}
						}
						else
						{
							ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
							if (module == null)
							{
								throw new RCCPException( DeviceIDNotFound, "Device '"+deviceID+"' not found!");
							}
							module.ModuleAdapterInstance.Debug_LogTraceStates();
						}
					}
						break;

					case "RCDbgLogTraceData":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;

						if (string.IsNullOrEmpty(deviceID))
						{
							List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
							foreach (ModuleInfo module in moduleList)
							{
								module.ModuleAdapterInstance.Debug_LogTraceData();
							}
						}
						else
						{
							ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
							if (module == null)
							{
								throw new RCCPException( DeviceIDNotFound, "Device '"+deviceID+"' not found!");
							}
							module.ModuleAdapterInstance.Debug_LogTraceData();
						}
					}
						break;
					case "RCSetPollingIntervall":
					{
						// Sets the same polling interval on every module whose controller is
						// available and skips the rest. The double is truncated, so 250.9 becomes
						// 250.
						double pollingIntervall = (double)evarg.cmdParamList[0].Value;
						
						List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
						foreach (ModuleInfo module in moduleList)
						{
							if (module.ModuleAdapterInstance.ControlAdapterAvailable)
							{
								module.ModuleAdapterInstance.ControlAdapter.SetPollingIntervall((int)pollingIntervall);
							}
						}
					}
						break;

					case "RCDbgStartSimulation":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						// Only the named module gets the DummyChemDataExchange; every other module
						// keeps its current data exchange.
						module.ModuleAdapterInstance.SetDataExchange(new DummyChemDataExchange());
					}
						break;

					case "RCDbgSetState":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						string ID = (string)evarg.cmdParamList[1].Value;
						string State = (string)evarg.cmdParamList[2].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						IChemStationDataExchange de = module.ChemStationDataExchange;
						// ID and State are trimmed and upper-cased, so " run " and "Run" both
						// match RUN. Null or empty values are left as they are and end up in the
						// default cases, which throw.
						if (!string.IsNullOrEmpty(ID))
						{
							ID = ID.Trim();
							ID = ID.ToUpper();
						}										
						if (!string.IsNullOrEmpty(State))
						{	
							State = State.Trim();
							State = State.ToUpper();
						}												
						// ID picks the state family, RUN, RWD, ERR or NOTIFYERRORSTATE, and the
						// inner switch maps the state word to its enum value. An unknown word
						// throws with number -2.
						switch (ID)
						{
							case "RUN":
							{
								switch (State)
								{
									case "RUN": de.DevSetRunState(ACTUAL_RUN_STATE.eRun);break;
									case "PRE": de.DevSetRunState(ACTUAL_RUN_STATE.ePrerun);break;
									case "WAIT": de.DevSetRunState(ACTUAL_RUN_STATE.eWaiting);break;
									case "POST": de.DevSetRunState(ACTUAL_RUN_STATE.ePostrun);break;
									case "INJ": de.DevSetRunState(ACTUAL_RUN_STATE.eInjecting);break;
									default: throw new RCCPException(DeviceIDNotFound, "Value '"+ State+ "' not valid!");
								}
							}
								break;
							
							case "RWD":
							{
								switch (State)
								{
									case "ACQ": de.DevSetRawdataState(ACTUAL_RAWDATA_STATE.eAcquire);break;
									case "NACQ": de.DevSetRawdataState(ACTUAL_RAWDATA_STATE.eNotAcquire);break;
									default:  throw new RCCPException(DeviceIDNotFound, "Value '"+ State+ "' not valid!");
								}
							}
								break;

							case "ERR":
							{
								switch (State)
								{
									case "ERR": de.DevSetErrorState(ACTUAL_ERROR_STATE.eError);break;
									case "NOERR": de.DevSetErrorState(ACTUAL_ERROR_STATE.eNoError);break;
									case "NRDY": de.DevSetErrorState(ACTUAL_ERROR_STATE.eNotReady);break;
									default:  throw new RCCPException(DeviceIDNotFound, "Value '"+ State+ "' not valid!");
								}
							}
								break;

							case "NOTIFYERRORSTATE":
							{
								// Enum.Parse compares case-sensitively and State has already been
								// upper-cased, so the parse succeeds only when the state word
								// matches a DEVICE_ERROR_STATE member exactly in that form. A miss
								// throws ArgumentException, which is reported as -1.
								DEVICE_ERROR_STATE del = (DEVICE_ERROR_STATE)Enum.Parse(typeof(DEVICE_ERROR_STATE), State);
								module.ChemStationDataExchange.DevNotifyErrorState(del);
							}
								break;
							default:  throw new RCCPException(DeviceIDNotFound, "ID '"+ ID+ "' not found!");
						}
					}
						break;
				
				
				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message );
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				CmdHandler.ThrowCmdError(evarg, -1 , unexpected.Message);
			}
			return cmdResult;
		}

		/// <summary>
		/// Analyzes fraction collector commands.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdFracColl(CmdEventArgs evarg)
		{
			object cmdResult = null;
			try
			{
				switch(evarg.cmdName)
				{
					case "RCValidateFractionLocation":
					{
						// Indexes follow InstallFractionCollectorCommands: device, location or
						// variable name, and error variable.
						string deviceID = (string)evarg.cmdParamList[0].Value;
						string locationOrCPVar = (string)evarg.cmdParamList[1].Value;
						string errorCPVar = (string)evarg.cmdParamList[2].Value;
						string location = string.Empty;
						string locationCPVar = string.Empty;

						// location given directly or by a string variable?
						if (!string.IsNullOrEmpty(locationOrCPVar) && locationOrCPVar.EndsWith("$"))
						{
							// The value is read through the caller's own proxy, so the variable is
							// resolved in the calling context; locationCPVar keeps the name for
							// the write-back below.
							evarg.CallingCpProxy.GetVarString(locationOrCPVar, ref location);
							locationCPVar = locationOrCPVar;
						}
						else
						{
							location = locationOrCPVar;
						}

						// device exists?
						ModuleInfo module;
						// An empty DeviceID picks the active fraction collector. Null from either
						// lookup ends with error -2, and in the first case the message shows an
						// empty device name.
						if (string.IsNullOrEmpty(deviceID))
						{
							module = ModuleManager.GetInstance().GetActiveFractionCollector();
						}
						else
						{
							module = ModuleManager.GetInstance().FindModule(deviceID);
						}
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						string err = string.Empty;
						// ValidateFractionLocation gets the location by ref and may change it; the
						// value it leaves behind is the one written back. The result is 1.0 for a
						// valid location and 0.0 for an invalid one.
						if (module.ModuleAdapterInstance.ValidateFractionLocation(ref location, out err))
						{
							cmdResult = 1.0;
						}
						else
						{
							cmdResult = 0.0;
						}

						// Write-back happens only when the location came from a $ variable, and a
						// null location is written as empty text.
						if (!string.IsNullOrEmpty(locationCPVar) && locationCPVar.EndsWith("$"))
						{
							if (location == null)
							{
								location = string.Empty;
							}
							evarg.CallingCpProxy.SetVarString(locationCPVar, location);
						}

						// ErrorCPVar is filled only when it names a string variable. With the
						// default empty value, only the number is returned and the message is
						// dropped.
						if (!string.IsNullOrEmpty(errorCPVar) && errorCPVar.EndsWith("$"))
						{
							if (err == null)
							{
								err = string.Empty;
							}
							evarg.CallingCpProxy.SetVarString(errorCPVar, err);
						}
					}
						break;
				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message );
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				CmdHandler.ThrowCmdError(evarg, -1 , unexpected.Message);
			}
			return cmdResult;
		}

		/// <summary>
		/// Analyzes full sequence commands.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdFullSequence(CmdEventArgs evarg)
		{
			object cmdResult = null;
			try
			{
				// Cases read the register parameter by position, and for
				// RCCheckResourceAvailability and RCReserve it does not sit at index 0.
				switch(evarg.cmdName)
				{
					case "RCValidateSequence":
					{
						// Reg is the register name and Value the object number inside it; -1 is
						// read as object 1.
						string regParam = evarg.cmdParamList[0].Reg;
						int repeatCount = Convert.ToInt32(evarg.cmdParamList[0].Value);
						string tableNamePrefix = (string)evarg.cmdParamList[1].Value;

						if (repeatCount == -1)
						{
							repeatCount = 1;
						}

						List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
						foreach (ModuleInfo module in moduleList)
						{

							// Each module validates with false as the last argument, while
							// RCValidateAndReserveSequence passes true. The validation result is
							// not returned here, so this command reports problems only through
							// exceptions.
							module.ModuleAdapterInstance.DataAdapter.ValidateSequence(regParam, repeatCount, tableNamePrefix, false);
						}
					}
						break;

					case "RCCalculateResources":
					{
						string regParam = evarg.cmdParamList[0].Reg;
						int repeatCount = Convert.ToInt32(evarg.cmdParamList[0].Value);
						string tableNamePrefix = (string)evarg.cmdParamList[1].Value;

						if (repeatCount == -1)
						{
							repeatCount = 1;
						}

						List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
						string resourcesXML = string.Empty;
						foreach (ModuleInfo module in moduleList)
						{

							module.ModuleAdapterInstance.DataAdapter.CalculateResources(regParam, repeatCount, tableNamePrefix, false, out resourcesXML);
						}
					}
						break;

					case "RCCheckResourceAvailability":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						string regParam = evarg.cmdParamList[1].Reg;
						// Here the register sits at index 1, behind DeviceID, so the object number
						// also comes from index 1.
						int repeatCount = Convert.ToInt32(evarg.cmdParamList[1].Value);
						string tableNamePrefix = (string)evarg.cmdParamList[2].Value;
						string xmlResources = (string)evarg.cmdParamList[3].Value;

						if (repeatCount == -1)
						{
							repeatCount = 1;
						}

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						// The availability enum is cast to int and then to double so the number
						// function can return it; the caller sees the enum's numeric value.
						cmdResult = (double)((int)(module.ModuleAdapterInstance.DataAdapter.CheckResourceAvailability(regParam, repeatCount, tableNamePrefix,module.ModuleInstanceID, xmlResources)));
					}
						break;
					
					case "RCRemoveReservation":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						string resources = (string)evarg.cmdParamList[1].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// With a controller but no reservation support, the break leaves the case
						// with no error and no removal. With no controller the call fails with -2.
						if (module.ModuleAdapterInstance.ControlAdapterAvailable)
						{
							if (module.ModuleAdapterInstance.ControlAdapter.ResourceReservation == null)
							{
								break;
							}
							module.ModuleAdapterInstance.ControlAdapter.ResourceReservation.RemoveReservation(resources);
						}
						else
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' controller not available!");
						}
					}
						break;

					case "RCResetReservations":
					{
						List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
						foreach (ModuleInfo module in moduleList)
						{
							// Modules without a controller or without reservation support are
							// skipped silently, so the command never fails for them.
							if (module.ModuleAdapterInstance.ControlAdapterAvailable && module.ModuleAdapterInstance.ControlAdapter.ResourceReservation != null)
							{
								module.ModuleAdapterInstance.ControlAdapter.ResourceReservation.ResetReservations();
							}
						}
					}
						break;

					case "RCReserve":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						// Convert.ToInt32 rounds half to even: 0.4 and 0.5 give 0 and so false,
						// while 0.6 and 1.5 give nonzero values and so true.
						bool enforcePreviousModState = Convert.ToBoolean(Convert.ToInt32(evarg.cmdParamList[1].Value));
						string xmlResources = (string)evarg.cmdParamList[2].Value;
						string regParam = evarg.cmdParamList[3].Reg;
						int repeatCount = Convert.ToInt32(evarg.cmdParamList[3].Value);
						string  tableName= (string)evarg.cmdParamList[4].Value;

						if (repeatCount == -1)
						{
							repeatCount = 1;
						}

						// enforceNoPrvModState ends up equal to enforcePreviousModState, and it is
						// the value Reserve receives as its first argument.
						bool enforceNoPrvModState = false;
						if(enforcePreviousModState != false)
						{
							enforceNoPrvModState = true;
						}

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						if (module.ModuleAdapterInstance.ControlAdapterAvailable)
						{
							if (module.ModuleAdapterInstance.ControlAdapter.ResourceReservation != null)
							{
								// Gives 1.0 when Reserve succeeds and 0.0 when it declines.
								// Missing reservation support or a missing controller is an error
								// with number -2, not a 0.0 result.
								if (module.ModuleAdapterInstance.ControlAdapter.ResourceReservation.Reserve(enforceNoPrvModState, xmlResources, regParam, repeatCount, tableName, module.ModuleInstanceID) == true)
								{
									cmdResult = 1.0;
								}
								else
								{
									cmdResult = 0.0;
								}
							}
							else
							{
								throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' does not support resource reservation!");
							}
						}
						else
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' controller not available!");
						}
					}
						break;
						
					case "RCDownloadSequence":
					{
						string regParam = evarg.cmdParamList[0].Reg;
						int repeatCount = Convert.ToInt32(evarg.cmdParamList[0].Value);
						string tableNamePrefix = (string)evarg.cmdParamList[1].Value;
						// isValid is set to true when a module rejects the download and then
						// produces 0.0. The loop stops at the first rejection, so later modules
						// are not asked; with no modules at all the result is 1.0.
						bool isValid = false;

						if (repeatCount == -1)
						{
							repeatCount = 1;
						}

						List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
						foreach (ModuleInfo module in moduleList)
						{
							if (module.ModuleAdapterInstance.ControlAdapter.DownloadFullSequence(regParam, repeatCount, tableNamePrefix) == false)
							{
								isValid = true;
								break;
							}
						}
						if (isValid == true)
						{
							cmdResult = 0.0;
						}
						else
						{
							cmdResult = 1.0;
						}
					}
						break;

					case "RCValidateAndReserveSequence":
					{
						// Runs five phases over all modules, each gated by flags set in earlier
						// ones: validate, calculate resources, check availability, reserve, and
						// release on a failed reservation. When all succeed, the reservations are
						// stored in the register. preReservationRes ends true only if every phase
						// passed, and it becomes the 1.0 or 0.0 result.
						string regParam = evarg.cmdParamList[0].Reg;
						int repeatCount = Convert.ToInt32(evarg.cmdParamList[0].Value);
						string tableNamePrefix = (string)evarg.cmdParamList[1].Value;

						if (repeatCount == -1)
						{
							repeatCount = 1;
						}

						List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
						// Flag meanings: isInvalid blocks phase 2, isResourceError blocks phase 3,
						// isRemoveReservation blocks phase 4, and isReserveFailed starts the
						// release phase. A failure sets the flags of every later phase too, so a
						// failed validation skips everything after it.
						bool res = false;
						bool isInvalid = false;
						bool isResourceError = false;
						bool isRemoveReservation = false;
						bool isReserveFailed = false;
						bool preReservationRes = true;
						string resourcesXML = string.Empty;
						ModuleInfo module = null;
						List<ModuleReservation> moduleReservationList = new List<ModuleReservation>() ;

						// Phase 1 does not stop at the first failure; every module is still
						// validated, with the last argument true.
						foreach (ModuleInfo module2 in moduleList)
						{
							ESequenceValidationResult validationResult = module2.ModuleAdapterInstance.DataAdapter.ValidateSequence(regParam, repeatCount, tableNamePrefix, true);
							if (validationResult != ESequenceValidationResult.eOK)
							{
								isInvalid = true;
								isResourceError = true;
								isRemoveReservation = true;
								preReservationRes = false;
							}
						}
						if (isInvalid == false)
						{
							// Phase 2 reuses resourcesXML as the out argument and copies it into a
							// ModuleReservation straight away, so each entry keeps its own
							// module's XML. A module without an RCModuleRegistration still has its
							// resources calculated, but it gets no entry and is never checked or
							// reserved.
							foreach (ModuleInfo module2 in moduleList)
							{
								res = module2.ModuleAdapterInstance.DataAdapter.CalculateResources(regParam, repeatCount, tableNamePrefix, true, out resourcesXML);
								if (res == true)
								{
									if (module2.RCModuleRegistration != null)
									{
										ModuleReservation modRes = new ModuleReservation();
										// Module ID, serial number and unique ID are recorded so
										// that the release phase and RCInvalidateSequence can
										// confirm the instance still refers to the same module
										// before touching it.
										modRes.DeviceModuleID = module2.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.ModuleID;
										modRes.DeviceSerial = module2.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.SerialNumber;
										modRes.InstanceID = module2.ModuleInstanceID;
										modRes.ResourceXML = resourcesXML;
										modRes.UniqueModuleID = module2.RCModuleRegistration.UniqueModuleID;
										moduleReservationList.Add(modRes);
									}
								}
								else
								{
									isResourceError = true;
									isRemoveReservation = true;
									preReservationRes = false;
								}
							}
						}
						if (isResourceError == false)
						{
							// Phase 3: entries with null or empty XML have nothing to reserve and
							// are skipped. Any availability result other than eOK blocks phase 4
							// for all modules, not only the failing one.
							for (int i = 0; i < moduleReservationList.Count; i++)
							{
								if (moduleReservationList[i].ResourceXML != null)
								{
									if (moduleReservationList[i].ResourceXML != string.Empty)
									{
										module = ModuleManager.GetInstance().FindModule(moduleReservationList[i].InstanceID);
										if (module != null)
										{
											if (module.ModuleAdapterInstance.DataAdapter.CheckResourceAvailability(regParam, repeatCount, tableNamePrefix, module.ModuleInstanceID, moduleReservationList[i].ResourceXML) !=  EResourceAvailabilityResult.eOK)
											{
												isRemoveReservation = true;
												preReservationRes = false;
											}
										}
									}
								}
							}
						}
						if (isRemoveReservation == false)
						{
							// Phase 4 tries every entry that has XML in turn, even after an
							// earlier Reserve has failed, so several modules can hold reservations
							// when the release phase starts.
							for (int i = 0; i < moduleReservationList.Count; i++)
							{
								if (moduleReservationList[i].ResourceXML != null)
								{
									if (moduleReservationList[i].ResourceXML != string.Empty)
									{
										module = ModuleManager.GetInstance().FindModule(moduleReservationList[i].InstanceID);
										if (module != null)
										{
											// Enforce not reservation state of the module
											if (module.ModuleAdapterInstance.ControlAdapter.ResourceReservation.Reserve(false, moduleReservationList[i].ResourceXML, regParam, repeatCount, tableNamePrefix, module.ModuleInstanceID) == false)
											{
												// Reservation failed.
												// Remove the XML string from ModuleReservation list so that the reservation will not be removed
												moduleReservationList[i].ResourceXML = null;

												isReserveFailed = true;
												preReservationRes = false;
											}
										}
									}
								}
							}
						}
						// Phase 5 runs only if some Reserve call failed. A reservation is released
						// only when the module ID, serial and unique ID all still match the
						// recorded ones, meaning CompareStrings returns 0; a different module
						// found at that instance is left alone.
						if (isReserveFailed == true)
						{
							for (int i = 0; i < moduleReservationList.Count; i++)
							{
								if (string.IsNullOrEmpty(moduleReservationList[i].ResourceXML) == false)
								{
									module = ModuleManager.GetInstance().FindModule(moduleReservationList[i].InstanceID);
									if (module != null)
									{
										if (Utils.CompareStrings(moduleReservationList[i].DeviceModuleID, module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.ModuleID) == 0)
										{
											if (Utils.CompareStrings(moduleReservationList[i].DeviceSerial, module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.SerialNumber) == 0)
											{
												if (Utils.CompareStrings(moduleReservationList[i].UniqueModuleID, module.RCModuleRegistration.UniqueModuleID) == 0)
												{
													module.ModuleAdapterInstance.ControlAdapter.ResourceReservation.RemoveReservation(moduleReservationList[i].ResourceXML);
												}
											}
										}
									}
								}
							}
						}
						// Store not removable resources for Invalidate
						try
						{
							// Reached with this flag still true only when every phase passed. The
							// reservation list is serialized without indentation and stored as
							// text in the ReservedResources item of object repeatCount in register
							// regParam. The register and the object are appended first if they do
							// not exist, and an existing item is overwritten.
							if(preReservationRes == true)
							{
								string preResourcesXML = string.Empty;
								
								ResourceReservations modResPerSeq = new ResourceReservations();
								// The sequence ID is derived from the same register name and
								// object number that the reservations were made for.
								modResPerSeq.SequenceID = SequenceContext.GetSequenceID(regParam, repeatCount); 
								modResPerSeq.ModuleReservation = moduleReservationList.ToArray();

								System.Xml.Serialization.XmlSerializer reservationXMLSerializer = new System.Xml.Serialization.XmlSerializer(typeof(ResourceReservations));
								StringWriter sWriter = new StringWriter();
								System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(sWriter);
								writer.Formatting = System.Xml.Formatting.None;
								reservationXMLSerializer.Serialize(writer, modResPerSeq);
		
								// get resource xml 
								preResourcesXML = sWriter.ToString();

								writer.Close();
								sWriter.Close();

								// reg, obj and ndr return handles whose Exists tells whether the
								// item is already present, which decides between Append and
								// overwriting Value.
								RegLib regLib = new RegLib(HpCore.getInstance().hRegLibId);
								Reg objRegLib = regLib.reg(regParam);
								if(objRegLib.Exists == false)
								{
									regLib.Append(objRegLib);
								}
								Obj modObjReg = objRegLib.obj(repeatCount);
								if(modObjReg.Exists == false)
								{
									objRegLib.Append(modObjReg);
								}

								// Write resource xml to register
								Ndr resNDR = modObjReg.ndr("ReservedResources");
								if(resNDR.Exists == true)
								{
									resNDR.Value = preResourcesXML;
								}
								else
								{
									Ndr reservedNDR = new Ndr("ReservedResources", preResourcesXML);
									modObjReg.Append(reservedNDR);
								}
							}
						}
						catch (System.Exception ex)
						{
							// report/rethrow exception
							AppContext.getInstance().LogException(ex);
							preReservationRes = false;
						}

						if (preReservationRes == false)
						{
							cmdResult = 0.0;
						}
						else
						{
							cmdResult = 1.0;
						}
					}
						break;

					case "RCInvalidateSequence":
					{
						// Only ResourcesXML is read. An empty value does nothing; otherwise it is
						// deserialized as ResourceReservations, and each entry's reservation is
						// released when its module still matches by module ID, serial and unique
						// ID. Errors, malformed XML included, are logged and not reported to the
						// caller.
						string resourcesXML = (string)evarg.cmdParamList[1].Value;

						try
						{
							if (!string.IsNullOrEmpty(resourcesXML))
							{
								System.Xml.Serialization.XmlSerializer reservationXMLSerializer = new System.Xml.Serialization.XmlSerializer(typeof(ResourceReservations));
								StringReader xmlReader = new StringReader(resourcesXML);
								ResourceReservations modResPerSeq = (ResourceReservations)reservationXMLSerializer.Deserialize(xmlReader);
								if (modResPerSeq != null)
								{
									ModuleInfo module = null;
									foreach (ModuleReservation modRes in modResPerSeq.ModuleReservation)
									{
										module = ModuleManager.GetInstance().FindModule(modRes.InstanceID);
										if (module != null)
										{
											if (Utils.CompareStrings(modRes.DeviceModuleID, module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.ModuleID) == 0)
											{
												if (Utils.CompareStrings(modRes.DeviceSerial, module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.SerialNumber) == 0)
												{
													if (Utils.CompareStrings(modRes.UniqueModuleID, module.RCModuleRegistration.UniqueModuleID) == 0)
													{
														module.ModuleAdapterInstance.ControlAdapter.ResourceReservation.RemoveReservation(modRes.ResourceXML);
													}
												}
											}
										}
									}
								}
							}
						}
						catch (System.Exception ex)
						{
							// report/rethrow exception
							AppContext.getInstance().LogException(ex);
						}
					}
						break;
				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message );
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				CmdHandler.ThrowCmdError(evarg, -1 , unexpected.Message);
			}
			return cmdResult;
		}

		/// <summary>
		/// Analyzes injection commands.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdInj(CmdEventArgs evarg)
		{
			object cmdResult = null;
			try
			{
				switch(evarg.cmdName)
				{
					case "RCInjValidateVial":
					{
						// InjID splits the text into ModuleID, used to find the module, and
						// InjLocationID, which is passed on to the data adapter.
						InjID injID = new InjID((string)evarg.cmdParamList[0].Value);
						string vial = (string)evarg.cmdParamList[1].Value;
						string errorCPVar = (string)evarg.cmdParamList[2].Value;
						
						// module exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(injID.ModuleID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ injID.ModuleID+ "' not found!");
						}
						bool valid;
						string err;
						// A false return means the module does not support the check, which is
						// reported as -1. Otherwise valid gives 1 or 0, and err is copied into
						// ErrorCPVar when a $ name was passed, with null written as empty text.
						if (module.ModuleAdapterInstance.DataAdapter.ValidateVial(injID.InjLocationID, vial, out valid, out err))
						{
							cmdResult = valid ? (double)1 : (double)0;
							if (!string.IsNullOrEmpty(errorCPVar) && errorCPVar.EndsWith("$"))
							{
								if (err == null)
								{
									err = string.Empty;
								}
								evarg.CallingCpProxy.SetVarString(errorCPVar, err);
							}
						}
						else
						{
							throw new RCCPException(UnexpectedExceptionErrNumber ,"Operation not supported.");
						}
					}
						break;

					case "RCInjValidateVolume":
					{
						InjID injID = new InjID((string)evarg.cmdParamList[0].Value);
						double volume = (double)evarg.cmdParamList[1].Value;
						string vial = (string)evarg.cmdParamList[2].Value;
						string errorCPVar = (string)evarg.cmdParamList[3].Value;
						
						// module exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(injID.ModuleID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ injID.ModuleID+ "' not found!");
						}
						bool valid;
						string err;
						// Same contract as RCInjValidateVial, with the volume passed on as the
						// double that was received.
						if (module.ModuleAdapterInstance.DataAdapter.ValidateVolume(injID.InjLocationID, volume, vial, out valid, out err))
						{
							cmdResult = valid ? (double)1 : (double)0;
							if (!string.IsNullOrEmpty(errorCPVar) && errorCPVar.EndsWith("$"))
							{
								if (err == null)
								{
									err = string.Empty;
								}
								evarg.CallingCpProxy.SetVarString(errorCPVar, err);
							}
						}
						else
						{
							throw new RCCPException(UnexpectedExceptionErrNumber,"Operation not supported.");
						}
					}
						break;

					case "RCInjIncrementVial$":
					{
						InjID injID = new InjID((string)evarg.cmdParamList[0].Value);
						string startVial = (string)evarg.cmdParamList[1].Value;
						// The double to int cast truncates toward zero: 2.7 becomes 2 and -1.5
						// becomes -1.
						int incrementBy = (int)(double)evarg.cmdParamList[2].Value;

						// module exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(injID.ModuleID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ injID.ModuleID+ "' not found!");
						}
						bool valid;
						string newVial;
						// An unsupported operation throws with -1. A supported increment that the
						// adapter marks as not valid returns an empty string rather than an error.
						if (module.ModuleAdapterInstance.DataAdapter.IncrementVial(injID.InjLocationID, startVial, incrementBy, out valid, out newVial))
						{
							if (valid)
							{
								cmdResult = newVial;
							}
							else
							{
								cmdResult = string.Empty;
							}
						}
						else
						{
							throw new RCCPException(UnexpectedExceptionErrNumber ,"Operation not supported.");
						}
					}
						break;

					case "RCInjGetActiveInjID$":
					{
						string injSource = (string)evarg.cmdParamList[0].Value;
						int injLoc = (int)(double)evarg.cmdParamList[1].Value;
						// injLoc is truncated to int and turned into an injector enum;
						// MultiModuleHelper picks the InjID from the source and the location, and
						// its text form is returned.
						InjID injID = MultiModuleHelper.GetInjID(injSource,Injectors.InjectorIndexToEnum(injLoc));
						cmdResult = injID.ToString();
					}
						break;
					
					case "RCValidateLocation":
					{
						// name of device
						string deviceID=(string)evarg.cmdParamList[0].Value;
						// sample location
						double valSample=(double)evarg.cmdParamList[1].Value;
						// Both numbers are truncated to int, so location 12.8 checks vial 12 and
						// injector 1.9 becomes 1.
						int intSample = (int)valSample;
						// injection source
						double valInjector=(double)evarg.cmdParamList[2].Value;
						int intInjector = (int)valInjector;
						
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						string outVialID = string.Empty;
						if (module.ModuleAdapterInstance.ValidateVialNumber(intInjector, intSample, out outVialID))
						{
						    // valid sample location
						    cmdResult = 1.0;
						}
						else
						{
						    // invalid sample location
						    cmdResult = 0.0;
						}
					}
						break;

					case "RCGetInjector$":
					{
						string method = (string) evarg.cmdParamList[0].Value;
						string injectionSource = string.Empty;

						try
						{
							// With no method given, the first module in list order whose internal
							// injector is active supplies its instance ID; if none is active, the
							// result is empty.
							if (string.IsNullOrEmpty(method))
							{
								// no method specified, return the first modules active injector
								List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
								foreach (ModuleInfo module in moduleList)
								{
									if (module.ModuleAdapterInstance.DataAdapter.Injectors.IsInternalInjectorActive())
									{
										injectionSource = module.ModuleInstanceID;
										break;
									}
								}
							}
							else
							{
								// method specified, find the module holding the selected injector
								List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
								if (moduleList.Count > 0)
								{								
									// create MethodHandler to handle get injector ini file path
									MethodHandlerData methodHandlerData = new MethodHandlerData(moduleList[0]);
									MethodHandler methodHandler = new MethodHandler(moduleList[0], methodHandlerData);
									
									// use GenericData component to get ini file path
									string injectorIniFilePath = methodHandler.GetInjectorIniFilePath(method);
									if (!string.IsNullOrEmpty(injectorIniFilePath))
									{
										// get the injection source from the ini file
										string injectorName = methodHandler.GetInjectionSource(injectorIniFilePath);

										// iterate through the modules to determine
										// which module has the requested injector
										foreach (ModuleInfo module in moduleList)
										{
											for (int i = 0; i < module.ModuleAdapterInstance.DataAdapter.Injectors.SupportedInjectors.InjectorLocationCount; i++)
											{
												// Names compare without regard to case. The inner
												// break leaves the location loop and the check below
												// leaves the module loop, so the first match wins.
												if(string.Compare(module.ModuleAdapterInstance.DataAdapter.Injectors.SupportedInjectors[i].Name, injectorName, true) == 0)
												{
													injectionSource = module.ModuleInstanceID;
													break;
												}
												
											}

											if (!string.IsNullOrEmpty(injectionSource))
											{
												break;
											}
										}
									}	
								}
							}
						}
						catch (System.Exception ex)
						{
							// Any failure in the lookup is logged and yields an empty string
							// instead of a command error.
							AppContext.getInstance().LogException(ex);
						}
						
						cmdResult = injectionSource;
					}
						break;
						
						
					case "RCReadBarcode$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string sampleTray=(string)evarg.cmdParamList[1].Value;
						double async=(double)evarg.cmdParamList[2].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						// Barcode reads need a controller that is available; an offline device
						// fails with -2, the same number as an unknown one.
						if (module.ModuleAdapterInstance.ControlAdapterAvailable == false)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not online!");
						}

						// call to barcode-Reader in sync mode
						if (async == 0.0)
						{
							string barcode;
							// An empty SampleLocation reads at the reader's default position;
							// otherwise the read is done at the given location.
							if (string.IsNullOrEmpty(sampleTray))
							{
								barcode = module.ModuleAdapterInstance.ControlAdapter.ReadBarcode();
							}
							else
							{
								barcode = module.ModuleAdapterInstance.ControlAdapter.ReadBarcodeAt(sampleTray);
							}
							cmdResult=barcode;
						}
						else
						{
							// The result is cleared and the state set to 1 before the work is
							// queued, so a poller cannot see the 2 or 3 left by an earlier read.
							// The variable names are fixed, so every background read reports
							// through the same two variables.
							AppContext.getInstance().DataAccess.SetValueString("RCReadBarcodeResult$", string.Empty);
							AppContext.getInstance().DataAccess.SetValueInt("RCReadBarcodeState", (int)EAsyncReadBarcodeStates.eReading);
							// All four fields of the struct are assigned before use, which C#
							// requires before an unconstructed struct local can be passed.
							// QueueUserWorkItem boxes a copy of it.
							AsyncReadBarcodeArgs args;
							args.AsyncResultCPVar = "RCReadBarcodeResult$";
							args.AsyncStateCPVar  =  "RCReadBarcodeState";
							args.Module = module;
							args.SampleLocation = sampleTray;
							ThreadPool.QueueUserWorkItem(new WaitCallback(AsyncReadBarcode), args);
							cmdResult=string.Empty;
						}
					}
						break;
				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message );
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				CmdHandler.ThrowCmdError(evarg, -1 , unexpected.Message);
			}
			return cmdResult;
		}

		/// <summary>
		/// Analyzes misc commands.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdMisc(CmdEventArgs evarg)
		{
			object cmdResult = null;
			try
			{
				switch(evarg.cmdName)
				{

					// The item action goes through the module's generic adapter, and the command
					// returns nothing.
					case "RCExecuteItemAction":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string itemID=(string)evarg.cmdParamList[1].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						

						module.ModuleAdapterInstance.GenericAdapter.ExecuteItemAction(itemID);
					}
						break;

					case "RCIsDeviceMethodAvailable":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string methodFilePath=(string)evarg.cmdParamList[1].Value;

						// With an empty DeviceID the result is 1.0 if any module reports the
						// method, and 0.0 otherwise or when there are no modules; each module is
						// still asked after a hit.
						if (string.IsNullOrEmpty(deviceID))
						{
							// no module id => Check all devices
							cmdResult = 0.0;
							List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
							foreach (ModuleInfo module in moduleList)
							{
								// On GC instruments each module's method lives in a subfolder
								// named after its NLS vendor name, which is appended unless the
								// path already ends with it. Each module's test starts from the
								// given methodFilePath, with its own vendor folder added.
								string modulePath = methodFilePath;
								if (AppContext.getInstance().Instrument.IsGCInstrument())
								{
									// Bugfix:?if path is not set to the correct NLS Vendor Name, the check will fail...
									if (!modulePath.Trim().EndsWith(module.RCModuleRegistration.NLSVendorName.Trim(), true, System.Globalization.CultureInfo.InvariantCulture))
									{
										// Example: a path of Meth.M and a vendor name of Vendor
										// give Meth.M\Vendor, while a path that already ends in
										// Vendor, in any case, is used as it is. Spaces around
										// both are trimmed before the test.
										modulePath = System.IO.Path.Combine(modulePath.Trim(), module.RCModuleRegistration.NLSVendorName.Trim());
									}
								}
									
								if (module.ModuleAdapterInstance.DataAdapter.IsDeviceMethodAvailable(modulePath))
								{
									cmdResult = 1.0;
								}
							}
						}
						else
						{
							// device exists?
							ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
							if (module == null)
							{
								throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
							}
							// Bugfix:?if path is not set to the correct NLS Vendor Name, the check will fail...
							if (AppContext.getInstance().Instrument.IsGCInstrument())
							{
								// The same vendor-folder rule for a single module; here
								// methodFilePath itself is changed, since only one module uses it.
								if (!methodFilePath.Trim().EndsWith(module.RCModuleRegistration.NLSVendorName.Trim(), true, System.Globalization.CultureInfo.InvariantCulture))
								{
									methodFilePath = System.IO.Path.Combine(methodFilePath.Trim(), module.RCModuleRegistration.NLSVendorName.Trim());
								}
							}
							// extract and evaluate values
							bool retVal = module.ModuleAdapterInstance.DataAdapter.IsDeviceMethodAvailable(methodFilePath);
							cmdResult = (retVal==true) ? 1.0 : 0.0;
						}
					}
						break;					
					
					case "RCLoadInstrumentConfiguration":
					{
						string configPath=(string)evarg.cmdParamList[0].Value;
						// #SC514: MethodEdit: in GC Systems support of IrawConfigXML
						// NOTE: This handling is already implemented for config XML.
						// As the Raw Config XML is also sent to RCCP we can
						// reuse the existing code and have both.
						// LoadInstrumentConfig 
						if (configPath.EndsWith("RapidControl.InstrumentConfig.xml"))
						{
							// Each branch checks its own kind of input: a file for the config XML
							// and for the metadata file, and a folder for a .M method. The suffix
							// tests are case-sensitive, and a path that matches none of the three
							// suffixes does nothing and returns no error.
							if (!System.IO.File.Exists(configPath))
							{
								// throw exception if adapter path is not available
								throw new System.IO.FileNotFoundException("Command RCLoadInstrumentConfiguration Failed. Invalid Path: " + configPath);
							}
							// load instrument config from file
							InstrumentConfig instrumentConf = InstrumentConfig.LoadFromXML(configPath);
							// Config data goes to each module whose UniqueModuleConfigID equals
							// the entry's ConfigID, ignoring case; entries without data are
							// skipped. The change is raised with EditedByUser as its reason.
							foreach (ModuleConfig modConfig in instrumentConf.ConfiguredModules)
							{
								List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
								foreach (ModuleInfo module in moduleList)
								{
									if ((string.Compare(module.UniqueModuleConfigID, modConfig.ConfigID, true) == 0) &&
										(modConfig.ConfigData != null) && (modConfig.ConfigData.Data != null))
									{
										module.ModuleAdapterInstance.Handle_OnDataChanged(new RCAEventInfo(),
											ERapidControlDataType.ConfigXml, modConfig.ConfigData.Data,
											EDataTypeChangeReason.EditedByUser, null);
									}
								}
							}
						}
						else if (configPath.EndsWith(".M"))//method
						{
							// A .M method is a folder, which is why Directory.Exists is used here
							// instead of File.Exists.
							if (!System.IO.Directory.Exists(configPath))
							{
								// throw exception if adapter path is not available
								throw new System.IO.FileNotFoundException("Command RCLoadInstrumentConfiguration Failed. Invalid Path: " + configPath);
							}
							List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
							foreach (ModuleInfo module in moduleList)
							{
								// Each module's path starts from the given configPath, with its own
								// vendor subfolder added on GC instruments.
								string modulePath = configPath;
								// The same vendor-folder rule as RCIsDeviceMethodAvailable,
								// applied per module without changing configPath.
								if (AppContext.getInstance().Instrument.IsGCInstrument() && !modulePath.Trim().EndsWith(module.RCModuleRegistration.NLSVendorName.Trim(), true, System.Globalization.CultureInfo.InvariantCulture))
								{
									modulePath = System.IO.Path.Combine(modulePath.Trim(), module.RCModuleRegistration.NLSVendorName.Trim());
								}
	
								// Each module loads its part of the method by its own storage
								// name, and only a non-empty config XML found there is applied.
								MethodFile methFile = new MethodFile();

								// Load both, the XML and config XML from method
								if (methFile.LoadMethod(modulePath, module.ModuleAdapterInstance.DataAdapter.GetMethodStorageName()) == true)
								{
									if (methFile.ConfigXMLAvailable == true && string.IsNullOrEmpty(methFile.ConfigXML) == false)
									{
										module.ModuleAdapterInstance.Handle_OnDataChanged(new RCAEventInfo(),
											ERapidControlDataType.ConfigXml, methFile.ConfigXML,
											EDataTypeChangeReason.EditedByUser, null);
									}
								}
							}
						}
						else if (configPath.EndsWith("MethodMetaData.xml"))//legacy unified
						{
							if (!System.IO.File.Exists(configPath))
							{
								// throw exception if adapter path is not available
								throw new System.IO.FileNotFoundException("Command RCLoadInstrumentConfiguration Failed. Invalid Path: " + configPath);
							}

							// The metadata file path is split into its folder and file name, the
							// two arguments that LoadMethodFromMetaFile takes.
							string fileName = System.IO.Path.GetFileName(configPath);
							string methodPath = System.IO.Path.GetDirectoryName(configPath);
							
							List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();

							// we need to sort the ModuleList according to the StorageNames,
							// as otherwise the MSD METHODMETADATA.XML corrupts the GC METHODMETADATA.XML on load method
							List<string> sortList = new List<string>();
							// Distinct storage names are sorted and then reversed, so the loading
							// runs in descending order: names B, A, B give the order B then A.
							// Every module with a given name is handled before the next name
							// starts.
							foreach (ModuleInfo module in moduleList)
							{
								string storageName = module.ModuleAdapterInstance.DataAdapter.GetMethodStorageName();
								if (sortList.Contains(storageName) == false)
								{
									sortList.Add(storageName);
								}
							}
							sortList.Sort();
							sortList.Reverse();

							foreach (string storageName in sortList)
							{
								foreach (ModuleInfo module in moduleList)
								{
									// Modules are matched to the current name with an exact,
									// case-sensitive comparison.
									if (storageName == module.ModuleAdapterInstance.DataAdapter.GetMethodStorageName())
									{
										// Needs to be loaded only if storage name is found in MethodMetaData.xml
										// otherwise the last load will "win"
										MethodFile methFileUnified = new MethodFile();
										// The same metadata file is loaded afresh for each module,
										// and each module applies the config XML that this load
										// yields.
										if (methFileUnified.LoadMethodFromMetaFile(methodPath, fileName) == true)
										{
											if (methFileUnified.ConfigXMLAvailable == true && string.IsNullOrEmpty(methFileUnified.ConfigXML) == false)
											{
												module.ModuleAdapterInstance.Handle_OnDataChanged(new RCAEventInfo(),
													ERapidControlDataType.ConfigXml, methFileUnified.ConfigXML,
													EDataTypeChangeReason.EditedByUser, null);
											}
										}
									}
								}
							}
						}
					}
						break;		

					case "RCGetNumberOfAuxTraces":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// A module without a data adapter or without aux traces gives 0.0 instead
						// of an error.
						if (module.ModuleAdapterInstance.DataAdapter != null && module.ModuleAdapterInstance.DataAdapter.AuxTraces != null)
						{
							cmdResult = (double)module.ModuleAdapterInstance.DataAdapter.AuxTraces.Length;
						}
						else
						{
							cmdResult = 0.0;
						}
					}
						break;

					case "RCSetCollectAuxTrace":
					{
						// name of device
						string deviceID=(string)evarg.cmdParamList[0].Value;
						double valTraceIndex=(double)evarg.cmdParamList[1].Value;
						// Convert.ToInt32 rounds half to even, so 2.5 selects trace 2 and 3.5
						// trace 4. Convert.ToBoolean is true for any nonzero value.
						int traceIndex = Convert.ToInt32(valTraceIndex);
						double valCollect=(double)evarg.cmdParamList[2].Value;
						bool collect = Convert.ToBoolean(valCollect); 

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						if (module.ModuleAdapterInstance.DataAdapter != null && module.ModuleAdapterInstance.DataAdapter.AuxTraces != null)
						{
							// -1 sets every non-null trace. Any other index addresses one entry,
							// and an index outside the array throws and is reported as -1.
							if (traceIndex == -1)
							{
								foreach(AuxTrace trace in module.ModuleAdapterInstance.DataAdapter.AuxTraces)
								{
									if(trace != null)
									{
										trace.StoreAuxTrace = collect;
									}
								}
							}
							else
							{
								module.ModuleAdapterInstance.DataAdapter.AuxTraces[traceIndex].StoreAuxTrace = collect;
							}
							// The method is marked dirty after the flags change; a module without
							// aux traces skips this as well.
							AppContext.getInstance().Method.SetMethodDirty();
						}
					}
						break;

					case "RCSendDevice$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string cmd=(string)evarg.cmdParamList[1].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// The device's reply string is returned to the caller as it is.
						cmdResult = module.ModuleAdapterInstance.SendDeviceCommand(cmd);
					}
						break;
						
					case "RCRegisterCallback":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string command=(string)evarg.cmdParamList[1].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						module.ModuleAdapterInstance.RegisterCallback(command);
					}
						break;

					case "RCUploadMethod":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						// An empty DeviceID uploads from every module whose controller is
						// available. A named device is uploaded directly, without that
						// availability test.
						if (deviceID != string.Empty)
						{
							// device exists?
							ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
							if (module == null)
							{
								throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
							}
							module.ModuleAdapterInstance.ControlAdapter.UploadWholeMethod();
						}
						else
						{
							List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
							foreach (ModuleInfo module in moduleList)
							{
								if (module.ModuleAdapterInstance.ControlAdapterAvailable)
								{
									module.ModuleAdapterInstance.ControlAdapter.UploadWholeMethod();
								}
							}
						}
					}
						break;

					case "RCGetControllerInfo$":
					{
						// Available Since 7.3 SP3 10, 8.1 GCIDinterfaceLibray 10.1.0.0 InterfaceNumber4
						string deviceID=(string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						string returnString = string.Empty;
						// Builds key=value pairs joined by "; ", for example IsUnified=True;
						// IsUnifiedControlMaster=True; UnifiedDeviceNumber=1;
						// UnifiedControlIdentifier= and then the identifier. Without unified
						// control, or without an available controller, only the IsUnified pair is
						// present.
						returnString = "IsUnified="+module.IsUnifiedControlled().ToString();
						if(module.IsUnifiedControlled() && module.ModuleAdapterInstance.ControlAdapterAvailable)
						{
							returnString = returnString + "; IsUnifiedControlMaster="+module.ModuleAdapterInstance.ControlAdapter.IsUnifiedControlMaster().ToString();
							returnString = returnString + "; UnifiedDeviceNumber="+module.ModuleAdapterInstance.ControlAdapter.GetUnifiedDeviceNumber().ToString();
							returnString = returnString + "; UnifiedControlIdentifier="+module.GetUnifiedControlIdentifier();
						}
						
						cmdResult = returnString;
					}
						break;

					case "RCLoadMethodCheck":
					{
						// The result starts as success, and only a failing pre-validation lowers
						// it to 0.0.
						cmdResult = 1.0;
						
						string methodPath = string.Empty;

						// Validating the method is possible in offline method editing or online method activation. 
						// These conditions are determined by spreadsheet variables existence.
						// In order to ignore the "load method" before editing the method in GC/MS system, check one more time.
						if (!AppContext.getInstance().Instrument.VariableExists("ViewName$") || 
							 AppContext.getInstance().Instrument.ActiveView == EChemStationViews.eUndefinedView ||
							 !AppContext.getInstance().Instrument.VariableExists("_SEQUENCEON") ||
							 AppContext.getInstance().Instrument.SequenceRunning == true)
						{
							// Example on a GC instrument with base Meth.M and vendor name Vendor:
							// the path becomes Meth.M\Vendor\ and is passed to PreValidateMethod.
							// Unlike RCIsDeviceMethodAvailable, the vendor name is added here
							// without an ends-with test and without trimming.
							string basePath = (string)evarg.cmdParamList[0].Value;
							List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
							foreach (ModuleInfo module in moduleList)
							{
								// add module nls vendor name for GC Instrument
								methodPath = basePath;
								if (AppContext.getInstance().Instrument.IsGCInstrument())
								{
									// Each GC module appends its vendor name to the given
									// method path.
									methodPath = System.IO.Path.Combine(methodPath, module.RCModuleRegistration.NLSVendorName);
								}

								// A trailing backslash is added unless the path already ends in a
								// separator, so the adapter always receives a folder path.
								if (!(methodPath.EndsWith(@"\") || methodPath.EndsWith(Convert.ToString(System.IO.Path.DirectorySeparatorChar)) || methodPath.EndsWith(Convert.ToString(System.IO.Path.AltDirectorySeparatorChar))))
								{
									methodPath = methodPath + @"\";	
								}

								module.ModuleLogFile.LogLine("PreValidating Method: " + methodPath);
								if (!module.ModuleAdapterInstance.PreValidateMethod(methodPath))
								{
									module.ModuleLogFile.LogLine("PreValidating Method FAILED");
									cmdResult = 0.0;
									// This break ends the module loop, not the switch, so the
									// modules after the first failure are not pre-validated.
									break;
								}
							}
						}
					}
						break;

				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message );
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				CmdHandler.ThrowCmdError(evarg, -1 , unexpected.Message);
			}
			return cmdResult;
		}

		/// <summary>
		/// Analyzes module info commands.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdModuleInfo(CmdEventArgs evarg)
		{
			object cmdResult = null;
			try
			{
				switch(evarg.cmdName)
				{
						#region RCListDevices$
					case "RCListDevices$":
					{
						// Instance IDs are joined by |: modules A, B and C give A|B|C, and no
						// modules give an empty string.
						string retVal = string.Empty;

						List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
						foreach (ModuleInfo module in moduleList)
						{
							if (!string.IsNullOrEmpty(retVal))
							{
								retVal = retVal + "|";
							}
							retVal = retVal + module.ModuleInstanceID;
						}
													
						// finally evaluate values
						cmdResult = retVal;
					}
						break;
						#endregion
						
						#region RCGetDeviceProductWithOrdinal$
					case "RCGetDeviceProductWithOrdinal$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.ChemStationProductWithOrdinal.ProductWithOrdinal;
					}
						break;						
						#endregion
						
						#region RCGetGCIInstanceNumber
					case "RCGetGCIInstanceNumber":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = (double)module.GCIInstanceNumber;
					}
						break;						
						#endregion

						#region RCDeviceIDByNumber$
					case "RCDeviceIDByNumber$":
					{
						string retVal = string.Empty;

						// unify value
						int uiGCIInstanceNumber = (int)(double)evarg.cmdParamList[0].Value;
												
						// finally evaluate values
						ModuleInfo module = ModuleManager.GetInstance().FindGCIModule(uiGCIInstanceNumber);
						// A lookup by GCI instance number that finds nothing returns an empty
						// string instead of an error.
						if (module != null)
						{
							retVal = module.ModuleInstanceID;
						}
						cmdResult = retVal;
					}
						break;						
						#endregion
						
						#region RCDeviceIDByID$
					case "RCDeviceIDByID$":
					{
						string retVal = string.Empty;

						// convert to devices id
						string uiGCIModuleID = (string)evarg.cmdParamList[0].Value;
						
						// finally evaluate values
						ModuleInfo module = ModuleManager.GetInstance().FindGCIModule(uiGCIModuleID);
						if (module != null)
						{
							retVal = module.ModuleInstanceID;
						}
					
						cmdResult = retVal;
					}
						break;						
						#endregion

						#region RCGetDeviceProductID$
					case "RCGetDeviceProductID$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.ChemStationProductWithOrdinal.ProductID;
					}
						break;
						#endregion
						
						#region RCGetDeviceOrdinalNumber
					case "RCGetDeviceOrdinalNumber":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						// From here on, each lookup differs only in which property of the module,
						// of its registration or of its data adapter's ConfigModuleInfo it
						// returns; an unknown device always gives error -2.
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = (double)module.ChemStationProductWithOrdinal.OrdinalNumber;
					}
						break;
						#endregion
						
						#region RCGetDeviceModuleID$
					case "RCGetDeviceModuleID$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.ModuleID;						
					}
						break;
						#endregion
						
						#region RCGetDeviceModuleInstanceID$
					case "RCGetDeviceModuleInstanceID$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.ModuleInstanceID;						

					}
						break;
						#endregion
						
						#region RCGetDeviceModuleInstanceNumber
					case "RCGetDeviceModuleInstanceNumber":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = (double)module.ModuleInstanceNumber;						

					}
						break;						
						#endregion

						#region RCGetDeviceFullModuleName$
					case "RCGetDeviceFullModuleName$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.RCModuleRegistration.NLSFullModuleName;						
					}
						break;						
						#endregion
						
						#region RCGetDeviceModuleName$
					case "RCGetDeviceModuleName$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.RCModuleRegistration.NLSModuleName;						
					}
						break;						
						#endregion
						
						#region RCGetDeviceModuleToken$
					case "RCGetDeviceModuleToken$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.RCModuleRegistration.ModuleToken;						
					}
						break;						
						#endregion
						
						#region RCGetDeviceUniqueModuleID$
					case "RCGetDeviceUniqueModuleID$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.RCModuleRegistration.UniqueModuleID;						
					}
						break;						
						#endregion
						
						#region RCGetDeviceVendorName$
					case "RCGetDeviceVendorName$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}					
						
						// finally evaluate values
						cmdResult = module.RCModuleRegistration.NLSVendorName;						
					}
						break;						
						#endregion
						
						#region RCGetDeviceTabLabel$
					case "RCGetDeviceTabLabel$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.ConfigModuleInfo.ModuleDisplayName;						
					}
						break;						
						#endregion

						#region RCGetDeviceASTrayLabel$
					case "RCGetDeviceASTrayLabel$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.ASTrayLabel;						
					}
						break;						
						#endregion

						#region RCGetDeviceFirmwareRevision$
					case "RCGetDeviceFirmwareRevision$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}					
						
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.FirmwareRevision;						
					}
						break;						
						#endregion
						
						#region RCGetDeviceSerialNumber$
					case "RCGetDeviceSerialNumber$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
					
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.SerialNumber;						
					}
						break;						
						#endregion
						
						#region RCGetDeviceUniqueStorageName$
					case "RCGetDeviceUniqueStorageName$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.UniqueStorageName;						
					}
						break;						
						#endregion

					case "RCGetDriverOption$":
					{
						string deviceID= (string)evarg.cmdParamList[0].Value;
						string optionID= (string)evarg.cmdParamList[1].Value;
						
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						string optionValue = string.Empty;
						// Option names compare without regard to case. Boolean options come back
						// as the text True or False.
						if (string.Compare(optionID, "WantReportHeader", true) == 0)
						{
							// Customization and Reporting can both be absent from the
							// registration; when either is, WantReportHeader falls back to True.
							if (module.RCModuleRegistration.Customization != null && module.RCModuleRegistration.Customization.Reporting != null)
							{
								optionValue = module.RCModuleRegistration.Customization.Reporting.WantReportHeader.ToString();
							}
							else
							{
								optionValue = bool.TrueString;
							}
						}
						else if (string.Compare(optionID, "BarcodeReaderInstalled", true) == 0)
						{
							optionValue = module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.SampleIdentification.ToString();
						}
						else if (string.Compare(optionID, "MethodVolumeOptionEnabled", true) == 0)
						{
							optionValue = module.ModuleAdapterInstance.DataAdapter.IsMethodVolumeOptionEnabled().ToString();
						}
						else if (string.Compare(optionID, "TrayUIOptionEnabled", true) == 0)
						{
							optionValue = module.ModuleAdapterInstance.DataAdapter.IsTrayUIOptionEnabled().ToString();
						}
						cmdResult = optionValue;
					}
						break;		
				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message );
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				CmdHandler.ThrowCmdError(evarg, -1 , unexpected.Message);
			}
			return cmdResult;
		}

		/// <summary>
		/// Analyzes resource commands.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdResource(CmdEventArgs evarg)
		{
			object cmdResult = null;
			try
			{
				switch(evarg.cmdName)
				{
						#region RCGetResourceText$
					case "RCGetResourceText$":
					{
						// ResourceCPHelper does the work for every resource command; the cases
						// only read the parameters and resolve the module.
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string resourceID=(string)evarg.cmdParamList[2].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceText(dataSource,resourceID);
					}
						break;
						#endregion
						
						#region RCGetResourceVal
					case "RCGetResourceVal":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						string dataSource = (string)evarg.cmdParamList[1].Value;
						string resourceID = (string)evarg.cmdParamList[2].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);

						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceValue(dataSource, resourceID);
					}
						break;
						#endregion

						#region RCGetResourceCollection
					case "RCGetResourceCollection":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						string dataSource = (string)evarg.cmdParamList[1].Value;
						string resourceID = (string)evarg.cmdParamList[2].Value;
						string registerName = (string)evarg.cmdParamList[3].Value;

						
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);

						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = (double)module.ModuleAdapterInstance.ResourceCPHelper.GetResourceColl(dataSource, resourceID, registerName);
					}
						break;						
						#endregion
						
						#region RCSetResourceText
					case "RCSetResourceText":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string resourceID=(string)evarg.cmdParamList[2].Value;
						string val=(string)evarg.cmdParamList[3].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						module.ModuleAdapterInstance.ResourceCPHelper.SetResourceText(dataSource, resourceID,val);
					}
						break;						
						#endregion
						
						#region RCSetResourceVal
					case "RCSetResourceVal":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string resourceID=(string)evarg.cmdParamList[2].Value;
						double val=(double)evarg.cmdParamList[3].Value;
						string dataType=(string)evarg.cmdParamList[4].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						module.ModuleAdapterInstance.ResourceCPHelper.SetResourceValue(dataSource, resourceID,val, dataType);
					}
						break;						
						#endregion
						
						#region RCGetResourceType$
					case "RCGetResourceType$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string resourceID=(string)evarg.cmdParamList[2].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
					
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceType(dataSource, resourceID);
					}
						break;						
						#endregion
						
						#region RCSetResourceCollection
					case "RCSetResourceCollection":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string resourceID=(string)evarg.cmdParamList[2].Value;
						// The register comes from the Reg part of the register-object parameter
						// rather than from a text value.
						string registerName=evarg.cmdParamList[3].Reg;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						module.ModuleAdapterInstance.ResourceCPHelper.SetResourceColl(dataSource, resourceID, registerName);
					}
						break;						
						#endregion
						
						#region RCExecuteResourceAction
					case "RCExecuteResourceAction":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string resourceID=(string)evarg.cmdParamList[2].Value;
						
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						module.ModuleAdapterInstance.ResourceCPHelper.ExecuteResourceAction(dataSource, resourceID);
					}					
						break;
						#endregion
						
						#region RCGetResourceProviderText$
					case "RCGetResourceProviderText$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string resourceID=(string)evarg.cmdParamList[3].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceProviderText(dataSource,provider,resourceID);
					}
						break;
						#endregion
						
						#region RCGetResourceProviderVal
					case "RCGetResourceProviderVal":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string resourceID=(string)evarg.cmdParamList[3].Value;

						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceProviderValue(dataSource, provider, resourceID);
					}
						break;						
						#endregion

						#region RCGetResourceProviderCollection
					case "RCGetResourceProviderCollection":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						string dataSource = (string)evarg.cmdParamList[1].Value;
						string provider = (string)evarg.cmdParamList[2].Value;
						string resourceID = (string)evarg.cmdParamList[3].Value;
						string registerName = (string)evarg.cmdParamList[4].Value;

						
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);

						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						
						// finally evaluate values
						cmdResult = (double)module.ModuleAdapterInstance.ResourceCPHelper.GetResourceProviderColl(dataSource, provider, resourceID, registerName);
					}
						break;						
						#endregion

						#region RCSetResourceProviderText
					case "RCSetResourceProviderText":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string resourceID=(string)evarg.cmdParamList[3].Value;
						string val=(string)evarg.cmdParamList[4].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						module.ModuleAdapterInstance.ResourceCPHelper.SetResourceProviderText(dataSource, provider, resourceID,val);
					}
						break;						
						#endregion
						
						#region RCSetResourceProviderVal
					case "RCSetResourceProviderVal":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string resourceID=(string)evarg.cmdParamList[3].Value;
						double val=(double)evarg.cmdParamList[4].Value;
						string dataType=(string)evarg.cmdParamList[5].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						module.ModuleAdapterInstance.ResourceCPHelper.SetResourceProviderValue(dataSource, provider, resourceID, val,dataType);
					}
						break;						
						#endregion
						
						#region RCGetResourceProviderType$
					case "RCGetResourceProviderType$":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string resourceID=(string)evarg.cmdParamList[3].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
					
						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceProviderType(dataSource, provider, resourceID);
					}
						break;						
						#endregion
						
						#region RCSetResourceProviderCollection
					case "RCSetResourceProviderCollection":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string resourceID=(string)evarg.cmdParamList[3].Value;
						string registerName=evarg.cmdParamList[4].Reg;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						module.ModuleAdapterInstance.ResourceCPHelper.SetResourceProviderColl(dataSource, provider, resourceID, registerName);
					}
						break;						
						#endregion
						
						#region RCExecuteResourceProviderAction
					case "RCExecuteResourceProviderAction":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string resourceID=(string)evarg.cmdParamList[3].Value;
						
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						module.ModuleAdapterInstance.ResourceCPHelper.ExecuteResourceProviderAction(dataSource,provider,resourceID);
					}					
						break;
						#endregion
						
						#region RCGetResourceProviderContent
					case "RCGetResourceProviderContent":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string regParam=evarg.cmdParamList[3].Reg;  
						// Value of the register parameter is the object number; anything below 1,
						// such as 0 or -1, becomes 1. A nonzero Detailed becomes true.
						int repeatCount=(int)((double)evarg.cmdParamList[3].Value);
						int detailed=(int)((double)evarg.cmdParamList[4].Value);
						bool bDetailed = false;
						if ( detailed != 0)
						{
							bDetailed = true;
						}

						if (repeatCount < 1)
						{
							repeatCount = 1;
						}
						
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						module.ModuleAdapterInstance.ResourceCPHelper.GetResourceProviderContent(dataSource,provider,regParam,repeatCount, bDetailed);
					}
						break;						
						#endregion
						
						#region RCSetResourceProviderContent
					case "RCSetResourceProviderContent":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string regParam=evarg.cmdParamList[3].Reg;  
						int repeatCount=(int)((double)evarg.cmdParamList[3].Value);

						if (repeatCount < 1)
						{
							repeatCount = 1;
						}
						
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// finally evaluate values
						string notValidText = string.Empty;
						// A false return turns the helper's notValidText into an error with number
						// -1.
						if (!module.ModuleAdapterInstance.ResourceCPHelper.SetResourceProviderContent(dataSource,provider,regParam, repeatCount, out notValidText))
						{
							throw new RCCPException(UnexpectedExceptionErrNumber, notValidText);
						}
					}
						break;						
						#endregion
						
						#region RCSwitchResourceDescriptionsEvent
					case "RCSwitchResourceDescriptionsEvent":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						bool onOff=(bool)evarg.cmdParamList[3].Value;
						
						
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						// finally evaluate values

						bool state = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceDescriptionsEventState(dataSource, provider);

							// The previous state was read before the change, so the returned 1.0
							// or 0.0 is that earlier state. Example: with events on, a call with
							// off returns 1.0 and leaves the events off.
							if (onOff == true)
							{
								module.ModuleAdapterInstance.ResourceCPHelper.EnableResourceDescriptionsEvent(dataSource, provider);
							}
							else
							{
								module.ModuleAdapterInstance.ResourceCPHelper.DisableResourceDescriptionsEvent(dataSource, provider);
							}

						cmdResult = state?1.0:0.0;
					}					
						break;
						#endregion
						
						#region RCSwitchResourceValuesEvent
					case "RCSwitchResourceValuesEvent":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						bool onOff=(bool)evarg.cmdParamList[3].Value;
						
						
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						// Same pattern: read the previous state, then switch, then return the
						// earlier state.
						bool state = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceValuesEventState(dataSource, provider);

						if (onOff == true)
						{
							module.ModuleAdapterInstance.ResourceCPHelper.EnableResourceValuesEvent(dataSource, provider);
						}
						else
						{
							module.ModuleAdapterInstance.ResourceCPHelper.DisableResourceValuesEvent(dataSource, provider);
						}

						cmdResult = state?1.0:0.0;
					}					
						break;
						#endregion
						
						#region RCSwitchResourceValuesToRegister
					case "RCSwitchResourceValuesToRegister":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string register=evarg.cmdParamList[3].Reg;
						int repeatCount=(int)((double)evarg.cmdParamList[3].Value);

						if (repeatCount < 1)
						{
							repeatCount = 1;
						}


						int detailedTmp=(int)((double)evarg.cmdParamList[4].Value);
						bool detailed = false;
						if ( detailedTmp != 0)
						{
							detailed = true;
						}

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						// finally evaluate values
						
						bool state = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceValuesToRegisterState(dataSource, provider);

							// An empty register disables copying values into a register; a named
							// one enables it for the object number and detail level read above.
							if (!string.IsNullOrEmpty(register))
							{
								module.ModuleAdapterInstance.ResourceCPHelper.EnableResourceValuesToRegister(dataSource, provider, register, repeatCount, detailed);
							}
							else
							{
								module.ModuleAdapterInstance.ResourceCPHelper.DisableResourceValuesToRegister(dataSource, provider);
							}

						cmdResult = state?1.0:0.0;
					}					
						break;
						#endregion
						
						#region RCSwitchResourceValuesFromRegister
					case "RCSwitchResourceValuesFromRegister":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						string dataSource=(string)evarg.cmdParamList[1].Value;
						string provider=(string)evarg.cmdParamList[2].Value;
						string register=evarg.cmdParamList[3].Reg;
						int repeatCount=(int)((double)evarg.cmdParamList[3].Value);

						if (repeatCount < 1)
						{
							repeatCount = 1;
						}
						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}

						// finally evaluate values
						bool state = module.ModuleAdapterInstance.ResourceCPHelper.GetResourceValuesFromRegisterState(dataSource, provider);

						// An empty register disables reading values from a register; a named one
						// enables it for that object number.
						if (!string.IsNullOrEmpty(register))
						{
							module.ModuleAdapterInstance.ResourceCPHelper.EnableResourceValuesFromRegister(dataSource, provider, register, repeatCount);
						}
						else
						{
							module.ModuleAdapterInstance.ResourceCPHelper.DisableResourceValuesFromRegister(dataSource, provider);
						}

						cmdResult = state?1.0:0.0;
					}					
						break;
						#endregion
				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message );
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				CmdHandler.ThrowCmdError(evarg, -1 , unexpected.Message);
			}
			return cmdResult;
		}

		/// <summary>
		/// Analyzes commands of SampleExtensions.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdSampleExtension(CmdEventArgs evarg)
		{
			object cmdResult = null;
			try
			{
				switch(evarg.cmdName)
				{
						#region RCGetSampleExtensions$
					case "RCGetSampleExtensions$":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '" + deviceID + "' not found!");
						}

						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.GetSampleExtensionsId();
					}
						break;
						#endregion

						#region RCGetSampleExtensionsType$
					case "RCGetSampleExtensionsType$":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '" + deviceID + "' not found!");
						}

						// finally evaluate values
						cmdResult = module.ModuleAdapterInstance.GetSampleExtensionsType();
					}
						break;
						#endregion

						#region RCSetSampleExtensionValues
					case "RCSetCESampleExtensionValues":
					{
						// Indexes 1 to 12 must stay in step with the order of the numbers in
						// InstallSampleExtensionCommands; all of them are passed straight to the
						// module.
						string deviceID = (string)evarg.cmdParamList[0].Value;
						double User1 = (double)evarg.cmdParamList[1].Value;
						double User2 = (double)evarg.cmdParamList[2].Value;
						double User3 = (double)evarg.cmdParamList[3].Value;
						double User4 = (double)evarg.cmdParamList[4].Value;
						double User5 = (double)evarg.cmdParamList[5].Value;
						double User6 = (double)evarg.cmdParamList[6].Value;
						double User7 = (double)evarg.cmdParamList[7].Value;
						double User8 = (double)evarg.cmdParamList[8].Value;
						double User9 = (double)evarg.cmdParamList[9].Value;
						double User10 = (double)evarg.cmdParamList[10].Value;
						double Stoptime = (double)evarg.cmdParamList[11].Value;
						double Voltage = (double)evarg.cmdParamList[12].Value;

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '" + deviceID + "' not found!");
						}

						// finally evaluate values
						module.ModuleAdapterInstance.SetSampleExtensionValues(User1, User2, User3, User4, User5, User6, User7, User8, User9, User10, Stoptime, Voltage);
					}
						break;
						#endregion
				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message);
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				CmdHandler.ThrowCmdError(evarg, -1, unexpected.Message);
			}
			return cmdResult;
		}
		/// <summary>
		/// Analyzes ui commands.
		/// </summary>
		/// <param name="evarg">Event arguments.</param>
		/// <exception cref="Exception">Unexpected error occured.</exception>
		private object OnCmdUI(CmdEventArgs evarg)
		{
			object cmdResult = null;
			try
			{
				switch(evarg.cmdName)
				{
					case "RCConfigurationEditor":
					{
						// Returns 1 only when the editor closes with DialogResult.OK, and 0 for
						// any other result.
						DialogResult editorResult = UserInterfaceAdapter.ShowInstrumentConfigEditor(-1);
						cmdResult = (editorResult == DialogResult.OK) ? (double)1 : (double)0;
					}
						break;
					
					case "RCShowActuals":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						// OnOff comes from a CmdOnOffParam and arrives as a bool. An empty
						// DeviceID applies it to every module.
						bool onOff=(bool)evarg.cmdParamList[1].Value;

						if (deviceID == string.Empty)
						{
							List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
							foreach (ModuleInfo module in moduleList)
							{
								module.ModuleAdapterInstance.ShowActuals(onOff);
							}
						}
						else
						{
							// device exists?
							ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
							if (module == null)
							{
								throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
							}
					
							// finally evaluate values
							module.ModuleAdapterInstance.ShowActuals(onOff);
						}
					}					
						break;

					case "RCTrayAvailable":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;

						if (deviceID == string.Empty)
						{
							List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();

							// at least one must provide the tray, hence return my default value
							cmdResult = (double)0;
							// Every module is asked, and one module that provides a tray is enough
							// for the result 1.
							foreach (ModuleInfo module in moduleList)
							{
								if (module.ModuleAdapterInstance.IsTrayUIAvailable())
								{
									cmdResult = (double)1;
								}
							}
						}
						else
						{
							// device exists?
							ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
							if (module == null)
							{
								throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
							}
					
							// finally evaluate values
							cmdResult = module.ModuleAdapterInstance.IsTrayUIAvailable()?(double)1:(double)0;
						}
					}
						break;

					case "RCShowTray":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						double onOff=(double)evarg.cmdParamList[1].Value;
						
						UserInterfaceAdapter.EShowUIAction showUIAction = UserInterfaceAdapter.EShowUIAction.eHide;
						// The double is compared exactly: 0 hides, 1 shows, and anything else,
						// including the default -1 or 0.5, toggles.
						if (onOff == 0)
						{
							showUIAction = UserInterfaceAdapter.EShowUIAction.eHide;
						}
						else if (onOff == 1)
						{
							showUIAction = UserInterfaceAdapter.EShowUIAction.eShow;
						}
						else
						{
							showUIAction = UserInterfaceAdapter.EShowUIAction.eToggle;
						}

						try
						{
							// Errors from the tray view are logged only, so the command still
							// succeeds.
							UserInterfaceAdapter.ShowMultiTrayUI(showUIAction);
						}
						catch (Exception ex)
						{
							AppContext.getInstance().LogException(ex);
						}
					}
						break;

					case "RCEditMethod":
					{
						string deviceID = (string)evarg.cmdParamList[0].Value;
						double readOnly = (double)evarg.cmdParamList[1].Value;
						double showTabCombined = (double)evarg.cmdParamList[2].Value;
						string bookmark = (string)evarg.cmdParamList[3].Value;
						// An empty bookmark becomes null before it is handed to the editors.
						if (string.IsNullOrEmpty(bookmark))
						{
							bookmark = null;
						}

						// combined editor requested
						bool showTabCombinedEditor = false;
						if (showTabCombined != 0)
						{
							showTabCombinedEditor = true;
						}

						bool bReadOnly;
						// -1 follows the setup-edit permission, so without it the editor opens
						// read-only. 0 means editable and any other value read-only.
						if (readOnly == -1)
						{
							bReadOnly = (AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit) == false);
						}
						else if (readOnly == 0)
						{
							bReadOnly = false;
						}
						else
						{
							bReadOnly = true;
						}

						// No device opens the method editor for the whole instrument. With a
						// device, Combined picks the shared editor focused on that module or the
						// module's own modal editor.
						if (string.IsNullOrEmpty(deviceID))
						{
							UserInterfaceAdapter.ShowMethodEditor(bReadOnly, bookmark);
						}
						else
						{
							ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
							if (module == null)
							{
								throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
							}

							if (showTabCombinedEditor)
							{
								UserInterfaceAdapter.ShowMethodEditor(module, bReadOnly, bookmark);
							}
							else
							{
								module.ModuleAdapterInstance.ShowModalMethodEditor(bReadOnly, bookmark);
							}
						}
					}
						break;

					case "RCEditConfig":
					{
						string deviceID=(string)evarg.cmdParamList[0].Value;
						double readOnly=(double)evarg.cmdParamList[1].Value;
						string bookmark=(string)evarg.cmdParamList[2].Value;
						if (string.IsNullOrEmpty(bookmark))
						{
							bookmark = null;
						}

						bool bReadOnly;
						// The same -1 rule, but checked against the configuration-edit permission;
						// on GC instruments the operator access level forces read-only even when
						// the permission is granted.
						if (readOnly == -1)
						{
							bReadOnly = (AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentConfigurationEdit) == false);
							if (bReadOnly == false)
							{
								if (AppContext.getInstance().Instrument.IsGCInstrument())
								{
									bReadOnly = (AppContext.getInstance().Instrument.AccessLevel == InstrumentContext.EAccessLevel.eOperator);
								}
							}
						}
						else if (readOnly == 0)
						{
							bReadOnly = false;
						}
						else
						{
							bReadOnly = true;
						}

						// device exists?
						ModuleInfo module = ModuleManager.GetInstance().FindModule(deviceID);
						if (module == null)
						{
							throw new RCCPException(DeviceIDNotFound, "Device '"+ deviceID+ "' not found!");
						}
						// A module that registers a soft config UI with both an assembly and a
						// class opens its own editor. Otherwise the instrument config editor
						// opens, and bReadOnly and bookmark are not passed to it.
						if ((module.RCModuleRegistration.Interfaces.SoftConfigUI != null) &&
							(!string.IsNullOrEmpty(module.RCModuleRegistration.Interfaces.SoftConfigUI.Assembly)) &&
							(!string.IsNullOrEmpty(module.RCModuleRegistration.Interfaces.SoftConfigUI.Class)))
						{
							module.ModuleAdapterInstance.UserInterfaceAdapter.ShowModalConfigEditor(true, bReadOnly, bookmark);
						}
						else
						{
							UserInterfaceAdapter.ShowInstrumentConfigEditor(-1);
						}
					}
						break;

						#region RCBeginMethodLoadStartupOption
					case "RCBeginMethodLoadStartupOption":
					{
						string methodPath = (string)evarg.cmdParamList[0].Value;
						string methodFile = (string)evarg.cmdParamList[1].Value;
						// Creates the shared option handler that Handle and Complete later reach
						// through MethodOptionHandler.ActiveInstance.
						Common.MethodOptionHandler.CreateInstance(methodPath, methodFile);
					}
						break;
						#endregion

						#region RCHandleMethodLoadStartupOption
					case "RCHandleMethodLoadStartupOption":
					{
						// Without a prior Begin, or after Complete, there is no active instance
						// and the function returns null.
						if (Common.MethodOptionHandler.ActiveInstance != null)
						{
							Common.MethodOptionHandler.ActiveInstance.HandleMethodOption();
							// The selected option enum is converted to int and then to double for
							// the number result.
							cmdResult = (double)(int)Common.MethodOptionHandler.ActiveInstance.SelectedOption;
						}
					}
						break;
						#endregion

						#region RCCompleteMethodLoadStartupOption
					case "RCCompleteMethodLoadStartupOption":
					{
						Common.MethodOptionHandler.ReleaseInstance();
					}
						break;
						#endregion
				}
			}
			catch (RCCPException rcCPException)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(rcCPException);
				CmdHandler.ThrowCmdError(evarg, rcCPException.ErrorNumber, rcCPException.Message );
			}
			catch (System.Exception unexpected)
			{
				// report/rethrow exception
				AppContext.getInstance().LogException(unexpected);
				CmdHandler.ThrowCmdError(evarg, -1 , unexpected.Message);
			}
			return cmdResult;
		}
		#endregion

		#region Attributes...
		/// <summary>
		/// Lock object for creating the single instance; it is static and readonly, so every caller
		/// locks the same object.
		/// </summary>
		private static readonly object staticSyncObject = new object();
		/// <summary>
		/// Created on first access to Instance; nothing in this class sets it back to null.
		/// </summary>
		private static CPCommandHandler staticInstance;
		
		// indicates whether or not the commands are installed
		private bool m_bInstalled = false;

		// Full Sequence command handler for ChemProxy communication
		private CmdHandler m_cmdHandlerFullSequence = null;

		// Injection command handler for ChemProxy communication
		private CmdHandler m_cmdHandlerInj = null;

		// Misc command handler for ChemProxy communication
		private CmdHandler m_cmdHandlerMisc = null;

		// ModuleInfo command handler for ChemProxy communication
		private CmdHandler m_cmdHandlerModuleInfo = null;

		// Resource command handler for ChemProxy communication
		private CmdHandler m_cmdHandlerResource = null;

		// BGEdit command handler for ChemProxy communication
		private CmdHandler m_cmdHandlerBGEdit = null;

		// SampleExtension command handler for ChemProxy communication
		private CmdHandler m_cmdHandlerSampleExtension = null;

		// UI command handler for ChemProxy communication
		private CmdHandler m_cmdHandlerUI = null;

		// Debug command handler for ChemProxy communication
		private CmdHandler m_cmdHandlerDebug = null;

		//Fraction collector command handler
		private CmdHandler m_cmdHandlerFraccoll = null;

		// error numbers for "unexpected" error while getting an error number
		private const int DeviceIDNotFound = -2;
		/// <summary>
		/// Used when an adapter reports an operation as unsupported and when
		/// SetResourceProviderContent rejects the content; it is the same number given to
		/// exceptions that are not RCCPException.
		/// </summary>
		private const int UnexpectedExceptionErrNumber = -1;

		/// <summary>
		/// Values written to the RCReadBarcodeState variable: 1 while a background read runs, 2
		/// when RCReadBarcodeResult$ holds the barcode, and 3 when it holds an error message.
		/// </summary>
		private enum EAsyncReadBarcodeStates
		{
			eReading		= 1,
			eBarcodeAvailable	= 2,
			eError			=3
		}

		/// <summary>
		/// Work item for AsyncReadBarcode: the module to read, an optional location, and the names
		/// of the result variable and the state variable.
		/// </summary>
		private struct AsyncReadBarcodeArgs
		{
			public ModuleInfo Module;
			public string SampleLocation;
			public string AsyncResultCPVar;
			public string AsyncStateCPVar;
		}

		#endregion
	}
}
