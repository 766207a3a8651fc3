/*
 * Exposes an FIA table, stored as table FIATABLE in object 1 of register FIAREG, and the
 * ChemStation variable _FIAON as two RapidControl resources, "FIAEnabled" and "FIATable". Each
 * single-item read or write first re-invokes itself through AppContext.CoreInvoker when called off
 * the core thread. It then checks the register, object and table level by level, requires three
 * columns, and maps table headers and rows to or from key-value pairs. The batch methods loop over
 * the single-item methods and report per-item results. Construction runs Init on the core thread,
 * which caches the core and register library and links BSP subjects so that table or _FIAON
 * changes raise Changed.
 */
using System;
using System.Collections.Generic;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.Instrument.Utils;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Serves reads and writes of the two FIA resources and raises Changed when the underlying
    /// table or _FIAON changes.
    /// </summary>
    internal class ApplicationFIAInformationResourcesContainer : IRCResources, IRCResourcesChangedEvent
    {
        /// <summary>
        /// Static, so it is shared by every instance; only GetResourceProperty traces through it.
        /// </summary>
        protected static System.Diagnostics.TraceSource m_TraceSource = new System.Diagnostics.TraceSource("ObveTo.ApplicationResources");

        /// <summary>
        /// Set by Init and read by EnableEvent. GetResourceProperty and SetResourceProperty declare
        /// locals of the same name and fetch a fresh instance per call instead.
        /// </summary>
        HpCore core = null;
        /// <summary>
        /// Stays null until EnableEvent builds links, and EnableEvent skips all work once it is
        /// set. After a successful run it refers to the second (_FIAON) link, because the first
        /// link's reference is overwritten.
        /// </summary>
        BspLink m_BspLink = null;

        /// <summary>
        /// Created in Init from core.hRegLibId, so it is null until Init has run on the core
        /// thread.
        /// </summary>
        RegLib regLib = null;
        /// <summary>
        /// Construction finishes only after Init has returned, including any marshalled run of Init
        /// on the core thread.
        /// </summary>
        public ApplicationFIAInformationResourcesContainer()
        {
            Init();
        }
        /// <summary>
        /// Availability check done as a full read whose value is thrown away, so it costs as much
        /// as GetResourceProperty.
        /// </summary>
        public IRCResourceResult CheckResource(string ID)
        {
            IRCKeyValue value;
            return this.GetResourceProperty(ID, out value);
        }

        /// <summary>
        /// Same as CheckResource for several IDs. The results array lines up with IDs, and the
        /// boolean is whatever GetResourceProperties returns.
        /// </summary>
        public bool CheckResources(string[] IDs, out IRCResourceResult[] results)
        {
            IRCKeyValue[] values;
            return this.GetResourceProperties(IDs, out values, out results);
        }

        /// <summary>
        /// Raised from FIATableChanged through CoreInvoker.AsyncInvoke with a null argument list,
        /// whenever either linked BSP subject fires.
        /// </summary>
        public event Agilent.RapidControl.GenericInterfaces.ObjectChangedEventHandler Changed;

        /// <summary>
        /// No resource actions exist here; every call throws.
        /// </summary>
        public IRCResourceResult ExecuteResourceAction(string resourceID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Produces one value and one result per ID, in the same order. A value is null wherever
        /// the read failed, so callers must inspect each result because the method returns true in
        /// all cases. A null IDs array throws at the foreach.
        /// </summary>
        public bool GetResourceProperties(string[] IDs, out IRCKeyValue[] values, out IRCResourceResult[] results)
        {
            List<IRCKeyValue> keyValues = new List<IRCKeyValue>();
            List<IRCResourceResult> resourceResults = new List<IRCResourceResult>();
            foreach (string id in IDs)
            {
                IRCKeyValue kv;
                resourceResults.Add(GetResourceProperty(id, out kv));
                keyValues.Add(kv);
            }
            values = keyValues.ToArray();
            results = resourceResults.ToArray();
            return true;
        }

        /// <summary>
        /// Matches GetResourceProperty so the method can re-invoke itself on the core thread
        /// through CoreInvoker.
        /// </summary>
        delegate IRCResourceResult GetResourcePropertyDelegate(string ID, out IRCKeyValue value);

        public IRCResourceResult GetResourceProperty(string ID, out IRCKeyValue value)
        {
            // Off the core thread the call is repeated there. The out value travels in slot 1 of
            // the argument array and is read back from that slot after Invoke returns.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                value = null;
                object[] input = new object[] { ID, value };
                object result = AppContext.CoreInvoker.Invoke(new GetResourcePropertyDelegate(this.GetResourceProperty), input);
                value = (IRCKeyValue)input[1];
                return (IRCResourceResult)result;
            }
            else
            {
                using (ScopeTracer scope = new ScopeTracer(m_TraceSource, "ApplicationFIAInformationResourcesContainer::GetResourceProperty"))
                {
                    value = null;

                    // Exceptions from the register walk or the FIATable mapping reach the outer
                    // catch and yield Unavailable with "Error accessing FIATABLE".
                    try
                    {
                        HpCore core = HpCore.getInstance();
                        RegLib regLib = new RegLib(core.hRegLibId);
                        // The checks run in nesting order because each lookup needs its parent to
                        // exist. Each missing level is traced and returned as Unavailable, with a
                        // message naming that level.
                        if (!regLib.reg("FIAREG").Exists)
                        {
                            scope.TraceWarning("FIAREG does not exist");
                            return new RCResourceResultHelper(EResourceResult.Unavailable, "FIAREG does not exist");
                        }

                        Reg FIAREG = regLib.reg("FIAREG");
                        if (!FIAREG.obj(1).Exists)
                        {
                            scope.TraceWarning("FIAREG object 1  does not exist");
                            return new RCResourceResultHelper(EResourceResult.Unavailable, "FIAREG object 1  does not exist");
                        }

                        Obj OBJECT1 = FIAREG.obj(1);
                        if (!OBJECT1.tab("FIATABLE").Exists)
                        {
                            scope.TraceWarning("FIATABLE does not exist");
                            return new RCResourceResultHelper(EResourceResult.Unavailable, "FIATABLE does not exist");
                        }

                        Tab FIATABLE = OBJECT1.tab("FIATABLE");
                        // All three columns are required before either ID is handled, even for
                        // FIAEnabled, which does not read the table.
                        if (!FIATABLE.ColExists("VIALNUMBER"))
                        {
                            scope.TraceWarning("VIALNUMBER does not exist");
                            return new RCResourceResultHelper(EResourceResult.Unavailable, "VIALNUMBER does not exist");
                        }
                        if (!FIATABLE.ColExists("INJPERVIAL"))
                        {
                            scope.TraceWarning("INJPERVIAL does not exist");
                            return new RCResourceResultHelper(EResourceResult.Unavailable, "INJPERVIAL does not exist");
                        }
                        if (!FIATABLE.ColExists("SAMPLENAME"))
                        {
                            scope.TraceWarning("SAMPLENAME does not exist");
                            return new RCResourceResultHelper(EResourceResult.Unavailable, "SAMPLENAME does not exist");
                        }

                        // IDs are compared ignoring case, so "fiaenabled" and "FIAEnabled" both
                        // select this branch.
                        if (string.Compare(ID, "FIAEnabled", true) == 0)
                        {
                            ChemDataAccessor cda = new ChemDataAccessor(core.MainCpProxy());

                            try
                            {
                                // A missing _FIAON yields Unavailable and leaves value null.
                                if (cda.VariableExists("_FIAON"))
                                {
                                    // Only an exact 1.0 counts as enabled. Values such as 0.0 or
                                    // 2.0 both produce false, which matches SetResourceProperty
                                    // writing only 1.0 or 0.0.
                                    if (cda.GetValueDouble("_FIAON") == 1.0)
                                    {
                                        value = new RCKeyValueBoolHelper("FIAEnabled", true);
                                    }
                                    else
                                    {
                                        value = new RCKeyValueBoolHelper("FIAEnabled", false);

                                    }

                                    return new RCResourceResultHelper(EResourceResult.Success, string.Empty);
                                }
                                else
                                {
                                    return new RCResourceResultHelper(EResourceResult.Unavailable, "_FIAON does not exist");
                                }
                            }
                            catch (Exception exc)
                            {
                                // Failures while reading _FIAON are reported as NotSupported, not
                                // as the Unavailable given by the outer catch.
                                scope.TraceInfo("Exception");
                                scope.TraceInfo(exc.Message);
                                return new RCResourceResultHelper(EResourceResult.NotSupported, string.Empty);
                            }

                        }
                        else if (string.Compare(ID, "FIATable", true) == 0)
                        {

                            // The collection ID "FIATable" is what SetResourceProperty demands on
                            // the incoming collection.
                            IRCKeyValueCollection kvcTable = new RCKeyValueCollectionHelper();
                            kvcTable.ID = "FIATable";


                            TabHdr hdr = FIATABLE.hdr("INJWAITTIME");
                            if (hdr.Exists)
                            {
                                RCKeyValueHelper pair = new RCKeyValueDoubleHelper("InjWaitTime", Convert.ToDouble(hdr.Value));
                                kvcTable.Add(pair);
                            }
                            hdr = FIATABLE.hdr("FIRSTWAITTIME");
                            if (hdr.Exists)
                            {
                                RCKeyValueHelper pair = new RCKeyValueDoubleHelper("FirstWaitTime", Convert.ToDouble(hdr.Value));
                                kvcTable.Add(pair);
                            }
                            hdr = FIATABLE.hdr("VALVEWAITTIME");
                            if (hdr.Exists)
                            {
                                RCKeyValueHelper pair = new RCKeyValueDoubleHelper("ValveWaitTime", Convert.ToDouble(hdr.Value));
                                kvcTable.Add(pair);
                            }
                            hdr = FIATABLE.hdr("COLWAITTIME");
                            if (hdr.Exists)
                            {
                                RCKeyValueHelper pair = new RCKeyValueDoubleHelper("ColumnWaitTime", Convert.ToDouble(hdr.Value));
                                kvcTable.Add(pair);
                            }
                            hdr = FIATABLE.hdr("IONIZATION");
                            if (hdr.Exists)
                            {
                                RCKeyValueHelper pair = new RCKeyValueStringHelper("Ionization", (string)hdr.Value);
                                kvcTable.Add(pair);
                            }
                            hdr = FIATABLE.hdr("POLARITY");
                            if (hdr.Exists)
                            {
                                RCKeyValueHelper pair = new RCKeyValueStringHelper("Polarity", (string)hdr.Value);
                                kvcTable.Add(pair);
                            }

                            // Table rows are 1-based. Each row becomes a nested collection whose
                            // ID is the row index text ("1", "2", and so on), which
                            // SetResourceProperty parses back to pick the target row.
                            for (int i = 1; i <= FIATABLE.Rows; ++i)
                            {
                                IRCKeyValueCollection kvc = new RCKeyValueCollectionHelper();
                                kvc.ID = i.ToString();
                                RCKeyValueHelper pair = new RCKeyValueIntHelper("VialNumber", (int)FIATABLE[i, "VIALNUMBER"]);
                                kvc.Add(pair);

                                string loc = string.Empty;
                                // Location is derived from the vial number rather than stored. A
                                // vial number outside Int16 range throws into the outer catch, and
                                // a failed conversion gives an empty location.
                                if (!SampleLocationConverter.ConvertNumberToLocationString(Convert.ToInt16(FIATABLE[i, "VIALNUMBER"]), false, ref loc))
                                {
                                    loc = string.Empty;
                                }
                                pair = new RCKeyValueStringHelper("Location", loc);
                                kvc.Add(pair);


                                // InjPerVial goes through Int16 before widening to int, so stored
                                // values above 32767 throw and end the read as Unavailable.
                                pair = new RCKeyValueIntHelper("InjPerVial", (int)Convert.ToInt16(FIATABLE[i, "INJPERVIAL"]));
                                kvc.Add(pair);
                                // SampleName is only read; SetResourceProperty has no SampleName
                                // branch, so incoming SampleName entries leave the column
                                // unchanged.
                                pair = new RCKeyValueStringHelper("SampleName", (string)FIATABLE[i, "SAMPLENAME"]);
                                kvc.Add(pair);

                                kvcTable.Add(kvc);
                            }
                            // Reached only after every header and row has been converted, so value
                            // is never a partial table.
                            value = kvcTable;
                            return new RCResourceResultHelper(EResourceResult.Success, string.Empty);
                        }
                    }
                    catch (Exception exc)
                    {
                        scope.TraceInfo("Exception 2");
                        scope.TraceInfo(exc.Message);
                        return new RCResourceResultHelper(EResourceResult.Unavailable, "Error accessing FIATABLE");
                    }

                    // Reached for any ID other than the two known resources, leaving value null.
                    return new RCResourceResultHelper(EResourceResult.Unavailable, string.Empty);
                }
            }
        }

        /// <summary>
        /// Values are applied one after another, each independently, so a failure on one does not
        /// undo earlier ones. The per-value results line up with values, and the method returns
        /// true in every case.
        /// </summary>
        public bool SetResourceProperties(IRCKeyValue[] values, bool rollbackOnUnavailableProperties, out IRCResourceResult[] results)
        {
            List<IRCResourceResult> resourceResults = new List<IRCResourceResult>();
            foreach (var kv in values)
            {
                resourceResults.Add(SetResourceProperty(kv));
            }
            results = resourceResults.ToArray();

            return true;
        }

        /// <summary>
        /// Matches SetResourceProperty so it can be re-invoked on the core thread.
        /// </summary>
        private delegate IRCResourceResult SetResourcePropertyDelegate(IRCKeyValue value);

        public IRCResourceResult SetResourceProperty(IRCKeyValue value)
        {
            // Receives the number converted from a Location string. It is reset to 0 when
            // conversion fails, so an unparsable location writes vial 0.
            int tempVialNumber = 0;
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (IRCResourceResult)AppContext.CoreInvoker.Invoke(new SetResourcePropertyDelegate(this.SetResourceProperty), new object[] { value });
            }
            else
            {
                try
                {
                    HpCore core = HpCore.getInstance();
                    RegLib regLib = new RegLib(core.hRegLibId);
                    // A null value is rejected as Unavailable before the register is examined.
                    if (value == null)
                    {
                        return new RCResourceResultHelper(EResourceResult.Unavailable, string.Empty);
                    }


                    // Same structure walk as the getter, but nothing is traced, and the first
                    // three failures carry no message.
                    if (!regLib.reg("FIAREG").Exists)
                    {
                        return new RCResourceResultHelper(EResourceResult.Unavailable, string.Empty);
                    }

                    Reg FIAREG = regLib.reg("FIAREG");
                    if (!FIAREG.obj(1).Exists)
                    {
                        return new RCResourceResultHelper(EResourceResult.Unavailable, string.Empty);
                    }

                    Obj OBJECT1 = FIAREG.obj(1);
                    if (!OBJECT1.tab("FIATABLE").Exists)
                    {
                        return new RCResourceResultHelper(EResourceResult.Unavailable, string.Empty);
                    }

                    Tab FIATABLE = OBJECT1.tab("FIATABLE");
                    if (!FIATABLE.ColExists("VIALNUMBER"))
                    {
                        return new RCResourceResultHelper(EResourceResult.Unavailable, "VIALNUMBER does not exist");
                    }
                    if (!FIATABLE.ColExists("INJPERVIAL"))
                    {
                        return new RCResourceResultHelper(EResourceResult.Unavailable, "INJPERVIAL does not exist");
                    }
                    if (!FIATABLE.ColExists("SAMPLENAME"))
                    {
                        return new RCResourceResultHelper(EResourceResult.Unavailable, "SAMPLENAME does not exist");
                    }

                    // Compared ignoring case, like the getter.
                    if (string.Compare(value.ID, "FIAEnabled", true) == 0)
                    {
                        ChemDataAccessor cda = new ChemDataAccessor(core.MainCpProxy());
                        try
                        {
                            // A value that is not an RCKeyValueBoolHelper makes the as-cast null.
                            // The resulting exception is caught below and reported as Error. True
                            // writes 1.0 and false writes 0.0.
                            if ((value as RCKeyValueBoolHelper).Value)
                            {
                                cda.SetValueDouble("_FIAON", 1.0);
                            }
                            else
                            {
                                cda.SetValueDouble("_FIAON", 0.0);
                            }
                            return new RCResourceResultHelper(EResourceResult.Success, string.Empty);
                        }
                        catch
                        {
                            return new RCResourceResultHelper(EResourceResult.Error, string.Empty);
                        }

                    }
                    else if (string.Compare(value.ID, "FIATable", true) == 0)
                    {
                        // The FIATable value must be a collection whose own ID is also "FIATable",
                        // ignoring case; anything else is BadValue.
                        if (value is IRCKeyValueCollection)
                        {
                            IRCKeyValueCollection kvc = value as IRCKeyValueCollection;
                            if (string.Compare(kvc.ID, "FIATable", true) != 0)
                            {
                                return new RCResourceResultHelper(EResourceResult.BadValue, string.Empty);
                            }
                            // Entries are written to the table as they are read. Any BadValue or
                            // BadID return part-way through leaves all earlier writes in place.
                            for (int i = 0; i < kvc.Entries.Length; ++i)
                            {
                                IRCKeyValue pair = kvc.Entries[i];
                                // Double entries update only the four wait-time headers. Unknown
                                // IDs are ignored, and headers missing from the table are skipped
                                // without error.
                                if (pair is IRCKeyValueDouble)
                                {
                                    if (string.Compare(pair.ID, "InjWaitTime", true) == 0)
                                    {
                                        TabHdr hdr = FIATABLE.hdr("INJWAITTIME");
                                        if (hdr.Exists)
                                        {
                                            hdr.Value = (pair as IRCKeyValueDouble).Value;
                                        }
                                    }
                                    else if (string.Compare(pair.ID, "FirstWaitTime", true) == 0)
                                    {
                                        TabHdr hdr = FIATABLE.hdr("FIRSTWAITTIME");
                                        if (hdr.Exists)
                                        {
                                            hdr.Value = (pair as IRCKeyValueDouble).Value;
                                        }
                                    }
                                    else if (string.Compare(pair.ID, "ValveWaitTime", true) == 0)
                                    {
                                        TabHdr hdr = FIATABLE.hdr("VALVEWAITTIME");
                                        if (hdr.Exists)
                                        {
                                            hdr.Value = (pair as IRCKeyValueDouble).Value;
                                        }
                                    }
                                    else if (string.Compare(pair.ID, "ColumnWaitTime", true) == 0)
                                    {
                                        TabHdr hdr = FIATABLE.hdr("COLWAITTIME");
                                        if (hdr.Exists)
                                        {
                                            hdr.Value = (pair as IRCKeyValueDouble).Value;
                                        }
                                    }
                                }
                                else if (pair is IRCKeyValueString)
                                {
                                    // String entries update only the Ionization and Polarity
                                    // headers, with the same silent skipping as the double
                                    // headers.
                                    if (string.Compare(pair.ID, "Ionization", true) == 0)
                                    {
                                        TabHdr hdr = FIATABLE.hdr("IONIZATION");
                                        if (hdr.Exists)
                                        {
                                            hdr.Value = (pair as IRCKeyValueString).Value;
                                        }
                                    }
                                    else if (string.Compare(pair.ID, "Polarity", true) == 0)
                                    {
                                        TabHdr hdr = FIATABLE.hdr("POLARITY");
                                        if (hdr.Exists)
                                        {
                                            hdr.Value = (pair as IRCKeyValueString).Value;
                                        }
                                    }
                                }
                                else if (pair is IRCKeyValueCollection)
                                {
                                    // A nested collection is one table row, and its ID must parse
                                    // as an integer or the whole call returns BadID.
                                    IRCKeyValueCollection localkvc = pair as IRCKeyValueCollection;
                                    int row = 0;
                                    try
                                    {
                                        row = Convert.ToInt32(localkvc.ID);
                                    }
                                    catch
                                    {
                                        return new RCResourceResultHelper(EResourceResult.BadID, string.Empty);
                                    }
                                    // The table grows one row at a time until it has at least row
                                    // rows. For example, with 3 rows and ID "5", two rows are
                                    // added, and existing rows are never removed.
                                    while (FIATABLE.Rows < row)
                                    {
                                        FIATABLE.AddRows(1);
                                    }
                                    for (int j = 0; j < localkvc.Entries.Length; ++j)
                                    {
                                        IRCKeyValue keyValue = localkvc.Entries[j];
                                        // VialNumber and Location both write the VIALNUMBER
                                        // column, so when both appear, the later entry in the row
                                        // wins. Entries with other IDs are ignored.
                                        if (string.Compare(keyValue.ID, "VialNumber", true) == 0)
                                        {
                                            if (keyValue is IRCKeyValueInt)
                                            {
                                                FIATABLE[row, "VIALNUMBER"] = (keyValue as IRCKeyValueInt).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.BadValue, string.Empty);
                                            }
                                        }
                                        else if (string.Compare(keyValue.ID, "Location", true) == 0)
                                        {
                                            // The location string is turned into a vial number;
                                            // for example, if conversion fails, 0 is stored.
                                            if (keyValue is IRCKeyValueString)
                                            {
                                                if (!SampleLocationConverter.ConvertLocationStringToNumber((keyValue as IRCKeyValueString).Value, ref tempVialNumber))
                                                {
                                                    tempVialNumber = 0;
                                                }
                                                FIATABLE[row, "VIALNUMBER"] = tempVialNumber;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.BadValue, string.Empty);
                                            }
                                        }
                                        else if (string.Compare(keyValue.ID, "InjPerVial", true) == 0)
                                        {
                                            if (keyValue is IRCKeyValueInt)
                                            {
                                                // InjPerVial must be an integer entry, otherwise the
                                                // call stops with BadValue.
                                                FIATABLE[row, "INJPERVIAL"] = (keyValue as IRCKeyValueInt).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.BadValue, string.Empty);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Any top-level entry that is not a double, string or
                                    // collection ends the call with BadValue, leaving earlier
                                    // entries applied.
                                    return new RCResourceResultHelper(EResourceResult.BadValue, string.Empty);
                                }
                            }
                            return new RCResourceResultHelper(EResourceResult.Success, string.Empty);
                        }
                        else
                        {
                            return new RCResourceResultHelper(EResourceResult.BadValue, string.Empty);
                        }
                    }
                    // An ID other than the two known resources is reported as Unavailable.
                    return new RCResourceResultHelper(EResourceResult.Unavailable, string.Empty);
                }
                catch
                {
                    // Any other exception, including an out-of-range row index, is reported as
                    // Unavailable with no message.
                    return new RCResourceResultHelper(EResourceResult.Unavailable, string.Empty);
                }
            }
        }
        /// <summary>
        /// Lets EnableEvent re-run itself on the core thread.
        /// </summary>
        private delegate void EnableEventDelegate();

        /// <summary>
        /// Uses the regLib and core fields, so it needs Init to have set them first. Two links
        /// share one handler: one on the table's BSP subject and one on the _FIAON variable. If
        /// FIAREG, object 1 or FIATABLE is missing, no link is made, and it is not attempted again.
        /// Exceptions are swallowed, so construction succeeds without change events.
        /// </summary>
        private void EnableEvent()
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new EnableEventDelegate(this.EnableEvent));
            }
            else
            {
                try
                {
                    if (this.m_BspLink == null)
                    {
                        Reg FIAREG = regLib.reg("FIAREG");
                        if (FIAREG.Exists)
                        {
                            Obj OBJECT1 = FIAREG.obj(1);
                            if (OBJECT1.Exists)
                            {
                                Tab FIATABLE = OBJECT1.tab("FIATABLE");
                                if (FIATABLE.Exists)
                                {
                                    BspLink.BspLinkHandler bspLInkHandler = new BspLink.BspLinkHandler(this.FIATableChanged);

                                    BspProxy bsp = new BspProxy(core.hCpMain);
                                    m_BspLink = new BspLink(FIATABLE.BspSubject, bspLInkHandler);
                                    bsp.AddLink(m_BspLink);

                                    Agilent.ChemStation.Util.BspProxyLib.BspTypes.Subject subject = new Agilent.ChemStation.Util.BspProxyLib.BspTypes.Subject();
                                    subject.cpvar("_FIAON");
                                    m_BspLink = new BspLink(subject, bspLInkHandler);
                                    bsp.AddLink(m_BspLink);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The event arguments are ignored. Subscribers get a parameterless notification queued
        /// with AsyncInvoke, so they never run inside the BSP callback itself.
        /// </summary>
        private void FIATableChanged(System.Object obj, BspEventArgs e)
        {
            // Skips queuing when nothing is subscribed; the delegate built below captures the
            // subscriber list as it stands at this moment.
            if (Changed != null)
            {
                AppContext.CoreInvoker.AsyncInvoke(new Agilent.RapidControl.GenericInterfaces.ObjectChangedEventHandler(this.Changed), null);
            }
        }

        private delegate void InitDelegate();

        /// <summary>
        /// Runs on the core thread. It must fill core and regLib before EnableEvent, which reads
        /// both.
        /// </summary>
        private void Init()
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new InitDelegate(Init));
            }
            else
            {

                core = HpCore.getInstance();
                regLib = new RegLib(core.hRegLibId);
                EnableEvent();
            }
        }
    }
}
