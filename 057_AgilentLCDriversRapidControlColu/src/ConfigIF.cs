 /*
  * Configures a column compartment driver for the RapidControl host by building on LCConfigIFBase
  * with a ColumnCompConfigBO. The class supplies the business-object service, the configuration
  * options and the key slots, and forwards every trace-interface query to ConfigIFTraceImpl.
  * Auto-configuration runs through the nested resolver, which GetAutoConfigResolver hands out and
  * which the host can also reach through the static MergeAutoConfigResults. The resolver reads
  * valve query replies and module option strings from an AutoConfigResultType and writes the
  * switching-valve settings into a ColumnCompConfig. Query replies take priority, and option
  * strings are consulted only when no known valve model was identified.
  */
 using System;
using System.Windows.Forms;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.RapidControl.DataInterfaces;
using  Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.DataHelper;
using STP0CrusaderConfigInterfaces = Agilent.RapidControl.ConfigInterfaces;
using STP0CrusaderDataInterfacesCommon = Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    public class ConfigIF : LCConfigIFBase<ColumnCompConfigBO>,
		STP0CrusaderConfigInterfaces.IRCConfigIFChromTrace,
		STP0CrusaderConfigInterfaces.IRCConfigIFAuxTrace,
		STP0CrusaderConfigInterfaces.IRCConfigIFMonitorTrace,
		STP0CrusaderConfigInterfaces.IRCConfigIFExpectedTrace,
		STP0CrusaderConfigInterfaces.IRCConfigIFBase,
		STP0CrusaderConfigInterfaces.IRCConfigIFBaseEvents,
		Agilent.RapidControl.IRCIFBase
    {
        /// <summary>
        /// Without a module type the driver uses G1316A; subclasses such as CompactLCConfigIF pass
        /// their own type through the string constructor instead.
        /// </summary>
        public ConfigIF()
			: this( IOColumnCompEnum.G1316A.ToString())
        {
        }

		public ConfigIF(string moduleType)
			: base(moduleType)
        {
        }

		/// <summary>
		/// The nested resolver's base constructor receives the same Services.Service, so this
		/// interface and auto-configuration share one business-object service.
		/// </summary>
		protected override IBOService BOService
		{
			get
			{
				return Services.Service;
			}
		}

		/// <summary>
		/// Each call builds a new resolver bound to this instance's ServiceProvider.
		/// </summary>
		protected override IAutoConfigResolver GetAutoConfigResolver()
		{
			return new ColumnCompAutoConfigResolver(this.ServiceProvider);
		}

		//Public static method called by host to merge the autoconfig results into the tapttool configBO
		public static void MergeAutoConfigResults(System.IServiceProvider serviceProvider, 
												  AutoConfigResultType autoConfigResult, 
												  ColumnCompConfigBO configBO)
		{
			// A fresh resolver is built on every call; the cast on the next line throws
			// InvalidCastException if configBO.Config is not a ColumnCompConfig.
			ColumnCompAutoConfigResolver resolver = new ColumnCompAutoConfigResolver(serviceProvider);
			resolver.MergeAutoConfigResults(autoConfigResult, (ColumnCompConfig)configBO.Config);
		}

#region IRCConfigIF methods

		protected override void GetConfigOptions(STP0CrusaderDataInterfacesCommon.IRCConfigOptions options)
		{
			// The storage name is a constant, so G1316A and G4283A instances report the same value
			// whatever module type was given to the constructor.
			options.UniqueStorageName = "AgilentColumnCompDriver";
			//default
			options.HideExpectedTraceGraph = false;
			options.EnablePDA = false;
			options.EnableSEC = false;
			options.SampleIdentification = false;

		}

		protected override int[] GetKeySlots()
		{
			// The device series selects a single key-slot value; any other series yields null
			// rather than an empty array.
			if(this.ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.AgilentOneSeries)
			{
				return new int[] { 1200 };
			}
			else if(this.ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.PICOSeries)
			{
				return new int[] { 108900 };
			}
			else
			{
				return null;
			}
		}

#endregion

		#region IRCConfigIFChromTrace

		/// <summary>
		/// Each explicit trace-interface member forwards its arguments unchanged to
		/// ConfigIFTraceImpl, so changes to trace reporting belong there.
		/// </summary>
		void STP0CrusaderConfigInterfaces.IRCConfigIFChromTrace.GetChromTraceInfo(Int32 traceNumber,
										out STP0CrusaderDataInterfacesCommon.IRCChromTraceInfo traceConfig)
		{
			ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
		}

		Int32 STP0CrusaderConfigInterfaces.IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
		}

		#endregion

		#region IRCConfigIFAuxTrace

		void STP0CrusaderConfigInterfaces.IRCConfigIFAuxTrace.GetAuxTraceInfo(Int32 traceNumber,
										out STP0CrusaderDataInterfacesCommon.IRCAuxTraceInfo traceConfig)
		{
			ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
		}

		Int32 STP0CrusaderConfigInterfaces.IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
		}

		#endregion

		#region IRCConfigIFMonitorTrace

		void STP0CrusaderConfigInterfaces.IRCConfigIFMonitorTrace.GetMonitorTraceInfo(Int32 traceNumber,
								out STP0CrusaderDataInterfacesCommon.IRCMonitorTraceInfo traceConfig)
		{
			ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
		}

		Int32 STP0CrusaderConfigInterfaces.IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
		}

		#endregion

		#region IRCConfigIFExpectedTrace

		void STP0CrusaderConfigInterfaces.IRCConfigIFExpectedTrace.GetExpectedTraceInfo(Int32 traceNumber,
							out STP0CrusaderDataInterfacesCommon.IRCExpectedTraceInfo traceConfig)
		{
			ConfigIFTraceImpl.GetExpectedTraceInfo(traceNumber, out traceConfig);
		}

		Int32 STP0CrusaderConfigInterfaces.IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
		}

		#endregion

		#region ColumnCompAutoConfigResolver

		private class ColumnCompAutoConfigResolver : AutoConfigResolver<ColumnCompConfig>
		{
			public ColumnCompAutoConfigResolver(System.IServiceProvider serviceProvider)
				: base(serviceProvider, Services.Service) { }

			/// <summary>
			/// Public wrapper that lets the static MergeAutoConfigResults reach the protected
			/// SetAutoConfigSettings.
			/// </summary>
			public void MergeAutoConfigResults(AutoConfigResultType autoConfigResult, ColumnCompConfig config)
			{
				SetAutoConfigSettings(autoConfigResult, config);
			}

			/// <summary>
			/// The base settings are applied first, then the valve fields are derived in two
			/// passes: query replies supply pressure, port and position counts and the model ID,
			/// and if no known model results, the module option strings fill in defaults.
			/// </summary>
			protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, ColumnCompConfig config)
			{
				base.SetAutoConfigSettings(autoConfigResult, config);

				// These stay zero or empty unless a matching reply is found; when a header appears
				// in several replies, the last one wins.
				int numPorts = 0;
				int numPositions = 0;
				int maxPressure = 0;
				string detectedValveModel = String.Empty;
				bool testModel = false;
				bool foundModel = false;

				if (autoConfigResult.MainModuleConfigResult.QueryResults != null)
				{
					foreach (string msg in autoConfigResult.MainModuleConfigResult.QueryResults)
					{
						const string VLVI_PRES_RESPONSEHEADER_TO_SEARCH = "VLVI:PRES";
						if (msg.Contains(VLVI_PRES_RESPONSEHEADER_TO_SEARCH))
						{
							// The header's length in characters is cut from the start of the
							// reply, so "VLVI:PRES 600" leaves " 600", which trims to 600.
							// Convert.ToInt32 throws FormatException on non-numeric text, and that
							// exception leaves this method.
							string temp = msg.Substring(VLVI_PRES_RESPONSEHEADER_TO_SEARCH.Length);
							temp = temp.Trim();
							maxPressure = Convert.ToInt32(temp);
						}
						else
						{
							const string VLVI_PRPS_RESPONSEHEADER_TO_SEARCH = "VLVI:PRPS";
							if (msg.Contains(VLVI_PRPS_RESPONSEHEADER_TO_SEARCH))
							{
								string temp = msg.Substring(VLVI_PRPS_RESPONSEHEADER_TO_SEARCH.Length);
								temp = temp.Trim();
								String[] results = temp.Split(',');
								// For "VLVI:PRPS 6,2" the remainder splits into "6" and "2",
								// giving 6 ports and 2 positions; a reply with fewer than two
								// fields leaves both at zero.
								if (results.Length > 1)
								{
									numPorts = Convert.ToInt32(results[0]);
									numPositions = Convert.ToInt32(results[1]);
								}
							}
							else
							{
								const string VLVI_ID_RESPONSEHEADER_TO_SEARCH = "VLVI:ID";
								if (msg.Contains(VLVI_ID_RESPONSEHEADER_TO_SEARCH))
								{
									string temp = msg.Substring(VLVI_ID_RESPONSEHEADER_TO_SEARCH.Length);
									temp = temp.Trim();
									String[] results = temp.Split(',');
									// Only the first field, with its quotes removed, is kept as
									// the model; a reply with a single field does not count as a
									// found model.
									if (results.Length > 1)
									{
										results[0] = results[0].Replace("\"", "");
										detectedValveModel = results[0];
										foundModel = true;
									}
								}
							}
						}
					}
				}

				// Cleared up front so a valve flag from an earlier configuration does not survive
				// when neither the ID nor any option identifies a valve.
				config.IsColumnSwitchingValveInstalled = false;

				if (foundModel)
				{
					ValveVersionEnum knownValveType;
					// testModel is true only when the helper recognizes the ID, and only in that
					// case are the queried values written here.
					testModel = LCValveDeviceHelper.GetKnownValveVersion(detectedValveModel, out knownValveType);

					if (testModel)
					{
						config.ColumnValveVersion = knownValveType;
						config.IsColumnSwitchingValveInstalled = true;
						config.GenericValve_MaxPressure = maxPressure;
						config.GenericValve_NumPositions = numPositions;
						config.GenericValve_NumPorts = numPorts;
					}
				}

				// Reached when no ID reply arrived or the reported ID was not recognized.
				if (!testModel)
				{
					if (autoConfigResult.MainModuleConfigResult.Options != null)
					{
						foreach (string msg in autoConfigResult.MainModuleConfigResult.Options)
						{
							// Unrecognized option strings are ignored; if several options match,
							// the later one overwrites the earlier settings.
							switch (msg)
							{
								case "CSV":
									config.IsColumnSwitchingValveInstalled = true;
									config.ColumnValveVersion = ValveVersionEnum.G1311A;
									config.GenericValve_NumPositions = 2;
									config.GenericValve_NumPorts = 6;
									config.GenericValve_MaxPressure = 600;
									break;
								case "10Port2Pos":// = H+CSV
									config.IsColumnSwitchingValveInstalled = true;
									config.ColumnValveVersion = ValveVersionEnum.G1311B;
									config.GenericValve_NumPositions = 2;
									config.GenericValve_NumPorts = 10;
									config.GenericValve_MaxPressure = 600;
									break;
								case "9Port8Pos":// = G+CSV
									config.IsColumnSwitchingValveInstalled = true;
									config.ColumnValveVersion = ValveVersionEnum.G1312A;
									config.GenericValve_NumPositions = 8;
									config.GenericValve_NumPorts = 9;
									config.GenericValve_MaxPressure = 600;
									break;
								// These mark a valve of unknown type but leave the generic port,
								// position and pressure fields as they were.
								case "UnknownCSV":
								case "Valve":
									config.IsColumnSwitchingValveInstalled = true;
									config.ColumnValveVersion = ValveVersionEnum.UnknownSwitchingValve;
									break;
								default:
									break;
							}
						}
					}

					// An unrecognized ID still replaces the option defaults with the queried
					// numbers, zeros included where a reply was missing; for example, option "CSV"
					// sets 6 ports, but a PRPS reply of "10,2" then yields 10.
					if (foundModel)
					{
						config.GenericValve_MaxPressure = maxPressure;
						config.GenericValve_NumPositions = numPositions;
						config.GenericValve_NumPorts = numPorts;
					}
				}
			}
		}
		#endregion
    }
}
