/*
 * Checks, when a method is loaded, whether a few critical pump and column compartment settings in
 * that method differ from what the instrument is running now, and lets the user keep the
 * instrument's values. ExecuteMethodCrossCheck passes each module's arguments to
 * CompareCriticalMethodParameters. That method picks the module kind from its driver ID, rebuilds
 * business objects from the config XML, the loaded method XML and the active method XML, and
 * appends one Differences entry per mismatching parameter. Any differences are listed in a modal
 * dialog. If the user picks the instrument settings, MergeCriticalMethodParameters runs with each
 * difference's source arguments and writes a resulting method XML that carries the instrument's
 * values. The Differences list is the only state these steps share, and it lives for a single
 * call.
 */
using System;
using System.Collections.Generic;
using Agilent.ChemStation.RapidControl.DriverAddon.MethodCrossCheck;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties;


namespace Agilent.ChemStation.RapidControl.LC1200DriverAddOn
{
    /// <summary>
    /// Method cross-check comparing critical pump and column compartment parameters of a loaded method with the instrument.
    /// </summary>
    class LC1200ChemStationMethodCrossCheck : IMethodCrossCheck
    {
        #region IMethodCrossCheck Members
        /// <summary>
        /// Executes the method cross-check
        /// </summary>
        /// <param name="reason">reason for loading the method</param>
        /// <param name="methodName">name of an already stored method, null if not stored</param>
        /// <param name="methodCrossCheckArgs">method cross-check arguments</param>
        public void ExecuteMethodCrossCheck(ELoadReason reason, string methodName, IMethodCrossCheckArgs[] methodCrossCheckArgs)
        {
            // Only a plain load triggers the check. For any other ELoadReason the method returns
            // without comparing, showing a dialog or setting a resulting method XML.
            if (reason == ELoadReason.eReasonLoad)
            {
                // Collects the mismatches of all modules so they are shown together in one dialog
                // rather than one dialog per module.
                List<Differences> differences = new List<Differences>();

                foreach( IMethodCrossCheckArgs methodCrossCheckArg in methodCrossCheckArgs)
                {
                    // Each argument set describes one module. Modules whose driver ID matches
                    // neither the pump list nor the column compartment list add nothing, so an
                    // empty array or only unrelated modules lead to no dialog. The boolean result
                    // is not used here because the list's count is checked afterwards.
                    CompareCriticalMethodParameters(methodCrossCheckArg, ref differences);
                }

                if (differences.Count > 0)
                {
                    // methodName may be null when the method has not been stored, and it is passed
                    // to the dialog as given.
                    MethodCrossCheckDialog crosscheckDialog = new MethodCrossCheckDialog(methodName);
                    
                    foreach (Differences difference in differences)
                    {
                        // One row per difference, in the order found: modules in argument order,
                        // and within a module flow before pressure limit, or left before right
                        // temperature.
                        crosscheckDialog.AddParameterItem(difference.ParameterName, difference.MethodValue, difference.InstrumentValue);
                    }
                    
                    // ShowDialog blocks until the user closes the dialog, so the result read next
                    // is the user's final choice.
                    crosscheckDialog.ShowDialog();
                    
                    // Any other dialog result leaves the loaded method as it is, because no
                    // resulting method XML is set for these modules.
                    if (crosscheckDialog.MethodCrossCheckDialogResult == MethodCrossCheckDialog.EMethodCrossCheckDialogResult.eUseInstrumentSettings)
                    {
                        // store instrument values in resulting method
                        foreach (Differences difference in differences)
                        {
                            // Source points back at the module's arguments, so a module with two
                            // differing parameters is merged once per difference. Each merge
                            // reapplies all critical values of that module, not only the one in
                            // this entry.
                            MergeCriticalMethodParameters(difference.Source);
                        }
                    }
                }
            }
        }
                
        #endregion

        #region Implementation

        /// <summary>
        /// Compares the method parameters in the method and the active method for relevant parameters
        /// </summary>
        /// <param name="methodCrossCheckArgs">method cross-check arguments</param>
        /// <param name="differences">list receiving the differences found</param>
        /// <returns>true if differences were found</returns>
        private bool CompareCriticalMethodParameters(IMethodCrossCheckArgs methodCrossCheckArgs, 
                                                     ref List<Differences> differences)
        {
            // Set whenever a difference is appended for this module. The caller looks at the list,
            // not at this flag.
            bool parameterDifferencesFound = false;

            // An exception while deserializing or comparing ends the check for this module.
            // Entries added before the failure stay in the list, and the flag is returned as it
            // stood.
            try
            {   
                // The driver ID is compared case-insensitively, since string.Compare is called
                // with ignoreCase true, against the twelve pump drivers (six per series). A match
                // selects the pump comparison.
                if (0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.BinPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.IsoPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.QuatPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.GradPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.LowFlowPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.PrepPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.BinPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.IsoPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.QuatPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.GradPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.LowFlowPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.PrepPump", true))  
                {
                    // The config is deserialized first because both method objects are created
                    // from configBO.Config. That way the loaded and the active method are read
                    // against the same module configuration.
                    PumpConfigBO configBO = ConfigBOFactory.PumpConfigBO();
                    configBO.DeserializeCurrentConfig(methodCrossCheckArgs.ConfigXML);

                    PumpMethodBO methodFromMethodXML = MethodBOFactory.PumpMethodBO(configBO.Config);
                    // LoadedMethodXML holds the method being loaded. ActiveMethodXML, read next,
                    // supplies the "instrument" side of each difference.
                    methodFromMethodXML.DeserializeCurrentMethod(methodCrossCheckArgs.LoadedMethodXML);

                    PumpMethodBO methodFromActiveMethodXML = MethodBOFactory.PumpMethodBO(configBO.Config);
                    methodFromActiveMethodXML.DeserializeCurrentMethod(methodCrossCheckArgs.ActiveMethodXML);

                    // compare flow parameter
                    if (methodFromMethodXML.Method.Flow != methodFromActiveMethodXML.Method.Flow)
                    {
                        Differences newDifference = new Differences();
                        newDifference.Source = methodCrossCheckArgs;
                        // The resource string is a format whose placeholder is filled with the
                        // module's display name, so a row can be told apart when several pumps are
                        // configured.
                        newDifference.ParameterName = string.Format(Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties.Resources.STR_PARAM_FLOW,
                                                                    configBO.Config.DisplayName);
                        // Flow is shown with three decimals followed by Flow_Unit. For example, a
                        // flow of 1.5 appears as "1.500" plus the unit.
                        newDifference.MethodValue = string.Format("{0:0.000} {1}", methodFromMethodXML.Method.Flow, methodFromMethodXML.Method.Flow_Unit);
                        newDifference.InstrumentValue = string.Format("{0:0.000} {1}", methodFromActiveMethodXML.Method.Flow, methodFromActiveMethodXML.Method.Flow_Unit);
                        differences.Add(newDifference);
                        parameterDifferencesFound = true;
                    }

                    // compare high pressure limit
                    if (methodFromMethodXML.Method.HighPressureLimit != methodFromActiveMethodXML.Method.HighPressureLimit)
                    {
                        Differences newDifference = new Differences();
                        newDifference.Source = methodCrossCheckArgs;
                        newDifference.ParameterName = string.Format(Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties.Resources.STR_PARAM_MAX_PRESS,
                                                                    configBO.Config.DisplayName);
                        // The comparison above uses HighPressureLimit, while the dialog shows
                        // HighPressureLimit_DisplayValue with two decimals. For example, 400
                        // appears as "400.00" followed by HighPressureLimit_Unit.
                        newDifference.MethodValue = string.Format("{0:0.00} {1}", methodFromMethodXML.Method.HighPressureLimit_DisplayValue, methodFromMethodXML.Method.HighPressureLimit_Unit);
                        newDifference.InstrumentValue = string.Format("{0:0.00} {1}", methodFromActiveMethodXML.Method.HighPressureLimit_DisplayValue, methodFromActiveMethodXML.Method.HighPressureLimit_Unit);
                        differences.Add(newDifference);
                        parameterDifferencesFound = true;
                    }
                }
                else if (0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.ColumnComp", true) ||
                         0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.ColumnComp", true))
                {
                    // Same order as the pump branch: the config first, then two method objects
                    // built from it for the loaded and the active XML.
                    ColumnCompConfigBO configBO = ConfigBOFactory.ColumnCompConfigBO();
                    configBO.DeserializeCurrentConfig(methodCrossCheckArgs.ConfigXML);

                    ColumnCompMethodBO methodFromMethodXML = MethodBOFactory.ColumnCompMethodBO(configBO.Config);
                    methodFromMethodXML.DeserializeCurrentMethod(methodCrossCheckArgs.LoadedMethodXML);

                    ColumnCompMethodBO methodFromActiveMethodXML = MethodBOFactory.ColumnCompMethodBO(configBO.Config);
                    methodFromActiveMethodXML.DeserializeCurrentMethod(methodCrossCheckArgs.ActiveMethodXML);

                    // compare left temperature value (the left side is always specified)
                    {
                        // Temperatures are compared by their display strings, so a change of mode
                        // and a change of value are both caught. Values that round to the same
                        // text at one decimal, such as 40.02 and 40.04 (both "40.0"), count as
                        // equal.
                        string methodValue = GetColcompTempControlDisplayName(methodFromMethodXML.Method.LeftTemperatureControl);
                        string instValue = GetColcompTempControlDisplayName(methodFromActiveMethodXML.Method.LeftTemperatureControl);

                        if (methodValue != instValue)
                        {
                            Differences newDifference = new Differences();
                            newDifference.Source = methodCrossCheckArgs;
                            newDifference.ParameterName = string.Format(Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties.Resources.STR_PARAM_TEMP_LEFT,
                                                                        configBO.Config.DisplayName);
                            newDifference.MethodValue = methodValue;
                            newDifference.InstrumentValue = instValue;
                            differences.Add(newDifference);
                            parameterDifferencesFound = true;
                        }
                    }

                    // compare right temperature value
                    if (methodFromMethodXML.Method.RightTemperatureControlSpecified ||
                        methodFromActiveMethodXML.Method.RightTemperatureControlSpecified)
                    {
                        // The right side is checked only if at least one of the two methods
                        // specifies it. When neither does, no row is produced.
                        string methodValue = GetColcompTempControlDisplayName(methodFromMethodXML.Method.RightTemperatureControl);
                        string instValue = GetColcompTempControlDisplayName(methodFromActiveMethodXML.Method.RightTemperatureControl);

                        if (methodValue != instValue)
                        {
                            Differences newDifference = new Differences();
                            newDifference.Source = methodCrossCheckArgs;
                            newDifference.ParameterName = string.Format(Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties.Resources.STR_PARAM_TEMP_RIGHT,
                                                                        configBO.Config.DisplayName);
                            newDifference.MethodValue = methodValue;
                            newDifference.InstrumentValue = instValue;
                            differences.Add(newDifference);
                            parameterDifferencesFound = true;
                        }
                    }
                    
                    parameterDifferencesFound = true;
                }
            }
            catch (Exception)
            {
            }

            return parameterDifferencesFound;
        }


        /// <summary>
        /// Turns a temperature control into the text used both for comparison and in the dialog. A
        /// null control, or one without a specified temperature, gives the short not-available
        /// text. A mode gives its resource text. An explicit temperature gives the value with one
        /// decimal and its unit, so 35 becomes "35.0" followed by Temperature_Unit.
        /// </summary>
        private string GetColcompTempControlDisplayName(ColumnCompTemperatureControlType tempControl)
        {
            // Stays empty if the mode is none of the four handled cases, so two controls with such
            // modes compare as equal.
            string result = string.Empty;

            if (tempControl != null)
            {
                // TemperatureSpecified gates the whole switch, so even the mode-only cases show as
                // not available when it is false.
                if (tempControl.TemperatureSpecified)
                {
                    switch (tempControl.TemperatureControlMode)
                    {


                        case TemperatureControlModeEnum.eDetectorCell:
                            {
                                result = Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties.Resources.STR_TEMPCTRL_DETECTOR_CELL;
                                break;
                            }
                        case TemperatureControlModeEnum.eBothCompartments:
                            {
                                result = Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties.Resources.STR_TEMPCTRL_COMBINED;
                                break;
                            }
                        case TemperatureControlModeEnum.NotControlled:
                            {
                                result = Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties.Resources.STR_TEMPCTRL_NOTCONTROLLED;
                                break;
                            }
                        case TemperatureControlModeEnum.eTemperatureValue:
                            {
                                // Only this mode uses the numeric temperature. The other modes
                                // ignore Temperature entirely.
                                result = string.Format("{0:0.0} {1}", tempControl.Temperature, tempControl.Temperature_Unit);
                                break;
                            }
                    }
                }
                else
                {
                    result = Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties.Resources.STR_NOT_AVAILABLE_SHORT;
                }
            }
            else
            {
                result = Agilent.ChemStation.RapidControl.LC1200DriverAddOn.Properties.Resources.STR_NOT_AVAILABLE_SHORT;
            }

            return result;
        }

        /// <summary>
        /// Merge pump and column compartment critical parameters into the method
        /// </summary>
        /// <param name="methodCrossCheckArgs">method cross-check arguments</param>
        private void MergeCriticalMethodParameters(IMethodCrossCheckArgs methodCrossCheckArgs)
        {
            // As in the comparison, an exception leaves this module without a resulting method
            // XML. The caller's remaining merges still run because the exception does not leave
            // this method.
            try
            {   
                // pump
                if (0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.BinPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.IsoPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.QuatPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.GradPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.LowFlowPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.PrepPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.BinPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.IsoPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.QuatPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.GradPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.LowFlowPump", true) ||
                    0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.PrepPump", true))
                {
                    // The business objects are rebuilt from the XML rather than reused from the
                    // comparison, because Differences keeps only the argument set and the
                    // formatted strings.
                    PumpConfigBO configBO = ConfigBOFactory.PumpConfigBO();
                    configBO.DeserializeCurrentConfig( methodCrossCheckArgs.ConfigXML);
                    
                    PumpMethodBO methodFromMethodXML = MethodBOFactory.PumpMethodBO(configBO.Config);
                    methodFromMethodXML.DeserializeCurrentMethod(methodCrossCheckArgs.LoadedMethodXML);
                    
                    PumpMethodBO methodFromActiveMethodXML = MethodBOFactory.PumpMethodBO(configBO.Config);
                    methodFromActiveMethodXML.DeserializeCurrentMethod( methodCrossCheckArgs.ActiveMethodXML);
                    
                    // set flow and limit from the current instrument
                    methodFromMethodXML.Method.Flow = methodFromActiveMethodXML.Method.Flow;
                    // Only flow and the high pressure limit come from the active method. Every
                    // other pump setting stays as in the loaded method, and the serialized result
                    // is handed back through SetResultingMethodXML.
                    methodFromMethodXML.Method.HighPressureLimit = methodFromActiveMethodXML.Method.HighPressureLimit;
                    
                    // store resulting method XML
                    methodCrossCheckArgs.SetResultingMethodXML(methodFromMethodXML.SerializeCurrentMethod());
                }
                // colcomp
                else if (0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.1200Series.ColumnComp", true) ||
                         0 == string.Compare(methodCrossCheckArgs.ModuleIdentification.UniqueDriverID, "Agilent.LC.VLSeries.ColumnComp", true))
                {
                    ColumnCompConfigBO configBO = ConfigBOFactory.ColumnCompConfigBO();
                    configBO.DeserializeCurrentConfig( methodCrossCheckArgs.ConfigXML);
                    
                    ColumnCompMethodBO methodFromMethodXML = MethodBOFactory.ColumnCompMethodBO(configBO.Config);
                    methodFromMethodXML.DeserializeCurrentMethod(methodCrossCheckArgs.LoadedMethodXML);
                    
                    ColumnCompMethodBO methodFromActiveMethodXML = MethodBOFactory.ColumnCompMethodBO(configBO.Config);
                    methodFromActiveMethodXML.DeserializeCurrentMethod(methodCrossCheckArgs.ActiveMethodXML);

                    // set temperatures from the current instrument
                    methodFromMethodXML.Method.RightTemperatureControl.CopyFrom(methodFromActiveMethodXML.Method.RightTemperatureControl);
                    // Both temperature controls are taken from the active method through CopyFrom,
                    // whichever side actually differed. The rest of the loaded column compartment
                    // method is kept, then serialized and handed back through
                    // SetResultingMethodXML.
                    methodFromMethodXML.Method.LeftTemperatureControl.CopyFrom(methodFromActiveMethodXML.Method.LeftTemperatureControl);
                                        
                    // store resulting method XML
                    methodCrossCheckArgs.SetResultingMethodXML(methodFromMethodXML.SerializeCurrentMethod());
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Helper class to associate a parameter name with a method value and an instrument value
        /// </summary>
        private class Differences
        {
            /// <summary>
            /// The argument set the difference came from. The merge step uses it to know which
            /// module to rewrite.
            /// </summary>
            private IMethodCrossCheckArgs m_source;
            /// <summary>
            /// The texts start empty, so a Differences built with the parameterless constructor
            /// gives the dialog empty strings rather than null until a setter assigns them.
            /// </summary>
            private string m_ParameterName = string.Empty;
            private string m_MethodValue = string.Empty;
            private string m_InstrumentValue = string.Empty;

            /// <summary>
            /// Object constructor
            /// </summary>
            public Differences()
            {
            }

            /// <summary>
            /// Object constructor
            /// </summary>
            /// <param name="source">method cross-check arguments</param>
            /// <param name="strParameterName">name of parameter</param>
            /// <param name="strMethodValue">parameter value in method</param>
            /// <param name="strInstrumentValue">parameter value in instrument</param>
            public Differences(IMethodCrossCheckArgs source, string strParameterName, string strMethodValue, string strInstrumentValue)
            {
                // Fills all four fields at once. The comparison code instead uses the
                // parameterless constructor and the setters.
                m_source = source;
                m_ParameterName = strParameterName;
                m_MethodValue = strMethodValue;
                m_InstrumentValue = strInstrumentValue;
            }

            /// <summary>
            /// Method cross-check arguments
            /// </summary>
            public IMethodCrossCheckArgs Source
            {
                get { return m_source; }
                set { m_source = value; }
            }
            
            /// <summary>
            /// Parameter name
            /// </summary>
            public string ParameterName
            {
                get { return m_ParameterName; }
                set { m_ParameterName = value; }
            }

            /// <summary>
            /// Method value
            /// </summary>
            public string MethodValue
            {
                get { return m_MethodValue; }
                set { m_MethodValue = value; }
            }

            /// <summary>
            /// Instrument value
            /// </summary>
            public string InstrumentValue
            {
                get { return m_InstrumentValue; }
                set { m_InstrumentValue = value; }
            }
        }
        #endregion
    }
}
