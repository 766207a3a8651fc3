using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Diagnostics;


using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.Diagnostics;


using Agilent.ChemStation.RapidControl.Registration;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.SampleExtensionInterfaces;
using Agilent.RapidControl.Types;

using Str = Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Adapter for a single rapid control module (HP classic plugin dll)
    /// </summary>
    internal partial class SingleModuleAdapter : IDisposable
    {
        #region Methode Loading and Saving
        /// <summary>
        /// Load method from a file into the contol
        /// </summary>
        /// <param name="strMethodPath">File name of the method</param>
        /// <exception cref="RapidControlAdapterException">Exception if method file failed to load</exception>
        public void LoadMethod(string strMethodPath)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::LoadMethod"))
            {
                // If loading fails, the default method replaces whatever is in the data adapter.
                // The user is told, and the method is marked dirty only when the requested file
                // was not itself the default method.
                if (!m_DataAdapter.LoadMethodFromFile(strMethodPath))
                {
                    //failed to load
                    m_DataAdapter.LoadDefaultMethod();

                    // When the default method itself fails to load, no message is shown and the
                    // method is not marked dirty.
                    if (!AppContext.getInstance().IsDefaultMethod(strMethodPath))
                    {
                        // A running sequence cannot wait for a message box, so the failure is
                        // written to the error log instead.
                        if (!AppContext.getInstance().Instrument.SequenceRunning)
                        {
                            AppContext.ShowInfoMessage(
                                String.Format(Str.STR_NEW_MODULE_DEFAULT_METHOD_FMT, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName),
                                string.Format(Str.STR_LOAD_DEFAULTS_FMT, m_ModuleInfo.ConfigModuleInfo.ModuleID, AppContext.getInstance().Method.MethodFile));
                        }
                        else
                        {
                            m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.RCM_DEFAULT_METHOD_LOADED_BECAUSE_LOAD_FAILED,
                                String.Format(Str.STR_NEW_MODULE_DEFAULT_METHOD_FMT, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
                        }
                        //mark method as dirty
                        SetMethodDirty(true);
                    }
                }
            }
        }

        /// <summary>
        /// Save method to file
        /// </summary>
        /// <param name="strMethodPath">File name of the method</param>
        /// <exception cref="RapidControlAdapterException">Exception if method file failed to save</exception>
        public void SaveMethod(string strMethodPath)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::SaveMethod"))
            {
                m_DataAdapter.SaveMethodToFile(strMethodPath);
            }
        }

        #endregion
        #region User interface related methods
        /// <summary>
        /// Show the method editor as a modal dialog box.
        /// </summary>
        /// <param name="bReadOnly">True, if the method editor is readonly</param>
        /// <param name="xmlBookmark">Bookmark in the help manual to be used when starting HelpViewer</param>
        public void ShowModalMethodEditor(bool bReadOnly, string xmlBookmark)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::ShowModalMethodEditor"))
            {
                m_UserInterfaceAdapter.ShowModalMethodEditor(bReadOnly, xmlBookmark);
            }
        } 

        /// <summary>
        /// Show the method editor as a modal dialog box.
        /// </summary>
        /// <param name="bReadOnly">True, if the method editor is readonly</param>
        public void ShowModalMethodEditor(bool bReadOnly)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::ShowModalMethodEditor"))
            {
                m_UserInterfaceAdapter.ShowModalMethodEditor(bReadOnly, null);
            }
        }

        /// <summary>
        /// Calculate the number of columns the text will show up onscreen.
        /// </summary>
        /// <param name="text">The the text block to calculate.</param>
        /// <returns>The number of columns</returns>
        protected static int CalculateWidth(string text)
        {
            // Width is counted in screen columns, not characters. Each character in the listed
            // East Asian ranges counts as two columns and every other character counts as one.
            // Example: "AB" gives 2, and two CJK ideographs give 4. Null or empty text gives 0.
            int width = 0;
            if (String.IsNullOrEmpty(text))
                return 0;

            foreach (char t in text)
            {
                // Only single UTF-16 code units are checked, so each half of a surrogate pair
                // counts as one column.
                if ((t >= 0x1100 && t <= 0x115F) ||    //Hangul Jamo
                    (t >= 0x2F00 && t <= 0x33FF) ||    //Kangxi Radicals to CJK Compatibility
                    (t >= 0x4E00 && t <= 0x9FC3) ||    //CJK Ideographs
                    (t >= 0xA000 && t <= 0xA466) ||    //Yi Syllables
                    (t >= 0xF900 && t <= 0xFAD9))      //CJK Compatibility Ideographs
                    width += 2; //two columns
                else
                    width += 1; //one column
            }
            return width;
        }

        /// <summary>
        /// Get the method report in form of a multiline string
        /// </summary>
        /// <param name="reportLines">Method report (each line is one entry in the return string array)</param>
        public void GetMethodReport(out StringList reportLines)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::GetMethodReport"))
            {
                // The output list is always created, even when no section adds lines, so callers
                // never receive null.
                reportLines = new StringList();
                //first add method report
                string strMethodReport;
                if (m_DataAdapter.GetMethodReport(out strMethodReport))
                {
                    //convert the the string into lines and add it to the return list
                    string[] strMethodReportLines = ConvertMultiLineString(strMethodReport);
                    // Two blank lines separate each report section. They are added only when the
                    // section produced any lines.
                    if (strMethodReportLines != null && strMethodReportLines.Length > 0)
                    {
                        reportLines.AddRange(strMethodReportLines);
                        reportLines.Add(string.Empty);
                        reportLines.Add(string.Empty);
                    }
                }

                //pretreatment
                string strPretreatmentReport;
                // The pretreatment section is printed only if pretreatment is supported and
                // enabled, and its report was actually obtained. The && chain short-circuits, so
                // GetPretreatReport is not called otherwise.
                if (m_DataAdapter.PretreatSupported && m_DataAdapter.PretreatEnabled && m_DataAdapter.GetPretreatReport(out strPretreatmentReport))
                {
                    string[] strPretreatReportLines = ConvertMultiLineString(strPretreatmentReport);
                    if (strPretreatReportLines != null && strPretreatReportLines.Length > 0)
                    {
                        reportLines.AddRange(strPretreatReportLines);
                        //safe avoidance
                        if (m_DataAdapter.PretreatAvoidanceEnabled)
                        {
                            reportLines.Add(string.Empty);
                            // The avoidance note uses different wording for GC and LC instruments.
                            if (AppContext.getInstance().Instrument.IsGCInstrument())
                                reportLines.Add(Str.STR_REPORT_AVOIDPRETREATMENT_GC);
                            else
                                reportLines.Add(Str.STR_REPORT_AVOIDPRETREATMENT_LC);
                        }

                        reportLines.Add(string.Empty);
                        reportLines.Add(string.Empty);
                    }
                }

                //add store aux trace report
                if (m_DataAdapter.AuxTraces != null && m_DataAdapter.AuxTraces.Length > 0)
                {
                    reportLines.Add(Str.STR_METHOD_PRINTOUT_STORE_INSTRUMENT_CURVES);
                    string strYes = Str.STR_METHOD_PRINTOUT_YES;
                    // The "yes" and "no" texts are left-padded to at least 10 columns, so the
                    // value column is right-aligned whatever the translated text is. Example:
                    // "Yes" (3 columns) gets 7 leading spaces. Text that is already 10 columns or
                    // wider is left as it is.
                    while (CalculateWidth(strYes) < 10)
                    {
                        strYes = " " + strYes;
                    }                  
                    string strNo = Str.STR_METHOD_PRINTOUT_NO;
                    while (CalculateWidth(strNo) < 10)
                    {
                        strNo = " " + strNo;
                    }
                    foreach (AuxTrace strace in m_DataAdapter.AuxTraces)
                    {
                        string strLine = Str.STR_METHOD_PRINTOUT_STORE + " " + strace.TraceName;
                        // The label is cut at 50 characters, not columns, so a wide-character name
                        // can still run past the value column. The ':' is added after the cut, so
                        // it always stays in the line.
                        if (strLine.Length > 50)
                        {
                            strLine = strLine.Substring(0, 50);
                        }
                        strLine += ":";
                        // The label is padded with spaces until it reaches at least 51 columns, so
                        // the yes/no values line up. Example: "Store X:" (8 columns) gets 43
                        // spaces.
                        while (CalculateWidth(strLine) < 51)
                        {
                            strLine += " ";
                        }
                        if (strace.StoreAuxTrace)
                            reportLines.Add(strLine + strYes);
                        else
                            reportLines.Add(strLine + strNo);
                    }

                    reportLines.Add(string.Empty);
                    reportLines.Add(string.Empty);
                }
            }
        }

        /// <summary>
        /// Convert a multiline string into an array of strings separated by carridge return or new line characters
        /// </summary>
        /// <param name="strMultiLineString">String with newline or carriage return characters</param>
        /// <returns>String array with single lines</returns>
        private static string[] ConvertMultiLineString(string strMultiLineString)
        {
            // Normalise every line ending to '\n' before splitting. "\r\n" goes first so it is not
            // turned into two breaks by the lone '\r' rule. Example: "a\r\nb\rc" becomes "a\nb\nc"
            // and splits into three lines. A null input throws here, so callers must only pass
            // text the data adapter returned successfully.
            strMultiLineString = strMultiLineString.Replace("\r\n", "\n");
            // The reversed pair "\n\r" is also treated as one break, so such text does not produce
            // an empty line between every real line.
            strMultiLineString = strMultiLineString.Replace("\n\r", "\n");
            strMultiLineString = strMultiLineString.Replace("\r", "\n");
            string[] strMultiLines = strMultiLineString.Split(new char[] { '\n' });
            if (strMultiLines != null)
            {
                for (int i = 0; i < strMultiLines.Length; ++i)
                {
                    // The splits already removed separators, so these replacements only strip
                    // stray characters. Each tab is expanded to three spaces so report columns
                    // stay readable on a fixed-width printout.
                    strMultiLines[i] = strMultiLines[i].Replace("\r", string.Empty);
                    strMultiLines[i] = strMultiLines[i].Replace("\n", string.Empty);
                    strMultiLines[i] = strMultiLines[i].Replace("\t", "   "); //replace tab chars
                }
            }
            return strMultiLines;
        }

        /// <summary>
        /// Get the serial number of the module
        /// </summary>
        /// <returns>Serial number of the module</returns>
        public string GetSerialNumber()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::GetSerialNumber"))
            {
                string strSerialNumber = m_DataAdapter.ConfigModuleInfo.SerialNumber;
                if (String.IsNullOrEmpty(strSerialNumber))
                    strSerialNumber = Str.STR_NOT_AVAILABLE_SHORT;
                return strSerialNumber;
            }
        }

        /// <summary>
        /// Get the firmware revision (version) of the module
        /// </summary>
        /// <returns>Firmware revision (version) of the module</returns>
        public string GetFirmwareRevision()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::GetFirmwareRevision"))
            {
                string strFirmwareRevision = m_DataAdapter.ConfigModuleInfo.FirmwareRevision;
                if (String.IsNullOrEmpty(strFirmwareRevision))
                    strFirmwareRevision = Str.STR_NOT_AVAILABLE_SHORT;
                return strFirmwareRevision;
            }
        }

        /// <summary>
        /// Show popup to display actual parameters
        /// </summary>
        /// <param name="bShow"></param>
        public void ShowActuals(bool bShow)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::ShowActuals", bShow))
            {
                m_UserInterfaceAdapter.ShowActuals(bShow);
            }
        }

        /// <summary>
        /// Check weather the command line status window is supported
        /// </summary>
        /// <returns></returns>
        public bool IsTrayUIAvailable()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::IsTrayUIAvailable"))
            {
                return (m_UserInterfaceAdapter.IsTrayUIAvailable() && m_DataAdapter.IsTrayUIOptionEnabled());
            }
        }

        #endregion
        #region Control related methods
        /// <summary>
        /// Connect to GC device online (try to cntact the device to find out, if this function call succeeds
        /// </summary>
        public void ConnectToDevice()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::ConnectToDevice"))
            {
                //set up the data monitoring
                RegisterMonitorTraces();
                //load the coresponding driver and try to execute an asynch RC method (IsOnline)
                m_ControlAdapter.DoConnect();

                // Raw data is marked only semi-available after connecting. Monitor traces are
                // registered before DoConnect, so their handlers are in place before data can
                // arrive.
                m_ModuleInfo.ChemStationDataExchange.DevSetRawdataState(ACTUAL_RAWDATA_STATE.ACTUAL_RAWDATA_STATE_SEMI_AVAIL);
            }
        }

        /// <summary>
        /// Disconnect from device online (try to cntact the device to find out, if this function call succeeds
        /// </summary>
        public void DisconnectFromDevice()
        {
            // Trace unregistering runs before the null check, so it also runs when the control
            // adapter was never created.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::DisconnectFromDevice"))
            {
                //clean up the data monitoring
                UnregisterMonitorTraces();
                //check wheather control adapter was at all created (it might not exit since the registration failed)
                if (m_ControlAdapter != null)
                {
                    m_ControlAdapter.DoDisconnect();
                }
            }
        }

        /// <summary>
        /// Send command to device
        /// </summary>
        /// <param name="command">Command string</param>
        /// <returns>Response to the command</returns>
        public string SendDeviceCommand(string command)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::SendDeviceCommand"))
            {
                //only if device online !
                if (m_ControlAdapter != null && m_ControlAdapter.IsControlInitialized())
                {
                    return m_ControlAdapter.SendDeviceCommand(command);
                }
                else
                {
                    throw new RapidControlAdapterException("Cannot send command, because device is not online. Command=" + command);
                }
            }
        }

        /// <summary>
        /// Send pcl-callback command to device
        /// </summary>
        /// <param name="command">Command string</param>
        public void RegisterCallback(string command)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::RegisterCallback"))
            {
                //only if device online !
                if (m_ControlAdapter != null && m_ControlAdapter.IsControlInitialized())
                {
                    m_ControlAdapter.RegisterCallback(command);
                }
                else
                {
                    throw new RapidControlAdapterException("Cannot register callback," +
                        " because device is not online. Command=" + command);
                }
            }
        }

        /// <summary>
        /// Notify the device, that the host is ready (e.g. for user interaction)
        /// </summary>
        /// <param name="bReady">True, if the host application is ready</param>
        public void SetHostReadyState(bool bReady)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::SetHostReadyState"))
            {
                //only if device online !
                if (m_ControlAdapter != null && m_ControlAdapter.IsControlInitialized())
                {
                    m_ControlAdapter.SetHostReadyState(bReady);
                }
            }
        }

        /// <summary>
        /// Check weather the balance is suported
        /// </summary>
        /// <returns></returns>
        public bool IsBalanceSupported()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::IsBalanceSupported"))
            {
                // Balance counts as supported only if a customization with a balance entry exists
                // and its mode is not Invisible.
                return (m_ModuleInfo.RCModuleRegistration.Customization != null &&
                       m_ModuleInfo.RCModuleRegistration.Customization.Balance != null &&
                       m_ModuleInfo.RCModuleRegistration.Customization.Balance.Mode != BalanceMode.Invisible);
            }
        }

        /// <summary>
        /// Rund Balance for device
        /// </summary>
        /// <returns></returns>
        public bool DoBalance()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::DoBalance"))
            {
                bool bDone = false;
                if (IsBalanceSupported())
                {
                    // bDone stays false when the generic adapter is missing or the mode is neither
                    // of the two handled kinds.
                    if (m_ModuleInfo.RCModuleRegistration.Customization.Balance.Mode == BalanceMode.ExecuteGenericAction)
                    {
                            //execute generic action
                        if (m_GenericAdapter != null)
                        {
                            m_GenericAdapter.ExecuteItemAction(m_ModuleInfo.RCModuleRegistration.Customization.Balance.ActionID);
                            bDone = true;
                        }
                    }
                    else if (m_ModuleInfo.RCModuleRegistration.Customization.Balance.Mode == BalanceMode.ExecuteResourceCPMethod)
                    {
                        //execute CP resource method
                        this.m_ResourceCPHelper.ExecuteResourceAction("Control", m_ModuleInfo.RCModuleRegistration.Customization.Balance.ActionID);
                        bDone = true;
                    }
                }

                return bDone;
            }
        }

        /// <summary>
        /// Get list of Ids for sample extensions
        /// </summary>
        /// <returns>Ids of Sample Extensions</returns>
        public string GetSampleExtensionsId()
        {
            IRCKeyIdentification[] extensions = this.GetSampleExtensions();
            string extensionsId = string.Empty;
            if (extensions == null)
            {
                return extensionsId;
            }
            foreach(IRCKeyIdentification e in extensions)
            {
                // The IDs are joined with '|', with no leading or trailing separator. No
                // extensions, or none supported, gives an empty string.
                if( extensionsId.Length > 0 )
                {
                    extensionsId += "|";
                }
                extensionsId += e.ID;
            }
            return extensionsId;
        }

        /// <summary>
        /// Get list of types for sample extensions
        /// </summary>
        /// <returns>Types of Sample Extensions</returns>
        public string GetSampleExtensionsType()
        {
            IRCKeyIdentification[] extensions = this.GetSampleExtensions();
            string extensionsType = string.Empty;
            if (extensions == null)
            {
                return extensionsType;
            }
            foreach (IRCKeyIdentification e in extensions)
            {
                if (extensionsType.Length > 0)
                {
                    extensionsType += "|";
                }
                // Type names are listed in the same order as the IDs from GetSampleExtensionsId,
                // so both lists can be paired by position. An extension of an unlisted kind adds
                // an empty entry, which keeps the positions aligned.
                if (e is IRCKeyIdentificationBool)
                {
                    extensionsType += "Bool";
                }
                if (e is IRCKeyIdentificationInt)
                {
                    extensionsType += "Int";
                }
                if (e is IRCKeyIdentificationDouble)
                {
                    extensionsType += "Double";
                }
                if (e is IRCKeyIdentificationString)
                {
                    extensionsType += "String";
                }
            }
            return extensionsType;
        }

        /// <summary>
        /// Get sample extensions for the device
        /// </summary>
        /// <returns>
        /// Sample extension descriptions
        /// </returns>
        public IRCKeyIdentification[] GetSampleExtensions()
        {
            // Null means the config interface is missing or does not support sample extensions.
            // This is different from an empty array.
            if (m_DataAdapter.ConfigIF != null &&
                m_DataAdapter.ConfigIF.IsIRCConfigIFSampleExtensionSupported())
            {
                return m_DataAdapter.ConfigIF.IRCConfigIFSampleExtension_GetSampleExtensions();
            }
            return null;
        }

        /// <summary>
        /// Series of sample extension values
        /// in a human readably format
        /// What this method returns is up to the device.
        /// </summary>
        /// <param name="sampleExtensionValues">Values of the sample extensions.</param>
        /// <param name="validationResults">
        /// Informative validation results from the device for each sample extension, if any.
        /// </param>
        /// <returns>Human readable validation result.</returns>
        public string ValidateSampleExtensionValuesStr(IRCKeyValue[] sampleExtensionValues, out IRCSampleExtensionValidationResult[] validationResults)
        {
            // validationResults stays null whenever the device does not support sample extensions.
            validationResults = null;
            if (m_DataAdapter.ProcessIF != null &&
                m_DataAdapter.ProcessIF.IsIRCProcessIFSampleExtensionSupported())
            {
                return m_DataAdapter.ProcessIF.IRCProcessIFSampleExtension_ValidateSampleExtensionValues(sampleExtensionValues, out validationResults).ResultString;
            }
            return string.Empty;
        }

        /// <summary>
        /// Series of sample extension values.
        /// This is the global evaluation of the validation process.
        /// </summary>
        /// <param name="sampleExtensionValues">Values of the sample extensions.</param> 
        /// <param name="validationResults">
        /// Informative validation results from the device for each sample extension, if any.
        /// </param>
        /// <returns>True when they are acceptable, false when they are not but we don't know why (validation result should be false also).</returns>
        public ESampleExtensionValidationResult ValidateSampleExtensionValues(IRCKeyValue[] sampleExtensionValues, out IRCSampleExtensionValidationResult[] validationResults)
        {
            validationResults = null;
            if (m_DataAdapter.ProcessIF != null &&
                m_DataAdapter.ProcessIF.IsIRCProcessIFSampleExtensionSupported())
            {
                return m_DataAdapter.ProcessIF.IRCProcessIFSampleExtension_ValidateSampleExtensionValues(sampleExtensionValues, out validationResults).Result;
            }
            // Unsupported devices report UNKNOWN, not acceptance or rejection.
            return ESampleExtensionValidationResult.ESEV_UNKNOWN;
        }

        /// <summary>
        /// Set sample extension values in ACMD into mapping structure.
        /// </summary>
        /// <param name="dUser1">User value 1.</param>
        /// <param name="dUser2">User value 2.</param>
        /// <param name="dUser3">User value 3.</param>
        /// <param name="dUser4">User value 4.</param>
        /// <param name="dUser5">User value 5.</param>
        /// <param name="dUser6">User value 6.</param>
        /// <param name="dUser7">User value 7.</param>
        /// <param name="dUser8">User value 8.</param>
        /// <param name="dUser9">User value 9.</param>
        /// <param name="dUser10">User value 10.</param>
        /// <param name="dStoptime">User value for stop time.</param>
        /// <param name="dVoltage">User value for voltage.</param>
        public void SetSampleExtensionValues(
            double dUser1, double dUser2, double dUser3, double dUser4, double dUser5,
            double dUser6, double dUser7, double dUser8, double dUser9, double dUser10,
            double dStoptime, double dVoltage)
        {
            List<IRCKeyValue> sampleExtensions = new List<IRCKeyValue>();
            // User values are sent only when they are positive, so zero or negative values mean
            // "not set". Each one is rounded to Int16 by Convert.ToInt16, which rounds halves to
            // even: 2.5 becomes 2 and 3.5 becomes 4. A value above 32767 throws OverflowException.
            if (dUser1 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User1", Convert.ToInt16(dUser1)));
            }
            if (dUser2 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User2", Convert.ToInt16(dUser2)));
            }
            if (dUser3 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User3", Convert.ToInt16(dUser3)));
            }
            if (dUser4 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User4", Convert.ToInt16(dUser4)));
            }
            if (dUser5 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User5", Convert.ToInt16(dUser5)));
            }
            if (dUser6 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User6", Convert.ToInt16(dUser6)));
            }
            if (dUser7 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User7", Convert.ToInt16(dUser7)));
            }
            if (dUser8 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User8", Convert.ToInt16(dUser8)));
            }
            if (dUser9 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User9", Convert.ToInt16(dUser9)));
            }
            if (dUser10 > 0)
            {
                sampleExtensions.Add(new RCKeyValueIntHelper("User10", Convert.ToInt16(dUser10)));
            }
            // Stop time and voltage are included when they are zero or more, so only negative
            // values are left out.
            if (dStoptime >= 0)
            {
                sampleExtensions.Add(new RCKeyValueDoubleHelper("Stoptime", dStoptime));
            }
            if (dVoltage >= 0)
            {
                sampleExtensions.Add(new RCKeyValueDoubleHelper("Voltage", dVoltage));
            }
            SetSampleExtensionValues(sampleExtensions.ToArray());
        }

        /// <summary>
        /// Set sample extension values in ACMD into mapping structure.
        /// </summary>
        /// <param name="sampleExtensionValues">Values of the sample extensions.</param>
        public void SetSampleExtensionValues(IRCKeyValue[] sampleExtensionValues)
        {
            // m_ControlAdapter is used without a null check, unlike the device-command methods.
            m_ControlAdapter.SetSampleExtensionValues(sampleExtensionValues);
        }

        /// <summary>
        /// Get the injectors communication interface for this module, if available
        /// </summary>
        /// <returns>The injectors</returns>
        public Injectors GetInjectors()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::GetNumberOfInjectorLocations"))
            {
                if (m_DataAdapter.InjectorsAvailable)
                {
                    return m_DataAdapter.Injectors;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Check vialnumber against device
        /// </summary>
        /// <param name="nInjectorID">ID of the injector from which the request is send</param>
        /// <param name="nVialNumber">Vialnumber to be checked</param>
        /// <param name="strErrorText">ErrorText</param>
        /// <returns>Returns true if location is valid otherwise false</returns>
        public bool ValidateVialNumber(int nInjectorID, int nVialNumber, out string strErrorText)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::ValidateVialNumber"))
            {
                bool bValid = true;
                try
                {
                    strErrorText = string.Empty;
                    // Only plate or vial locations are validated. If no injectors are available,
                    // the location is accepted with an empty error text.
                    SampleLocation samLoc = new SampleLocation(nVialNumber);
                    if (samLoc.IsPlateLocation || samLoc.IsVialLocation)
                    {
                        Injectors injectors = GetInjectors();
                        if (injectors != null)
                        {
                            // get display name of location, not index which seems to be used for validation, otherwise the plate location is "9990"
                            string sLocation = samLoc.IsVialLocation ? samLoc.Vial.VialString : samLoc.Plate.DisplayName;
                            string strAdapterMessage;
                            if (injectors.ValidateVial(Injectors.InjectorIndexToEnum(nInjectorID), sLocation, out strAdapterMessage))
                            {
                                bValid = true;
                            }
                            else
                            {
                                strErrorText = strAdapterMessage;
                                bValid = false;
                            }
                        }
                    }
                    else
                    {
                        bValid = false;
                        strErrorText = Properties.Resources.STR_VIAL_VALIDATION_UNUPPORTED_FORMAT;
                    }
               
                    return bValid;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Validate the location string against the fraction collector pcl
        /// </summary>
        /// <param name="location">Location to validate</param>
        /// <param name="strErrorText">Error text for validation purposes</param>
        /// <returns> True for valid locations</returns>
        public bool ValidateFractionLocation(ref string location, out string strErrorText)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::ValidateVialNumber"))
            {
                bool bValid = true;
                try
                {
                    strErrorText = string.Empty;
                    //special location are allowed,
                    //so check if location is either nextplate or nextlocation
                    string strLocation = location;
                    // The special names are matched case-insensitively and replaced with the
                    // collector's token when one is registered. If none is registered, the literal
                    // name is passed on to validation.
                    if (String.Compare(strLocation, "NextPlate", true) == 0)
                    {
                        string cookiedString;
                        if (m_ModuleInfo.RCModuleRegistration.GetFractionCollectorSpecialLocationToken(ESpecialLocationType.CalledNextPlate, out cookiedString))
                        {
                            strLocation = cookiedString;
                        }
                    }
                    else if (String.Compare(strLocation, "NextLocation", true) == 0)
                    {
                        string cookiedString;
                        if (m_ModuleInfo.RCModuleRegistration.GetFractionCollectorSpecialLocationToken(ESpecialLocationType.CalledNextLocation, out cookiedString))
                        {
                            strLocation = cookiedString;
                        }
                    }
                        
                    //validate vial
                    m_DataAdapter.ValidateFraccollVial(strLocation, out bValid, out strErrorText);
                    return bValid;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Start PreSequence Phase
        /// </summary>
        public void StartPreSequencePhase()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::StartPreSequencePhase"))
            {
                // The pre-sequence flag is set before the device call, so it already holds if that
                // call throws.
                m_bPreSequencePhase = true;

                m_ControlAdapter.DoPreSequencePhase();
            }
        }

        /// <summary>
        /// Start PostSequence Phase
        /// </summary>
        public void StartPostSequencePhase()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::StartPostSequencePhase"))
            {
                m_bPreSequencePhase = false;

                m_ControlAdapter.DoPostSequencePhase();
            }
        }

        /// <summary>
        /// Hand over method, notifies DeviceReady.
        /// </summary>
        public void DoReadyForRun()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::DoReadyForRun"))
            {
                m_bPreSequencePhase = false;
                // Clearing the abort flag here allows AbortRun to send exactly one abort to the
                // device for the next run.
                m_bDeviceRunAborted = false;
                m_ControlAdapter.DoReadyForRun();
            }
        }

        /// <summary>
        /// Notify DevicePrepareRun for all managed controls.
        /// </summary>
        /// <returns></returns>
        public bool PrepareRun()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::PrepareRun"))
            {
                //check whether a method has been loaded properly since otherwise it is not possible to prepare the run
                if (m_DataAdapter.InvalidMethodLoaded)
                {
                    LogError(ELogErrorCodes.RCM_INVALID_METHOD_ABORT_SEQ, Str.STR_INVALID_METHOD_ABORT_SEQ);
                    return false;
                }
                return m_ControlAdapter.DoPrepareRun();
            }
        }

        /// <summary>
        /// Notify the device that the run shall commence
        /// </summary>
        public void StartRun()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::StartRun"))
            {
                m_ControlAdapter.DoStartRun();
            }
        }

        /// <summary>
        /// Notify the device that the run shall be aborted
        /// </summary>
        /// <param name="discardData">True if data shall be discarded</param>
        public void AbortRun(bool discardData)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::AbortRun"))
            {
                m_bPreSequencePhase = false;
                // Repeated aborts reach the device only once per run. Trace acquisition is stopped
                // on every call that asks to discard data.
                if (!m_bDeviceRunAborted)
                {
                    m_ControlAdapter.DoAbortRun();
                    m_bDeviceRunAborted = true;
                }
                if (discardData)
                {
                    m_ControlAdapter.StopRunTraceAcquisition();
                }
            }
        }

        /// <summary>
        /// Notify the device that it is the first device in a run
        /// </summary>
        public void FirstDeviceInRun()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::FirstDeviceInRun"))
            {
                // Notify the start of acquisition. This can be considered the point
                // at which a run begins as far as the rapid control device is concerned.
                m_ControlAdapter.AcquisitionStarted();
            }
        }

        /// <summary>
        /// Notify the device that it is the last device in a run
        /// </summary>
        public void LastDeviceOutOfRun()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::LastDeviceOutOfRun"))
            {
                m_ControlAdapter.DoPostRun();
                // Run IsoPlot at the end of the run
                if(!AppContext.getInstance().Instrument.SequenceRunning && m_bOpenIsoPlotAtEndOfRun)
                {
                // Add "sleep 1;" before IsoPlot to make sure IsoPlot will be launched the last
                AppContext.getInstance().ExecuteRCCPCommand("sleep 1;IsoPlot", false);
                }
                m_bOpenIsoPlotAtEndOfRun = false;
            }
        }
        #endregion

        #region Properties

        public ResourceCPHelper ResourceCPHelper
        {
            get { return m_ResourceCPHelper; }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Register for the data monitoring list of traces
        /// The TraceID from value from RC_HostRegisterStreaming is used to ancounter the single traces
        /// </summary>
        private void RegisterMonitorTraces()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::RegisterMonitorTraces"))
            {
                // Chromatogram traces and UV spectrum traces are numbered separately, each from 0,
                // in enumeration order. Example: 3 traces plus 2 spectra give IDs 0,1,2 and 0,1.
                int nTraceId = 0;
                foreach (MonitorTrace trace in m_DataAdapter.MonitorTraces)
                {
                    trace.OnNewTraceData += new MonitorTrace.NewTraceDataHandler(MonitorTrace_OnNewTraceData);
                    trace.OnResetData += new MonitorTrace.ResetDataHandler(MonitorTrace_OnResetData);
                    trace.OnSetRunMarker += new MonitorTrace.SetRunMarkerHandler(MonitorTrace_OnSetRunMarker);
                    trace.OnTraceInfoChanged += new RawDataBase.RawDataInfoChangedHandler(MonitorTrace_OnTraceInfoChanged);
                    //Registration for Start Fraction Marker Event
                    trace.OnBeginTickMark += new MonitorTrace.BeginTickMarkHandler(MonitorTrace_OnSetFractionMarkerBegin);
                    //Registration for stop Fraction Marker Event
                    trace.OnEndTickMark += new MonitorTrace.EndTickMarkHandler(MonitorTrace_OnSetFractionMarkerEnd);

                    // A failed registration is logged but does not stop the loop. The trace is
                    // still recorded with its ID, so the numbering of later traces does not shift.
                    try
                    {
                        RegisterMonitorTrace(trace, nTraceId);
                    }
                    catch (Exception exception)
                    {
                        AppContext.getInstance().LogException(exception);
                        tracer.TraceException(exception);
                        m_ModuleInfo.ModuleLogFile.LogLine("Registration of Monitor Trace #" + nTraceId.ToString(CultureInfo.InvariantCulture) + " " + trace.TraceName + " failed.");
                    }
                    // Each trace object is recorded with its ID. A key collision could make this
                    // Add throw and abort the remaining registrations.
                    m_RegisteredTraces.Add(trace, nTraceId);
                    ++nTraceId;
                }
                int nRComponentId = 0;

                
                foreach (MonitorUVSpectrumTrace trace in m_DataAdapter.MonitorUVSpectrumTraces)
                {
                    trace.OnNewTraceData += new MonitorUVSpectrumTrace.NewTraceDataHandler(MonitorUVSpectrumTrace_OnNewTraceData);
                    trace.OnResetData += new MonitorUVSpectrumTrace.ResetDataHandler(MonitorUVSpectrumTrace_OnResetData);
                    trace.OnSetRunMarker += new MonitorUVSpectrumTrace.SetRunMarkerHandler(MonitorUVSpectrumTrace_OnSetRunMarker);
                    trace.OnTraceInfoChanged += new RawDataBase.RawDataInfoChangedHandler(MonitorUVSpectrumTrace_OnTraceInfoChanged);
                    try
                    {
                        RegisterMonitorUVSpectrumTrace(trace, nRComponentId);
                    }
                    catch (Exception exception)
                    {
                        AppContext.getInstance().LogException(exception);
                        tracer.TraceException(exception);
                        m_ModuleInfo.ModuleLogFile.LogLine("Registration of MonitorUVSpectrum Trace #" + nRComponentId.ToString(CultureInfo.InvariantCulture) + " " + trace.TraceName + " failed.");
                    }
                    m_RegisteredTraces.Add(trace, nRComponentId);
                    ++nRComponentId;
                }
            }
        }
        #endregion
    }
}
