/*
 * Exposes three command-processor actions through the IRCResources interface: running a command
 * string, reading a variable and writing a variable. ExecuteResourceAction matches the resource
 * ID, scans the input key/value entries for the named parameters, and then either hands the
 * command to AppContext or reads and writes through a ChemDataAccessor built on the core's main CP
 * proxy. Init runs from the constructor, switches to the core invoker's thread and caches HpCore
 * and RegLib there, so the core field is set before any variable action can use it. The other
 * interface members either throw NotImplementedException or first re-invoke themselves on the core
 * invoker's thread.
 */
using System;
using System.Linq;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class ApplicationCPResourcesContainer : IRCResources
    {
        /// <summary>
        /// Resource IDs that ExecuteResourceAction accepts. They are compared ignoring case, so
        /// "cpexecute" matches as well.
        /// </summary>
        private const string cCPExecuteActionID = "CPExecute";
        private const string cCPGetVariableActionID = "CPGetVariable";
        private const string cCPSetVariableActionID = "CPSetVariable";
        /// <summary>
        /// Assigned by Init on the core invoker's thread. The variable get and set actions
        /// dereference it to build a ChemDataAccessor.
        /// </summary>
        private HpCore core;
        private RegLib regLib;

        public ApplicationCPResourcesContainer()
        {
            Init();
        }

        #region IRCResources Members

        public IRCResourceResult CheckResource(string ID)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public bool CheckResources(string[] IDs, out IRCResourceResult[] results)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Dispatches on resourceID. Any ID other than the three actions returns eResult_NoAction.
        /// </summary>
        public IRCResourceResult ExecuteResourceAction(string resourceID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters)
        {
            // The out parameter must be assigned on every path. It stays null except when
            // CPGetVariable succeeds.
            outParameters = null;

            // string.Compare with ignoreCase true returns 0 on a case-insensitive match.
            if (0 == string.Compare(cCPExecuteActionID, resourceID, true))
            {
                if (inParameters != null && inParameters.Entries != null && inParameters.Entries.Length > 0)
                {
                    string command = string.Empty;
                    bool wait = false;

                    foreach (IRCKeyValue entry in inParameters.Entries)
                    {
                        // Entries with other IDs are ignored. If "command" appears more than once,
                        // the last entry wins.
                        if (0 == string.Compare(entry.ID, "command", true))
                        {
                            try
                            {
                                // If the entry is not an IRCKeyValueString, the `as` cast yields
                                // null and reading Value throws. The catch turns that into
                                // eResult_InvalidParameter.
                                command = (entry as IRCKeyValueString).Value;
                            }
                            catch (System.Exception)
                            {
                                return new RCResourceResultHelper(EResourceResult.eResult_InvalidParameter, string.Empty);
                            }
                        }

                        if (0 == string.Compare(entry.ID, "wait", true))
                        {
                            try
                            {
                                wait = (entry as IRCKeyValueBool).Value;
                            }
                            catch (System.Exception)
                            {
                                return new RCResourceResultHelper(EResourceResult.eResult_InvalidParameter, string.Empty);
                            }
                        }
                    }
                    // A missing or empty command leaves this branch and ends at the final
                    // eResult_NoAction. This differs from the variable actions, which return
                    // eResult_MissingRequiredProperty.
                    if (!String.IsNullOrEmpty(command))
                    {
                        // wait keeps its default of false when no "wait" entry was supplied.
                        AppContext.getInstance().ExecuteCPCommand(command, wait);
                        return new RCResourceResultHelper(EResourceResult.eResult_Success, String.Empty);
                    }
                }
            }
            else if (0 == string.Compare(cCPGetVariableActionID, resourceID, true))
            {
                if (inParameters != null && inParameters.Entries != null && inParameters.Entries.Length > 0)
                {
                    string variable = string.Empty;

                    foreach (IRCKeyValue entry in inParameters.Entries)
                    {
                        if (0 == string.Compare(entry.ID, "variable", true))
                        {
                            try
                            {
                                variable = (entry as IRCKeyValueString).Value;
                            }
                            catch (System.Exception)
                            {
                                return new RCResourceResultHelper(EResourceResult.eResult_InvalidParameter, string.Empty);
                            }
                        }
                    }
                    if (!String.IsNullOrEmpty(variable))
                    {
                        // A fresh accessor is built on core.MainCpProxy() for each call.
                        ChemDataAccessor cda = new ChemDataAccessor(core.MainCpProxy());
                        outParameters = new RCKeyValueCollectionHelper();
                        // A "$" anywhere in the name selects string access, and every other name
                        // is read as a double. For example, "Name$" yields an
                        // RCKeyValueStringHelper and "Name" an RCKeyValueDoubleHelper, both under
                        // the key "Result".
                        if (variable.Contains("$"))
                        {
                            outParameters.Add(new RCKeyValueStringHelper("Result", cda.GetValueString(variable)));
                        }
                        else
                        {
                            outParameters.Add(new RCKeyValueDoubleHelper("Result", cda.GetValueDouble(variable)));
                        }
                        return new RCResourceResultHelper(EResourceResult.eResult_Success, String.Empty);
                    }
                }
                // Reached when there are no entries, or when no non-empty "variable" entry was
                // found.
                return new RCResourceResultHelper(EResourceResult.eResult_MissingRequiredProperty, string.Empty);
            }
            else if (0 == string.Compare(cCPSetVariableActionID, resourceID, true))
            {
                if (inParameters != null && inParameters.Entries != null && inParameters.Entries.Length > 0)
                {
                    string variable = string.Empty;
                    string value_string = string.Empty;
                    bool string_value = false;
                    double value_double = 0;
                    bool double_value = false;
                    
                    foreach (IRCKeyValue entry in inParameters.Entries)
                    {
                        if (0 == string.Compare(entry.ID, "variable", true))
                        {
                            try
                            {
                                variable = (entry as IRCKeyValueString).Value;
                            }
                            catch (Exception)
                            {
                                return new RCResourceResultHelper(EResourceResult.eResult_InvalidParameter, string.Empty);
                            }
                        }
                        else if (0 == string.Compare(entry.ID, "value", true))
                        {
                            try
                            {
                                // The runtime type of the "value" entry decides which flag is set.
                                // Int and bool values are widened to double, with true becoming
                                // 1.0 and false 0.0. An entry of any other type sets neither flag.
                                // A second "value" entry can set the other flag too, leaving both
                                // true.
                                if (entry is IRCKeyValueString)
                                {
                                    value_string = (entry as IRCKeyValueString).Value;
                                    string_value = true;
                                }
                                else if (entry is IRCKeyValueInt)
                                {
                                    value_double = (entry as IRCKeyValueInt).Value;
                                    double_value = true;
                                }
                                else if (entry is IRCKeyValueDouble)
                                {
                                    value_double = (entry as IRCKeyValueDouble).Value;
                                    double_value = true;
                                }
                                else if (entry is IRCKeyValueBool)
                                {
                                    value_double = (entry as IRCKeyValueBool).Value ? 1.0 : 0.0;
                                    double_value = true;
                                }
                            }
                            catch (Exception)
                            {
                                return new RCResourceResultHelper(EResourceResult.eResult_InvalidParameter, string.Empty);
                            }
                        }
                    }
                    if (!String.IsNullOrEmpty(variable))
                    {
                        ChemDataAccessor cda = new ChemDataAccessor(core.MainCpProxy());
                        // For string variables a string value takes priority over a numeric one.
                        // Numeric values are formatted with ToString() in the current culture, so
                        // 2.5 may become "2.5" or "2,5".
                        if (variable.Contains("$"))
                        {
                            try
                            {
                                if (string_value)
                                {
                                    cda.SetValueString(variable, value_string);
                                }
                                else if (double_value)
                                {
                                    cda.SetValueString(variable, value_double.ToString());
                                }
                                else
                                {
                                        // Reached when no "value" entry of a supported type was
                                        // supplied.
                                        return new RCResourceResultHelper(EResourceResult.eResult_InvalidParameterValue, string.Empty);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Exceptions from the accessor are reported as
                                // eResult_InvalidParameter with the exception's message attached.
                                return new RCResourceResultHelper(EResourceResult.eResult_InvalidParameter, ex.Message);
                            }
                        }
                        else
                        {
                            try
                            {
                                if (double_value)
                                {
                                    cda.SetValueDouble(variable, value_double);
                                }
                                else if (string_value)
                                {
                                    cda.SetValueDouble(variable, Convert.ToDouble(value_string));
                                }
                                else
                                {
                                        return new RCResourceResultHelper(EResourceResult.eResult_InvalidParameterValue, string.Empty);
                                }
                            }
                            catch (Exception ex)
                            {
                                return new RCResourceResultHelper(EResourceResult.eResult_InvalidParameterValue, ex.Message);
                            }
                        }

                        return new RCResourceResultHelper(EResourceResult.eResult_Success, String.Empty);
                    }
                }
                // Reached when there are no entries, or when no non-empty "variable" entry was
                // found.
                return new RCResourceResultHelper(EResourceResult.eResult_MissingRequiredProperty, string.Empty);
            }

            // Unknown resource IDs end here, as does a CPExecute call without a non-empty command.
            return new RCResourceResultHelper(EResourceResult.eResult_NoAction, string.Empty);
        }

        public bool GetResourceProperties(string[] IDs, out IRCKeyValue[] values, out IRCResourceResult[] results)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        private delegate IRCResourceResult GetResourcePropertyDelegate(string ID, out IRCKeyValue value);

        /// <summary>
        /// Off the core thread, the method calls itself again through CoreInvoker.Invoke, passing
        /// its arguments in an object array. The out value is then read back from parms[1], the
        /// slot that corresponds to the delegate's out argument.
        /// </summary>
        public IRCResourceResult GetResourceProperty(string ID, out IRCKeyValue value) 
        {
 	        if (AppContext.CoreInvoker.InvokeRequired)
            {
                value = null;
                Object[] parms = new Object[] { ID, value};
                IRCResourceResult result = (IRCResourceResult)AppContext.CoreInvoker.Invoke(new GetResourcePropertyDelegate(GetResourceProperty), parms);
                value = (IRCKeyValue)parms[1];
                return result;
            }
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public bool SetResourceProperties(IRCKeyValue[] values, bool rollbackOnUnavailableProperties, out IRCResourceResult[] results)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        private delegate IRCResourceResult SetResourcePropertyDelegate(IRCKeyValue value);

        /// <summary>
        /// Off the core thread, the value is marshalled through CoreInvoker.Invoke and the inner
        /// call's result is returned.
        /// </summary>
        public IRCResourceResult SetResourceProperty(IRCKeyValue value)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (IRCResourceResult)AppContext.CoreInvoker.Invoke(new SetResourcePropertyDelegate(SetResourceProperty), new object[]{value});
            }
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        
        private delegate void InitDelegate();
        /// <summary>
        /// When called off the core thread, Init re-invokes itself through CoreInvoker and returns,
        /// so core and regLib are always assigned on that thread. RegLib is created second because
        /// it needs core.hRegLibId.
        /// </summary>
        private void Init()
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new InitDelegate(Init));
                return;
            }
            core = HpCore.getInstance();
            regLib = new RegLib(core.hRegLibId);
        }

        #endregion
    }
}
