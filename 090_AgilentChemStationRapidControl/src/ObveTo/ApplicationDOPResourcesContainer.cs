/*
 * Serves a fixed set of named actions that read and create entries through a RegObjMapper, reached
 * through the IRCResources interface. ExecuteResourceAction matches the resource ID without regard
 * to case and checks how many key-value entries came in. It casts each entry by position to a
 * string or int holder, passes the values to the mapper, and turns the mapper's result or any
 * exception into a result code. Construction runs Init, which first moves onto the core thread via
 * AppContext.CoreInvoker when needed, then fetches HpCore and builds the mapper. The two
 * single-property accessors use the same move onto that thread.
 */
using System;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    using Interface = Agilent.RapidControl.ResourceInterfaces;
    using Agilent.RapidControl.ResourceInterfaces;
    using Agilent.RapidControl.KeyValueInterfaces;
    using Agilent.ChemStation.hpcoreApi;
    using Agilent.ChemStation.RapidControl.DataHelper;
    using Agilent.ChemStation.RapidControl.Common;
    using Agilent.ChemStation.Util.DopFacade;

    /// <summary>
    /// Every result built here is an RCResourceResultHelper with an empty message, so callers must
    /// rely on the EResourceResult code alone to tell OK, InvalidActionArguments and
    /// InvalidResourceID apart.
    /// </summary>
    internal class ApplicationDOPResourcesContainer : Interface.IRCResources 
    {
        #region Constructor
        /// <summary>
        /// All setup is left to Init so the HpCore access and the mapper construction can be moved
        /// onto the core thread.
        /// </summary>
        public ApplicationDOPResourcesContainer()
        {
            this.Init();
        }
        #endregion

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
        /// Dispatches on resourceID through an if/else chain, and each branch accepts only its
        /// exact entry count and positional types. For example, GetObj needs two entries, a string
        /// and then an int, so entries ["X", 3] reach mapper.GetObj("X", 3) and return OK. A wrong
        /// count, a failed cast or any exception from the mapper ends in InvalidActionArguments,
        /// and an unmatched ID gives InvalidResourceID. This method does not go through
        /// AppContext.CoreInvoker, so the mapper calls run on the caller's thread.
        /// </summary>
        public IRCResourceResult ExecuteResourceAction(string resourceID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters)
        {
            // Assigned first so the out parameter is set on every return path; only the Get
            // branches replace it.
            outParameters = null;

            // string.Compare with ignoreCase true, so "getreg" or "GETREG" also select this
            // branch.
            if (string.Compare(cGetRegActionID, resourceID, true) == 0)
            {
                // Exactly one entry asks for a single item named by that entry's string. Any other
                // shape, including null parameters or zero or two entries, goes to the else branch
                // and returns everything from GetAllRegs.
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 1)
                {
                    try
                    {
                        outParameters = this.mapper.GetReg(((IRCKeyValueString)inParameters.Entries[0]).Value);
                        return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                    }
                    catch{}
                }
                else
                {
                    outParameters = this.mapper.GetAllRegs();
                    return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                }

                // Reached only when the single-entry path throws, for example when entry 0 is not
                // an IRCKeyValueString and the cast fails.
                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cGetObjActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 2)
                {
                    try
                    {
                        // Entry 0 must be an IRCKeyValueString and entry 1 an IRCKeyValueInt. The
                        // explicit casts throw otherwise, and the empty catch turns that into
                        // InvalidActionArguments below.
                        outParameters = this.mapper.GetObj(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value);
                        // OK is returned whatever object the mapper hands back; only an exception
                        // changes the outcome.
                        return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                    }
                    catch { }
                } 

                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cGetNdrActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 3)
                {
                    try
                    {
                        // Three entries, in the order string, int, string.
                        outParameters = this.mapper.GetNdr(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value);
                        return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                    }
                    catch { }
                }

                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cGetTabActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 3)
                {
                    try
                    {
                        // Uses the same three-entry string, int, string layout as GetNdr, sent to
                        // mapper.GetTab.
                        outParameters = this.mapper.GetTab(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value);
                        return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                    }
                    catch { }
                } 
 
                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cGetTabHdrActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 4)
                {
                    try
                    {
                        // GetTabHdr adds a second string as entry 3, making four entries.
                        outParameters = this.mapper.GetTabHdr(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value, ((IRCKeyValueString)inParameters.Entries[3]).Value);
                        return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                    }
                    catch { }
                } 
 
                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cNewRegActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 1)
                {
                    try
                    {
                        // The New and Set actions get a bool from the mapper. A false result and a
                        // thrown exception both come back as InvalidActionArguments, the same code
                        // as a wrong entry count.
                        if (this.mapper.NewReg(((IRCKeyValueString)inParameters.Entries[0]).Value))
                        {
                            return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                        }

                        return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                    }
                    catch { }
                }

                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cNewObjActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 3)
                {
                    try
                    {
                        // NewObj takes string, int, string.
                        if (this.mapper.NewObj(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value))
                        {
                            return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                        }

                        return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                    }
                    catch { }
                } 

                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cNewNdrActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 4)
                {
                    try
                    {
                        // The fourth entry is passed as the raw IRCKeyValue without a cast, so its
                        // concrete type is left to mapper.NewNdr; only the first three entries are
                        // cast here.
                        if (this.mapper.NewNdr(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value, inParameters.Entries[3]))
                        {
                            return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                        }

                        return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                    }
                    catch { }
                }
                
                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cNewTabActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 3)
                {
                    try
                    {
                        // Uses the same string, int, string layout as NewObj.
                        if (this.mapper.NewTab(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value))
                        {
                            return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                        }

                        return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                    }
                    catch { }
                } 

                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cNewTabColActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 5)
                {
                    try
                    {
                        // Five entries: the first four are cast by position (string, int, string,
                        // string) and the fifth is passed through uncast.
                        if (this.mapper.NewTabCol(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value, ((IRCKeyValueString)inParameters.Entries[3]).Value, inParameters.Entries[4]))
                        {
                            return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                        }

                        return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                    }
                    catch { }
                }
                 
                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cNewTabRowActionID, resourceID, true) == 0)
            {
                // NewTabRow is the only action with two accepted sizes, so the null checks are
                // kept apart from the count test.
                if (inParameters != null &&
                    inParameters.Entries != null)
                {
                    // Four entries call the NewTabRow overload ending in one int, and five entries
                    // call the overload ending in two ints. For example, six entries match neither
                    // and fall through to InvalidActionArguments.
                    if (inParameters.Entries.Length == 4)
                    {
                        try
                        {
                            if (this.mapper.NewTabRow(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value, ((IRCKeyValueInt)inParameters.Entries[3]).Value))
                            {
                                return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                            }

                            return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                        }
                        catch { }
                    }
                    else if (inParameters.Entries.Length == 5)
                    {
                        try
                        {
                            if (this.mapper.NewTabRow(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value, ((IRCKeyValueInt)inParameters.Entries[3]).Value, ((IRCKeyValueInt)inParameters.Entries[4]).Value))
                            {
                                return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                            }

                            return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                        }
                        catch { }
                    }
                }

                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cNewTabHdrActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 5)
                {
                    try
                    {
                        // Uses the same layout as NewTabCol, with the raw fifth entry, sent to
                        // NewTabHdr.
                        if (this.mapper.NewTabHdr(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value, ((IRCKeyValueString)inParameters.Entries[3]).Value, inParameters.Entries[4]))
                        {
                            return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                        }

                        return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                    }
                    catch { }
                }
                
                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cSetNdrActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 4)
                {
                    try
                    {
                        // SetNdr mirrors NewNdr: three cast entries plus the raw fourth entry.
                        if (this.mapper.SetNdr(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value, inParameters.Entries[3]))
                        {
                            return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                        }

                        return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                    }
                    catch { }
                }

                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cSetTabHdrActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 5)
                {
                    try
                    {
                        // SetTabHdr mirrors NewTabHdr's five-entry layout, with four cast entries
                        // and a raw fifth.
                        if (this.mapper.SetTabHdr(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value, ((IRCKeyValueString)inParameters.Entries[3]).Value, inParameters.Entries[4]))
                        {
                            return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                        }

                        return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                    }
                    catch { }
                }

                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else if (string.Compare(cSetTabCellActionID, resourceID, true) == 0)
            {
                if (inParameters != null &&
                    inParameters.Entries != null && inParameters.Entries.Length == 6)
                {
                    try
                    {
                        // Six entries: string, int, string, string, int, then the raw value entry.
                        // This is the longest argument list in the dispatcher.
                        if (this.mapper.SetTabCell(((IRCKeyValueString)inParameters.Entries[0]).Value, ((IRCKeyValueInt)inParameters.Entries[1]).Value, ((IRCKeyValueString)inParameters.Entries[2]).Value, ((IRCKeyValueString)inParameters.Entries[3]).Value, ((IRCKeyValueInt)inParameters.Entries[4]).Value, inParameters.Entries[5]))
                        {
                            return new RCResourceResultHelper(EResourceResult.OK, string.Empty);
                        }

                        return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
                    }
                    catch { }
                }

                return new RCResourceResultHelper(EResourceResult.InvalidActionArguments, string.Empty);
            }
            else
            {
                // Any ID that does not equal one of the constants below, ignoring case, ends here
                // without inParameters being examined.
                return new RCResourceResultHelper(EResourceResult.InvalidResourceID, string.Empty);
            }
        }

        public bool GetResourceProperties(string[] IDs, out IRCKeyValue[] values, out IRCResourceResult[] results)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public IRCResourceResult GetResourceProperty(string ID, out IRCKeyValue value)
        {
            // Off the core thread, the method calls itself again through AppContext.CoreInvoker
            // with its arguments packed into an object array.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                // The out parameter must be definitely assigned before it can be copied into the
                // array, hence the null.
                value = null;
                object[] arg = new object[2] { ID, value };
                IRCResourceResult ret = (IRCResourceResult)AppContext.CoreInvoker.Invoke(new GetResourcePropertyDelegate(GetResourceProperty), arg);
                // The out result is read back from the second array slot after the call, so the
                // invoked call must leave its value there for the caller to see it.
                value = (IRCKeyValue)arg[1];
                return ret;
            }
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public bool SetResourceProperties(IRCKeyValue[] values, bool rollbackOnUnavailableProperties, out IRCResourceResult[] results)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public IRCResourceResult SetResourceProperty(IRCKeyValue value)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                // Moves the same call onto the core thread and returns that call's result.
                return (IRCResourceResult)AppContext.CoreInvoker.Invoke(new SetResourcePropertyDelegate(SetResourceProperty), new object[] { value });
            }
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        #endregion

        #region Private members
        /// <summary>
        /// These delegate types match Init and the two property methods so those methods can be
        /// handed to CoreInvoker.Invoke. The out modifier on GetResourcePropertyDelegate keeps it
        /// compatible with GetResourceProperty's signature.
        /// </summary>
        private delegate void InitDelegate();
        private delegate IRCResourceResult GetResourcePropertyDelegate(string ID, out IRCKeyValue value);
        private delegate IRCResourceResult SetResourcePropertyDelegate(IRCKeyValue value);

        /// <summary>
        /// Initializes the class. 
        /// </summary>
        private void Init()
        {
            // Off the core thread, Init only forwards itself and returns, so the objects below are
            // built by the forwarded call and not twice.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new InitDelegate(Init));
                return;
            }

            // The HpCore instance supplies hRegLibId for the RegLib built next.
            core = HpCore.getInstance();
            this.regLib = new RegLib(core.hRegLibId);
            // Every branch of ExecuteResourceAction calls this mapper, so it must exist before any
            // action is requested.
            this.mapper = new RegObjMapper();
        }

        #region Resource IDs
        /// <summary>
        /// Action names compared against resourceID without regard to case. The Get actions fill
        /// outParameters, while the New and Set actions report only a result code.
        /// </summary>
        private const string cGetRegActionID = "GetReg";
        private const string cGetObjActionID = "GetObj";
        private const string cGetNdrActionID = "GetNdr";
        private const string cGetTabActionID = "GetTab";
        private const string cGetTabHdrActionID = "GetTabHdr";

        private const string cNewRegActionID = "NewReg";
        private const string cNewObjActionID = "NewObj";
        private const string cNewNdrActionID = "NewNdr";
        private const string cNewTabActionID = "NewTab";
        private const string cNewTabColActionID = "NewTabCol";
        private const string cNewTabRowActionID = "NewTabRow";
        private const string cNewTabHdrActionID = "NewTabHdr";

        private const string cSetNdrActionID = "SetNdr";
        private const string cSetTabCellActionID = "SetTabCell";
        private const string cSetTabHdrActionID = "SetTabHdr";
        #endregion

        private HpCore core;

        private RegObjMapper mapper;
        private RegLib regLib;

        #endregion
    }
}
