/*
 * Works out RapidControl file and directory locations from ChemStation installation info. Driver
 * and registration lookups use the core path, and instrument config lookups use each instrument's
 * own path. One ChemStationIni and one registration helper are created lazily, each behind its own
 * lock with a second null check, then shared by later calls.
 */
using System;
using System.Reflection;
using Agilent.ChemStation.RapidControl.Registration;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;


namespace Agilent.ChemStation.RapidControl.Common
{
	public class RCNetEnvironment
	{
		/// <summary>
		/// Joined onto the per-instrument directory by GetRCNetInstrumentConfigFilePath; for
		/// example, instrument 1 gives its InstrumentPath plus this name.
		/// </summary>
		public const string cRCNetInstrumentConfigFile = "RapidControl.InstrumentConfig.xml";
		public const string cRCNetModuleRegistrationFile = "RapidControl.ModuleRegistration.xml";

		private static readonly object m_RegistrationHelperInstanceSync = new object();
		/// <summary>
		/// Loaded on the first GetRCNetModuleRegistration call and returned unchanged on every
		/// later call.
		/// </summary>
		private static RCNetRegistrationHelper m_RegistrationHelperInstance;

		private static readonly object staticLock = new object();
		private static IApplicationInfo staticApplicationInfo;

		public static string GetRCNetDriverPath()
		{
			return GetApplicationInfo().CorePath;
		}

		public static string GetRCNetInstrumentConfigFilePath(int nInstrumentNumber)
		{
			string rcnetInstrumentConfigDir = GetRCNetModuleConfigurationPath(nInstrumentNumber);
			return Path.Combine(rcnetInstrumentConfigDir, cRCNetInstrumentConfigFile);
		}

		public static string GetRCNetModuleConfigurationPath(int nInstrumentNumber)
		{
			IInstrumentInfo rcnetInstrumentConfigDirInfo;
			// The instrument number selects an entry, whose InstrumentPath is returned through the
			// out parameter.
			GetApplicationInfo().GetInstrument(nInstrumentNumber, out rcnetInstrumentConfigDirInfo);
			return rcnetInstrumentConfigDirInfo.InstrumentPath;
		}

		public static RCNetRegistrationHelper GetRCNetModuleRegistration()
		{
			if (m_RegistrationHelperInstance == null)
			{
				lock (m_RegistrationHelperInstanceSync)
				{
					// Checked again inside the lock so a thread that waited does not load the
					// registration a second time.
					if (m_RegistrationHelperInstance == null)
					{
						string[] errorMessages;
						m_RegistrationHelperInstance = RCNetRegistrationHelper.LoadRCNetRegistrationFromDirectory(
							GetRCNetModuleRegistrationDirectory(),
							out errorMessages);
						// Load errors are only traced, so the helper is cached and returned even
						// when some registrations failed.
						foreach (string error in errorMessages)
						{
							Trace.TraceError("Error loading RC .Net Module Registration:\r\n\r\n" + error);
						}
					}
				}
			}
			return m_RegistrationHelperInstance;
		}

		/// <summary>
		/// Lazy instantiation of <see cref="IApplicationInfo"/>
		/// </summary>
		private static IApplicationInfo GetApplicationInfo()
		{
			// Instantiate ChemStationIni lazily
			if (staticApplicationInfo == null)
			{
				lock (staticLock)
				{
					if (staticApplicationInfo == null)
					{
						staticApplicationInfo = new ChemStationIni();
					}
				}
			}
			return staticApplicationInfo;
		}

		private static string GetRCNetModuleRegistrationDirectory()
		{
			// Registration files are read from the driver core path.
			return GetRCNetDriverPath();
		}
	}
}
