using System;
using System.Collections.Generic;
using Agilent.ChemStation.RapidControl.AdapterApi;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Instrument.Utils.Method;
using static Agilent.ChemStation.RapidControl.ObveTo.Injectors;
using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.RapidControl.DataHelper;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Encapsulates convenience methods when dealing with mutiple modules
    /// </summary>
    public class MultiModuleHelper
    {
        /// <summary>
        /// Queries all modules available to yield an aggregated config report
        /// </summary>
        /// <param name="moduleReports">An aggregated list of Module Reports</param>
        public static void GetEntireConfigReportXml(out IRcNetAdapterModuleReport[] moduleReports)
        {
            // Each module gets exactly one entry, in module list order, even when its report
            // fails.
            List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
            List<IRcNetAdapterModuleReport> aggregatedReports = new List<IRcNetAdapterModuleReport>(moduleList.Count);
            foreach (ModuleInfo module in moduleList)
            {
                RcNetAdapterModuleReportHelper moduleReport = new RcNetAdapterModuleReportHelper(module.ModuleInstanceID);
                try
                {
                    string singleReport = null;
                    // When the call returns false, Report keeps whatever value the helper was
                    // created with.
                    if ( module.ModuleAdapterInstance.DataAdapter.GetConfigReportXml(out singleReport) == true )
                    { 
                        moduleReport.Report = singleReport;
                    }
                }
                catch (Exception)
                {
                    // An exception from one module is swallowed, so the other modules still
                    // report. Report is set to null for the failing module.
                    moduleReport.Report = null;
                }
                finally
                {
                    // The add is in finally so that the result keeps one entry per module.
                    aggregatedReports.Add(moduleReport);
                }
            }

            moduleReports = aggregatedReports.ToArray();
        }

        /// <summary>
        /// Queries all modules available to yield an aggregated method report
        /// </summary>
        /// <param name="moduleReports">An aggregated list of Module Reports</param>
        public static void GetEntireMethodReportXml(out IRcNetAdapterModuleReport[] moduleReports)
        {
            List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
            List<IRcNetAdapterModuleReport> aggregatedReports = new List<IRcNetAdapterModuleReport>(moduleList.Count);
            foreach (ModuleInfo module in moduleList)
            {
                RcNetAdapterModuleReportHelper moduleReport = new RcNetAdapterModuleReportHelper(module.ModuleInstanceID);
                try
                {
                    string singleReport = null;
                    if( module.ModuleAdapterInstance.DataAdapter.GetMethodReportXml( out singleReport ) == true )
                    { 
                        moduleReport.Report = singleReport;
                    }

                    // This assignment runs whatever the call returned, so a false result still
                    // stores the out value.
                    moduleReport.Report = singleReport;
                }
                catch (Exception)
                {
                    moduleReport.Report = null;
                }
                finally
                {
                    aggregatedReports.Add(moduleReport);
                }
            }

            moduleReports = aggregatedReports.ToArray();
        }

        /// <summary>
        /// Queries all modules, having their pre-treatment functionality enabled, 
        /// to yield an aggregated pre-treatment report
        /// </summary>
        /// <param name="moduleReports">An aggregated list of Module Reports</param>
        public static void GetEntirePretreatReportXml(out IRcNetAdapterModuleReport[] moduleReports)
        {
            List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
            List<IRcNetAdapterModuleReport> aggregatedReports = new List<IRcNetAdapterModuleReport>(moduleList.Count);
            foreach (ModuleInfo module in moduleList)
            {
                // Modules without pretreatment support, or with it switched off, get no entry at
                // all, so the result can be shorter than the module list.
                if ( true == module.ModuleAdapterInstance.DataAdapter.PretreatSupported
                  && true == module.ModuleAdapterInstance.DataAdapter.PretreatEnabled )
                { 
                    RcNetAdapterModuleReportHelper moduleReport = new RcNetAdapterModuleReportHelper(module.ModuleInstanceID);
                    try
                    {
                        string singleReport = null;
                        if( module.ModuleAdapterInstance.DataAdapter.GetPretreatReportXml( out singleReport ) == true )
                        { 
                            moduleReport.Report = singleReport;
                        }
                    }
                    catch (Exception)
                    {
                        moduleReport.Report = null;
                    }
                    finally
                    {
                        aggregatedReports.Add(moduleReport);
                    }
                }
            }

            moduleReports = aggregatedReports.ToArray();
        }

        /// <summary>
        /// Reads source and channel, if source is blank or "Active$" then the active RCE injector
        /// is read
        /// </summary>
        /// <param name="source">String to describe the source: Method File Name, InjId string or Active$ of nothing</param>
        /// <param name="channel">Agilent injector channel A or B</param>
        public static InjID GetInjID(string source, EMethodInjectorChannel channel)
        {
            InjID injId = new InjID();
            // An existing directory is treated as a method path. Otherwise, only an empty source
            // or "Active$" (compared ignoring case) is handled. Any other value returns an InjID
            // whose ToString gives an empty string.
            if ( System.IO.Directory.Exists( source ) ) // it's a method
            {
                EMethodInjectorChannel injChannel;
                string injectorName;

                // The channel read from the method is not used; the channel argument chooses the
                // injector.
                bool success = GetMethodInjectorInfo( source, out injChannel, out injectorName );
                if ( !success )
                {
                    return injId;
                }

                InjectorChannels injectorChannels;
                ModuleInfo moduleOwner;
                IRCInjectLocationType injectorType;
                success = MultiModuleHelper.FindInjectorByName(injectorName, out moduleOwner, out injectorType, out injectorChannels);
                if ( !success )
                {
                    return injId;
                }

                // When the injector has no description for this channel, the InjID stays empty.
                IRCInjectorDescription rcInjectorDescription = injectorChannels.GetInjector( channel );
                if ( null != rcInjectorDescription )
                {
                    injId.InjLocationID = injectorChannels.GetInjector( channel ).ID;
                    injId.InjSourceID = injectorType.LocationID;
                    injId.ModuleID = moduleOwner.ModuleInstanceID;
                }
            }
            else if ( string.IsNullOrEmpty( source )
              || ( string.Compare( "Active$", source, true ) == 0 ) )
            {
                InjectorChannels channels;
                ModuleInfo moduleOwner;
                IRCInjectLocationType injectorType;
                // Only the first module reporting an active internal injector is used.
                bool success = FindActiveRCInjector(out moduleOwner, out injectorType, out channels);
                if ( !success )
                {
                    return injId;
                }

                IRCInjectorDescription rcInjectorDescription = channels.GetInjector( channel );
                if ( null != rcInjectorDescription )
                {
                    injId.InjLocationID = channels.GetInjector( channel ).ID;
                    injId.InjSourceID = injectorType.LocationID;
                    injId.ModuleID = moduleOwner.ModuleInstanceID;
                }
            }

            return injId;
        }

        /// <summary>
        /// Called when checking if an RC injector channel is currently active must 
        /// be called before getting RC injector data
        /// </summary>
        /// <returns>true if RC injector is active, false otherwise</returns>
        public static bool IsRcInjectorActive()
        {
            ModuleInfo moduleOwner;
            IRCInjectLocationType injectorType;
            InjectorChannels channels;

            return MultiModuleHelper.FindActiveRCInjector(out moduleOwner, out injectorType, out channels);
        }

        /// <summary>
        /// Get the Injector Id of the active RC injector
        /// </summary>
        /// <param name="injectorChannel">A or B</param>
        /// <returns>InjId</returns>
        public static InjID GetActiveRcInjectorId( EMethodInjectorChannel injectorChannel )
        {
            // An empty source makes GetInjID look for the active injector.
            return MultiModuleHelper.GetInjID( String.Empty, injectorChannel );
        }

        /// <summary>
        /// Finds the RC Injector seeking over all RC modules instances currently active
        /// </summary>
        /// <param name="moduleOwner">identifies the module that owns the injector returned</param>
        /// <param name="injector">the injector</param>
        /// <param name="injectorChannels">the manual and pal channels</param>
        internal static bool FindActiveRCInjector(out ModuleInfo moduleOwner, out IRCInjectLocationType injector, out InjectorChannels injectorChannels)
        {
            injectorChannels = null;
            moduleOwner = null;
            injector = null;

            List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();

            foreach (ModuleInfo module in moduleList)
            {
                // Modules are checked in list order and the first one with an active injector
                // wins. The out values stay null when none is found.
                if (module.ModuleAdapterInstance.DataAdapter.Injectors.IsInternalInjectorActive() == true)
                {
                    injector = module.ModuleAdapterInstance.DataAdapter.Injectors.GetActiveInjectLocationType();
                    injectorChannels = module.ModuleAdapterInstance.DataAdapter.Injectors.GetInjectorChannels(injector);
                    moduleOwner = module;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Given an injector name, finds the module that owns the injector and the injector itself
        /// </summary>
        /// <param name="injectorName">the name of the injector</param>
        /// <param name="moduleOwner">identifies the module that owns the injector returned</param>
        /// <param name="injector">The injector</param>
        /// <param name="injectorChannels">The channels for the injector</param>
        internal static bool FindInjectorByName(string injectorName, out ModuleInfo moduleOwner, out IRCInjectLocationType injector, out InjectorChannels injectorChannels)
        {
            injectorChannels = null;
            moduleOwner = null;
            injector = null;

            if (String.IsNullOrEmpty(injectorName))
            {
                return false;
            }

            List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();

            foreach (ModuleInfo module in moduleList)
            {
                // Names are compared ignoring case. The first match across all modules wins, and
                // its channels are looked up by the same index i.
                for (int i = 0; i < module.ModuleAdapterInstance.DataAdapter.Injectors.SupportedInjectors.InjectorLocationCount; i++)
                {
                    if (string.Compare(module.ModuleAdapterInstance.DataAdapter.Injectors.SupportedInjectors[i].Name, injectorName, true) == 0)
                    {
                        injector = module.ModuleAdapterInstance.DataAdapter.Injectors.SupportedInjectors[i];
                        injectorChannels = module.ModuleAdapterInstance.DataAdapter.Injectors.GetInjectorChannels(i);
                        moduleOwner = module;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Populates an injector channel (A or B) from a .m folder (method)
        /// </summary>
        /// <param name="method">folder name incl. .m</param>
        /// <param name="injectorChannel">A or B</param>
        /// <param name="injectorName">the injector name</param>
        internal static bool GetMethodInjectorInfo( string method, out EMethodInjectorChannel injectorChannel, out string injectorName )
        {
            // The path is resolved before the file check, so a relative or short method name can
            // also be used.
            method = MethodDirectory.ResolveMethodPath(method);

            // On failure the out values are the enum default and an empty string.
            injectorChannel = default(EMethodInjectorChannel);
            injectorName = string.Empty;

            InjectorMethodFile injectorMethodFile = new InjectorMethodFile(method);
            if (injectorMethodFile.Exists)
            {
                injectorChannel = injectorMethodFile.MethodInjector;
                injectorName = injectorMethodFile.InjectionSource;
                return true;
            }

            return false;
        }
    }
}
