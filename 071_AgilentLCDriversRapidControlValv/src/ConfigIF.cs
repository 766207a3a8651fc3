/*
 * A configuration interface for the valve module. It supplies storage options, key slots and an
 * auto-configuration resolver that turns the instrument's query replies into ValveConfig settings.
 * Every chromatogram, aux and monitor trace member forwards to ConfigIFTraceImpl. The
 * parameterless constructor uses module type G1157A, and LowFlowConfigIF differs only by passing
 * G1163A.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.RapidControl;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;


namespace Agilent.LCDrivers.RapidControl.Valve
{
	#region ConfigIF

	public class ConfigIF : LCConfigIFBase<ValveConfigBO>, IRCConfigIFChromTrace, IRCConfigIFAuxTrace, IRCConfigIFMonitorTrace
	{
		public ConfigIF() : base("G1157A")
		{
		}

		public ConfigIF(string moduleType) : base(moduleType)
		{
		}


		protected override IBOService BOService
		{
			get { return Services.Service; }
		}


		protected override void GetConfigOptions(IRCConfigOptions options)
		{
            // Fixed options: the storage name, the expected trace graph shown, and PDA, SEC and
            // sample identification switched off.
            options.UniqueStorageName                           = "AgilentValveDriver";
            options.HideExpectedTraceGraph                      = false;
            options.EnablePDA                                   = false;
            options.EnableSEC                                   = false;
            options.SampleIdentification                        = false;
		}

        protected override int[] GetKeySlots()
		{
			return new int[] {1200};
		}


        protected override IAutoConfigResolver GetAutoConfigResolver()
        {
            return new ValveAutoConfigResolver(this.ServiceProvider);
        }


     

        /// <summary>
        /// Extends the generic resolver for ValveConfig by reading valve details out of the main
        /// module's query replies.
        /// </summary>
        class ValveAutoConfigResolver : AutoConfigResolver<ValveConfig>
        {
            public ValveAutoConfigResolver(IServiceProvider serviceProvider)
                : base(serviceProvider, Agilent.LCDrivers.Valve.BusinessObjects.Services.Service)
            {
            }

            /// <summary>
            /// The base settings are applied first, then every query reply is scanned. Each reply
            /// is tested for VLVI:PRES, then VLVI:PRPS, then VLVI:ID, and only the first tag found
            /// in it is parsed. A later reply with the same tag overwrites the earlier value.
            /// </summary>
            protected override void SetAutoConfigSettings(AutoConfigResultType autoConfigResult, ValveConfig config)
            {
                base.SetAutoConfigSettings(autoConfigResult, config);

                int numberOfPorts = 0;
                int numberOfPositions = 0;
                double maxPressure = 0;
                string valveStatusID = "";
                bool isStatusIdReceived = false;
                // inspect all entries first
                if (autoConfigResult.MainModuleConfigResult.QueryResults != null)
                {
                    foreach (string queryResult in autoConfigResult.MainModuleConfigResult.QueryResults)
                    {
                        string search = "VLVI:PRES";
                        if (queryResult.Contains(search))
                        {
                            string value = queryResult.Substring(search.Length);
                            value = value.Trim();
                            maxPressure = Convert.ToDouble(value);
                        }
                        else
                        {
                            search = "VLVI:PRPS";
                            if (queryResult.Contains(search))
                            {
                                string value = queryResult.Substring(search.Length);
                                value = value.Trim();
                                // Expects comma-separated port and position counts. For example,
                                // "VLVI:PRPS 6,2" gives 6 ports and 2 positions. With fewer than
                                // two fields, both counts keep their earlier values, starting at
                                // 0.
                                string[] values = value.Split(new char[] { ',' });
                                if (values.Length > 1)
                                {
                                    numberOfPorts = Convert.ToInt32(values[0]);
                                    numberOfPositions = Convert.ToInt32(values[1]);
                                }
                            }
                            else
                            {
                                search = "VLVI:ID";
                                if (queryResult.Contains(search))
                                {
                                    string value = queryResult.Substring(search.Length);
                                    value = value.Trim();
                                    string[] values = value.Split(new char[] { ',' });
                                    // At least two fields are required, but only the first is
                                    // used, with its double quotes removed. For example, "ABC",1
                                    // yields ABC.
                                    if (values.Length > 1)
                                    {
                                        values[0] = values[0].Replace("\"", "");
                                        valveStatusID = values[0];
                                        isStatusIdReceived = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // If no VLVI:ID reply was parsed, the valve version and generic fields are left as
                // the base resolver set them.
                if (isStatusIdReceived)
                {
                    LCBaseBO.ValveVersionEnum valveVersion;
                    // get the valve version base on status id
                    if (LCValveDeviceHelper.GetKnownValveVersion(valveStatusID, out valveVersion))
                    {
                        config.ValveVersion = valveVersion;
                    }
                    else
                    {
                        // else require this details to identify the valve version
                        config.ValveVersion = LCBaseBO.ValveVersionEnum.G1170AWR;
                        config.GenericValve_MaxPressure = maxPressure;
                        config.GenericValve_NumPositions = numberOfPositions;
                        config.GenericValve_NumPorts = numberOfPorts;
                    }
                }
            }
        }


		#region IRCConfigIFChromTrace

		void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
		{
			// Delegates with no valve-specific logic; the other trace members below follow the
			// same pattern.
			ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
		}

		int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfChromTraces ();
		}


		#endregion


		#region IRCConfigIFAuxTrace

		void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
		{
			ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
		}

		int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces ();
		}
		
		#endregion


		#region IRCConfigIFMonitorTrace

		void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
		{
			ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
		}

		int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
		{
			return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces ();
		}


		#endregion
	}


	#endregion


	#region ConfigIFCustom

	public class LowFlowConfigIF : ConfigIF
	{
        public LowFlowConfigIF() : base("G1163A") { }
	}


	#endregion
}
