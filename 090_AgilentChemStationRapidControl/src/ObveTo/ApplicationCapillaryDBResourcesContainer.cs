/*
 * Presents the column table held in the configuration register "_Config" (object 1, table
 * "Columns") as key/value resources. Reads turn table rows into nested collections, writes copy
 * typed values from such collections back into table cells, and one action runs the column-editing
 * command. The constructor, EnableEvent, GetResourceProperty and SetResourceProperty each re-run
 * themselves through AppContext.CoreInvoker when it reports InvokeRequired, so table work runs
 * where that invoker executes it. Init caches the core and registry library, then EnableEvent adds
 * a link on the table whose callback raises Changed; reads and checks call EnableEvent again, so
 * the link is created once the table exists. Reads and writes first check the same set of table
 * columns and column types, and report problems as result codes rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.ChemStation.Util;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.hpcoreApi;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// This class container is used for capillary list management. It is implemented in C#.
    /// </summary>
    class ApplicationCapillaryDBResourcesContainer : IRCResources, IRCResourcesChangedEvent
    {       
        #region IRCResourcesChangedEvent Member

        /// <summary>
        /// Raised from CapillaryTableChanged whenever the linked column table reports a change. No
        /// notification can arrive until EnableEvent has found the table and added the link, so
        /// subscribers hear nothing while the register, object or table is absent.
        /// </summary>
        public event ObjectChangedEventHandler Changed;

        #endregion

        #region IRCResources Member

        /// <summary>
        /// Compared case-insensitively in ExecuteResourceAction; this ID and cOpenColumnsUIActionID
        /// lead to the same command, so callers may use either name.
        /// </summary>
        const string cOpenCapillaryUIActionID = "ShowCapillaryUI";
        const string cOpenColumnsUIActionID = "ShowColumnsUI";
        /// <summary>
        /// Set by Init and used by EnableEvent to build the proxy from the core's main handle;
        /// SetResourceProperty does not use this field but fetches its own core instance.
        /// </summary>
        HpCore core;
        #region IRCResources Member


        /// <summary>
        /// Forces the change link into place, then performs a full read and discards the value, so
        /// the result equals GetResourceProperty's. On a valid table, "Columns" and "ColumnTable"
        /// give ErrNone and any other ID gives ErrOperationFailed. When the register, object or
        /// table is missing, every ID gives ErrNone.
        /// </summary>
        public IRCResourceResult CheckResource(string ID)
        {
            EnableEvent();
            IRCKeyValue over;
            // Only the result code matters to a check; the read value is thrown away.
            return GetResourceProperty(ID, out over);
        }

        /// <summary>
        /// Delegates to GetResourceProperties, which returns true whenever its loop finishes, so
        /// the boolean says nothing about single IDs; results holds one entry per ID in the same
        /// order.
        /// </summary>
        public bool CheckResources(string[] IDs, out IRCResourceResult[] results)
        {
            EnableEvent();
            IRCKeyValue[] over;
            bool result;
            result = GetResourceProperties(IDs, out over, out results);
            return result;
        }

        /// <summary>
        /// outParameters is always null whatever the ID. Any ID other than the two action IDs
        /// returns ErrOperationFailed without running anything.
        /// </summary>
        public IRCResourceResult ExecuteResourceAction(string resourceID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters)
        {
            outParameters = null;

            if (((string.Compare(ApplicationCapillaryDBResourcesContainer.cOpenColumnsUIActionID, resourceID, true) == 0) || (string.Compare(ApplicationCapillaryDBResourcesContainer.cOpenCapillaryUIActionID, resourceID, true) == 0)))
            {
                // The command's outcome is not inspected, so ErrNone is reported as soon as the
                // call returns; an exception from it is not caught here and reaches the caller.
                AppContext.getInstance().ExecuteCPCommand("EditSysColumnParms", false);
              
                return new RCResourceResultHelper(EResourceResult.ErrNone, string.Empty);
            }
            else
                return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
        }

        /// <summary>
        /// Null until EnableEvent adds the link, and never cleared afterwards. A non-null value is
        /// what stops EnableEvent from adding a second link, so the table-change callback is
        /// registered at most once per container.
        /// </summary>
        BspLink m_BspLink;

        /// <summary>
        /// Enable Event function: create a BSP link to listen to the change on column table, on invoker thread.
        /// </summary>
        #endregion
        private void EnableEvent()
        {
            // When the invoker reports that a marshal is needed, the same method is re-run through
            // it and this call returns, so the lookup and link creation below run only where the
            // invoker executes them.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new EnableEventDelegate(EnableEvent));
                return;
            }
            // Every exception is absorbed. One thrown before m_BspLink is assigned leaves the
            // field null, so the next EnableEvent call retries the whole lookup.
            try
            {
                if (null == m_BspLink)
                {
                    // Each level (the register, its object 1, the "Columns" table) must exist. If
                    // any is missing the method returns quietly without a link and the next caller
                    // tries again, which is why the read and write entry points keep calling
                    // EnableEvent.
                    Reg configReg = regLib.reg("_Config");
                    if (configReg.Exists)
                    {
                        Obj Deviceconfig = configReg.obj(1);
                        if (Deviceconfig.Exists)
                        {
                            Tab Columns = Deviceconfig.tab("Columns");
                            if (Columns.Exists)
                            {
                                // Routes table notifications to CapillaryTableChanged, which turns
                                // them into Changed events.
                                BspLink.BspLinkHandler BspLinkHandler =
                                    new BspLink.BspLinkHandler(CapillaryTableChanged);
                                // Needs core to be set already; Init assigns core before it calls
                                // EnableEvent, so construction satisfies this.
                                BspProxy proxy = new BspProxy(this.core.hCpMain);
                                // m_BspLink is assigned before AddLink runs, so an exception from
                                // AddLink leaves the field non-null and later calls do not retry.
                                m_BspLink = new BspLink(Columns.BspSubject, BspLinkHandler);
                                // Registering with the proxy is what makes table changes reach
                                // CapillaryTableChanged.
                                proxy.AddLink(m_BspLink);
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Bound to the core's registry handle by Init; GetResourceProperty performs all its
        /// register lookups through this instance.
        /// </summary>
        RegLib regLib;

        /// <summary>
        /// Reads each ID in turn through GetResourceProperty, so values and results are parallel
        /// arrays with one entry per ID. An entry that failed has a null value next to its error
        /// result. For example, IDs {"Columns", "Foo"} on a valid table yield values {collection,
        /// null} and results {ErrNone, ErrOperationFailed}. The method returns true whenever the
        /// loop completes, whatever the single results were.
        /// </summary>
        public bool GetResourceProperties(string[] IDs, out IRCKeyValue[] values, out IRCResourceResult[] results)
        {
            EnableEvent();
            List<IRCKeyValue> passedValues = new List<IRCKeyValue>();
            List<IRCResourceResult> passedResults = new List<IRCResourceResult>();
            IRCKeyValue value;

            foreach (string ID in IDs)
            {
                // Result and value are appended together, so index i in both arrays belongs to
                // IDs[i].
                passedResults.Add(GetResourceProperty(ID, out value));
                passedValues.Add(value);
            }

            values = passedValues.ToArray();
            results = passedResults.ToArray();
            return true;
        }

        /// <summary>
        /// Get the capilary list.
        /// </summary>
        /// <param name="ID">the requested ID, must be "Columns" or "ColumnTable".</param>
        /// <param name="value">Reference to the IRCKeyValue, return empty collection if error happens</param>
        /// <returns></returns>
        public IRCResourceResult GetResourceProperty(string ID, out IRCKeyValue value)
        {
            // An out parameter cannot travel through the invoker directly. The arguments are
            // packed into an object array, and the out value is taken back from slot 1 of that
            // same array after the call returns.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                // C# requires the out parameter to be assigned before its value can be placed in
                // the array, hence the default.
                value = default(IRCKeyValue);
                object[] parameters = new object[] { ID, value };
                IRCResourceResult result =
                    (IRCResourceResult)AppContext.CoreInvoker.Invoke(
                        new GetResourcePropertyDelegate(GetResourceProperty), parameters);
                // Read only after the invoked call, so the caller receives the value produced on
                // the invoker's side.
                value = (IRCKeyValue)parameters[1];
                return result;
            }
            // Link registration is retried on every read, so change notifications start once the
            // table has appeared.
            EnableEvent();
            // Starts null, so every failure return below, including the catch, hands back a null
            // value.
            value = null;
            try
            {

                // A missing register is not treated as an error. An empty collection with ID
                // "Columns" and ErrNone come back whatever ID was requested, even "ColumnTable" or
                // an unknown ID.
                if (!regLib.reg("_Config").Exists)
                {
                    IRCKeyValueCollection root = new RCKeyValueCollectionHelper();
                    root.ID = "Columns";
                    value = root;
                    return new RCResourceResultHelper(EResourceResult.ErrNone, string.Empty);
                }
                Reg cfgReg = regLib.reg("_Config");

                // Same empty-success answer when object 1 of the register is absent.
                if (!cfgReg.obj(1).Exists)
                {
                    IRCKeyValueCollection root = new RCKeyValueCollectionHelper();
                    root.ID = "Columns";
                    value = root;
                    return new RCResourceResultHelper(EResourceResult.ErrNone, string.Empty);
                }

                Obj cfgObj = cfgReg.obj(1);

                // Same empty-success answer when the object has no "Columns" table.
                if (!cfgObj.tab("Columns").Exists)
                {
                    IRCKeyValueCollection root = new RCKeyValueCollectionHelper();
                    root.ID = "Columns";
                    value = root;
                    return new RCResourceResultHelper(EResourceResult.ErrNone, string.Empty);
                }
                Tab cfgTab = cfgObj.tab("Columns");
                // Unlike the missing-table cases above, a table lacking any of these columns is a
                // failure: ErrOperationFailed with a null value.
                if (!(cfgTab.ColExists("ColInstalled") && cfgTab.ColExists("ProductNum") && cfgTab.ColExists("BatchNum") &&
                      cfgTab.ColExists("ColDescription") && cfgTab.ColExists("ColLength") && cfgTab.ColExists("ColDiameter") && cfgTab.ColExists("DeviceSerial") &&
                      cfgTab.ColExists("ColumnPosition") && cfgTab.ColExists("MaxPressure") && cfgTab.ColExists("MaxTemp") && cfgTab.ColExists("MaxPh") && cfgTab.ColExists("NumInjections") &&
                      cfgTab.ColExists("Comment") && cfgTab.ColExists("IsHW") && cfgTab.ColExists("WriteColID") && cfgTab.ColExists("SerialNum") && cfgTab.ColExists("WriteColID") && cfgTab.ColExists("MinPh") && cfgTab.ColExists("ParticleSize") && cfgTab.ColExists("ColDead") && cfgTab.ColExists("ColDeadUnit")
                                        ))
                {
                    return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
                }

                // Cells read below are unboxed with fixed C# types, so the stored column types are
                // checked first. ColInstalled and ColDeadUnit must be boolean columns even though
                // their cells are unboxed as short further down.
                if (!(cfgTab.GetColType("ColInstalled") == Tab.ColTypes.colTypeBoolean &&
                      cfgTab.GetColType("ProductNum") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("BatchNum") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("ColDescription") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("ColDiameter") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("DeviceSerial") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("ColumnPosition") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("MaxPressure") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("MaxTemp") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("MaxPh") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("NumInjections") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("Comment") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("IsHW") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("WriteColID") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("SerialNum") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("WriteColID") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("MinPh") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("ParticleSize") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("ColDead") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("ColDeadUnit") == Tab.ColTypes.colTypeBoolean
                    ))
                {
                    // Fails with the same code as a missing column, so callers cannot tell a
                    // missing column from a wrong type by the result alone.
                    return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
                }
                // "Columns", in any letter case, returns a filtered summary list with one element
                // per qualifying row, carrying its number, serial and a composed description.
                if (0 == string.Compare("Columns", ID, true))
                {
                    IRCKeyValueCollection root = new RCKeyValueCollectionHelper();
                    // The collection ID is the table's own name, not the requested ID.
                    root.ID = cfgTab.Name;
                    //Return empty collection when in offline mode.
                    if (true == AppContext.getInstance().IsApplicationReady)
                    {
                        // Table rows are numbered from 1 through Rows inclusive; a table with zero
                        // rows yields an empty collection.
                        for (int rowIndex = 1; rowIndex <= cfgTab.Rows; rowIndex++)
                        {
                            // A row qualifies when IsHW equals exactly 1.0 or ColInstalled equals
                            // 1. Because || short-circuits, ColInstalled is not read for rows
                            // already marked by IsHW. A cell holding a different boxed type makes
                            // the unboxing cast throw, which lands in the catch and fails the
                            // whole read.
                            if ((1.0 == (double)cfgTab[rowIndex, "IsHW"]) || (1 == (short)cfgTab[rowIndex, "ColInstalled"]))
                            {
                                IRCKeyValueCollection columnElement = new RCKeyValueCollectionHelper();
                                // The row number as a string becomes the element ID, the same form
                                // SetResourceProperty parses back with Convert.ToInt32 to find the
                                // row.
                                columnElement.ID = rowIndex.ToString();
                                // ColumnNumber repeats the row number as an int entry alongside
                                // the string element ID.
                                RCKeyValueHelper number = new RCKeyValueIntHelper("ColumnNumber", rowIndex);
                                columnElement.Add(number);

                                //Generate composed column information
                                string description = (cfgTab[rowIndex, "ColDescription"]).ToString()
                                                     + ", " + (cfgTab[rowIndex, "ColDiameter"]).ToString() + "x" +
                                                 (cfgTab[rowIndex, "ColLength"]).ToString()
                                                 + "mm, " + (cfgTab[rowIndex, "ParticleSize"]).ToString() + "µm";
                                // The description above has the shape "description,
                                // diameterxlengthmm, particleµm". With ColDescription "C18",
                                // ColDiameter 4.6, ColLength 150 and ParticleSize 3.5 it reads
                                // "C18, 4.6x150mm, 3.5µm". The numbers are formatted by ToString
                                // with the current culture, so the decimal separator can differ
                                // between machines.
                                string serialnumber = (cfgTab[rowIndex, "SerialNum"]).ToString();
                                // A serial that is empty or only whitespace drops the row from the
                                // list, even if it qualified above. With serial "X1" the
                                // description gains " [X1]", giving "C18, 4.6x150mm, 3.5µm [X1]".
                                if (!serialnumber.Trim().Equals(string.Empty))
                                {
                                    description += " [" + serialnumber + "]";
                                    // ColumnID carries the serial exactly as stored, untrimmed,
                                    // although the emptiness test used the trimmed form.
                                    number = new RCKeyValueStringHelper("ColumnID", serialnumber);
                                    columnElement.Add(number);
                                    number = new RCKeyValueStringHelper("ColumnDescription", description);
                                    columnElement.Add(number);

                                    // Only rows that pass both the installed test and the serial
                                    // test are added, so element IDs can skip numbers, for example
                                    // "1" followed by "4".
                                    root.Add(columnElement);
                                }
                            }
                        }
                    }
                    // The root is returned even when empty, whether because no row qualified or
                    // because the application was not ready.
                    value = root;
                    return new RCResourceResultHelper(EResourceResult.ErrNone, string.Empty);
                }
                else
                {
                    // "ColumnTable" returns every row with all table columns as typed entries. It
                    // is not filtered and does not depend on IsApplicationReady.
                    if (string.Compare(ID, "ColumnTable", true) == 0)
                    {
                        IRCKeyValueCollection root = new RCKeyValueCollectionHelper();
                        // Named after the table, as in the "Columns" branch.
                        root.ID = cfgTab.Name;

                        // Every row is copied, including rows that are neither installed nor
                        // marked as hardware.
                        for (int rowIndex = 1; rowIndex <= cfgTab.Rows; rowIndex++)
                        {
                            IRCKeyValueCollection columnElement = new RCKeyValueCollectionHelper();
                            columnElement.ID = rowIndex.ToString();
                            RCKeyValueHelper number = new RCKeyValueIntHelper("ColumnNumber", rowIndex);
                            columnElement.Add(number);

                            // ColInstalled is unboxed as short and widened into an int entry;
                            // SetResourceProperty accepts it back only as an int entry.
                            number = new RCKeyValueIntHelper("ColInstalled", (short)cfgTab[rowIndex, "ColInstalled"]);
                            columnElement.Add(number);

                            // String cells are cast with (string), so a null cell gives a null
                            // value and a cell of any other type throws into the catch.
                            number = new RCKeyValueStringHelper("ProductNum", (string)cfgTab[rowIndex, "ProductNum"]);
                            columnElement.Add(number);

                            number = new RCKeyValueStringHelper("BatchNum", (string)cfgTab[rowIndex, "BatchNum"]);
                            columnElement.Add(number);

                            number = new RCKeyValueStringHelper("ColDescription",
                                                                (string)cfgTab[rowIndex, "ColDescription"]);
                            columnElement.Add(number);

                            // Numeric columns are unboxed as double; a cell holding another boxed
                            // type throws and fails the entire read, not only this row.
                            number = new RCKeyValueDoubleHelper("ColLength", (double)cfgTab[rowIndex, "ColLength"]);
                            columnElement.Add(number);


                            number = new RCKeyValueDoubleHelper("ColDiameter", (double)cfgTab[rowIndex, "ColDiameter"]);
                            columnElement.Add(number);

                            number = new RCKeyValueStringHelper("DeviceSerial", (string)cfgTab[rowIndex, "DeviceSerial"]);
                            columnElement.Add(number);

                            number = new RCKeyValueDoubleHelper("ColumnPosition",
                                                                (double)cfgTab[rowIndex, "ColumnPosition"]);
                            columnElement.Add(number);

                            number = new RCKeyValueDoubleHelper("MaxPressure", (double)cfgTab[rowIndex, "MaxPressure"]);
                            columnElement.Add(number);

                            number = new RCKeyValueDoubleHelper("MaxTemp", (double)cfgTab[rowIndex, "MaxTemp"]);
                            columnElement.Add(number);

                            number = new RCKeyValueDoubleHelper("MaxPh", (double)cfgTab[rowIndex, "MaxPh"]);
                            columnElement.Add(number);

                            number = new RCKeyValueDoubleHelper("NumInjections",
                                                                (double)cfgTab[rowIndex, "NumInjections"]);
                            columnElement.Add(number);


                            number = new RCKeyValueStringHelper("Comment", (string)cfgTab[rowIndex, "Comment"]);
                            columnElement.Add(number);

                            // IsHW travels as a double here, matching the 1.0 comparison used by
                            // the "Columns" filter.
                            number = new RCKeyValueDoubleHelper("IsHW", (double)cfgTab[rowIndex, "IsHW"]);
                            columnElement.Add(number);

                            number = new RCKeyValueDoubleHelper("WriteColID", (double)cfgTab[rowIndex, "WriteColID"]);
                            columnElement.Add(number);

                            number = new RCKeyValueStringHelper("SerialNum", (string)cfgTab[rowIndex, "SerialNum"]);
                            columnElement.Add(number);

                            number = new RCKeyValueDoubleHelper("MinPh", (double)cfgTab[rowIndex, "MinPh"]);
                            columnElement.Add(number);

                            number = new RCKeyValueDoubleHelper("ParticleSize", (double)cfgTab[rowIndex, "ParticleSize"]);
                            columnElement.Add(number);

                            number = new RCKeyValueDoubleHelper("ColDead", (double)cfgTab[rowIndex, "ColDead"]);
                            columnElement.Add(number);

                            // Like ColInstalled, ColDeadUnit goes out as an int entry holding a
                            // short.
                            number = new RCKeyValueIntHelper("ColDeadUnit", (short)cfgTab[rowIndex, "ColDeadUnit"]);
                            columnElement.Add(number);

                            // Entries appear in a fixed order, but SetResourceProperty matches
                            // them by ID, so their order does not matter when written back.
                            root.Add(columnElement);
                        }
                        // Unlike the summary list, this collection has one element for every row,
                        // so element IDs run from 1 through Rows without gaps.
                        value = root;
                        return new RCResourceResultHelper(EResourceResult.ErrNone, string.Empty);

                    }
                }
            }
            catch
            {
                // Any exception during the read, such as a failed unboxing cast, ends with
                // ErrOperationFailed and a null value; no partial collection is returned.
                return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
            }
            // Reached when the table is valid but the ID is neither "Columns" nor "ColumnTable".
            return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
        }

        /// <summary>
        /// Set several resource values, one after the other.
        /// </summary>
        /// <param name="values">the IRCKeyValues to set.</param>
        /// <param name="rollbackOnUnavailableProperties">not evaluated.</param>
        /// <param name="results">the result of each single set operation.</param>
        /// <returns>always true</returns>
        public bool SetResourceProperties(IRCKeyValue[] values, bool rollbackOnUnavailableProperties, out IRCResourceResult[] results)
        {
            // Values are written one after another. An error on one value does not stop the rest
            // and does not undo earlier successful writes, and results holds one entry per value
            // in the same order.
            EnableEvent();
            List<IRCResourceResult> passedResults = new List<IRCResourceResult>();

            foreach (IRCKeyValue value in values)
            {
                passedResults.Add(SetResourceProperty(value));
            }

            results = passedResults.ToArray();
            // True is returned whenever the loop completes, so failures show only in results.
            return true;
        }

        /// <summary>
        /// Set the capillary list.
        /// </summary>
        /// <param name="value">the IRCKeyValue to set. Must be of type IRCKeyValueCollection and its ID must be "Columns" or "ColumnTable".</param>
        /// <returns></returns>
        public IRCResourceResult SetResourceProperty(IRCKeyValue value)
        {
            // Re-runs itself through the invoker when required and passes the returned result
            // straight back.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (IRCResourceResult)AppContext.CoreInvoker.Invoke(new SetResourcePropertyDelegate(SetResourceProperty), value);
            }

            try
            {
                // A fresh core lookup and registry library are used here rather than the fields
                // set by Init.
                HpCore core = Agilent.ChemStation.hpcoreApi.HpCore.getInstance();
                RegLib regLib = new RegLib(core.hRegLibId);
                // A null value fails before any table access, with the same code as a missing
                // table.
                if (null == value)
                {
                    return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
                }

                // Unlike reads, a write fails with ErrOperationFailed when the register, object or
                // table is missing, because there is nothing to write into.
                if (!regLib.reg("_Config").Exists)
                {
                    return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
                }
                Reg cfgReg = regLib.reg("_Config");

                if (!cfgReg.obj(1).Exists)
                {
                    return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
                }

                Obj cfgObj = cfgReg.obj(1);

                if (!cfgObj.tab("Columns").Exists)
                {
                    return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
                }
                Tab cfgTab = cfgObj.tab("Columns");
                // Applies the same column and type checks as GetResourceProperty, so reads and
                // writes accept exactly the same table layout.
                if (!(cfgTab.ColExists("ColInstalled") && cfgTab.ColExists("ProductNum") && cfgTab.ColExists("BatchNum") &&
              cfgTab.ColExists("ColDescription") && cfgTab.ColExists("ColLength") && cfgTab.ColExists("ColDiameter") && cfgTab.ColExists("DeviceSerial") &&
              cfgTab.ColExists("ColumnPosition") && cfgTab.ColExists("MaxPressure") && cfgTab.ColExists("MaxTemp") && cfgTab.ColExists("MaxPh") && cfgTab.ColExists("NumInjections") &&
              cfgTab.ColExists("Comment") && cfgTab.ColExists("IsHW") && cfgTab.ColExists("WriteColID") && cfgTab.ColExists("SerialNum") && cfgTab.ColExists("WriteColID") && cfgTab.ColExists("MinPh") && cfgTab.ColExists("ParticleSize") && cfgTab.ColExists("ColDead") && cfgTab.ColExists("ColDeadUnit")
                ))
                {
                    return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
                }

                if (!(cfgTab.GetColType("ColInstalled") == Tab.ColTypes.colTypeBoolean &&
                      cfgTab.GetColType("ProductNum") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("BatchNum") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("ColDescription") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("ColDiameter") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("DeviceSerial") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("ColumnPosition") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("MaxPressure") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("MaxTemp") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("MaxPh") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("NumInjections") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("Comment") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("IsHW") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("WriteColID") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("SerialNum") == Tab.ColTypes.colTypeString &&
                      cfgTab.GetColType("WriteColID") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("MinPh") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("ParticleSize") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("ColDead") == Tab.ColTypes.colTypeDouble &&
                      cfgTab.GetColType("ColDeadUnit") == Tab.ColTypes.colTypeBoolean
                    ))
                {
                    return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
                }
                // Writes accept a collection whose ID is "Columns" or "ColumnTable" in any letter
                // case. Both branches below handle row entries identically, so the ID only selects
                // which branch runs.
                if (0 == string.Compare(value.ID, "Columns", true))
                {
                    // A plain value with ID "Columns" that is not a collection is rejected with
                    // ErrValue at the end of this branch.
                    if ((value as IRCKeyValueCollection) != null)
                    {
                        IRCKeyValueCollection root = (value as IRCKeyValueCollection);

                        if (0 != string.Compare(root.ID, "Columns", true))
                        {
                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                        }

                        // Each root entry is one row, identified by its own ID. Entries are
                        // processed in order with no rollback: if entry 2 fails, the cells written
                        // for entry 1 stay changed. An entry that is not a collection returns
                        // ErrValue.
                        for (int i = 0; i < root.Entries.Length; i++)
                        {
                            IRCKeyValue columnElementKV = root.Entries[i];
                            if ((columnElementKV as IRCKeyValueCollection) != null)
                            {
                                IRCKeyValueCollection columnElement = (columnElementKV as IRCKeyValueCollection);
                                int rowIndex;
                                try
                                {
                                    // Row IDs are parsed as integers; "3" selects row 3, while
                                    // "abc" throws and returns ErrUnexpectedResult.
                                    rowIndex = Convert.ToInt32(columnElement.ID);
                                }
                                catch
                                {
                                    // ErrUnexpectedResult distinguishes an unparsable row ID from
                                    // wrong entry types, which report ErrValue.
                                    return new RCResourceResultHelper(EResourceResult.ErrUnexpectedResult, string.Empty);
                                }
                                // The table grows one row at a time until it reaches rowIndex.
                                // With 3 rows and ID "5", two rows are added and row 5 is then
                                // filled. Rows are only ever added here, never removed.
                                while (cfgTab.Rows < rowIndex)
                                {
                                    cfgTab.AddRows(1);
                                }
                                // Each row entry is matched to a table column by ID,
                                // case-insensitively. IDs with no matching column, such as
                                // ColumnNumber, ColumnID or ColumnDescription from a "Columns"
                                // read, fall through without effect, so writing back a "Columns"
                                // read result changes no existing cells.
                                for (int j = 0; j < columnElement.Entries.Length; j++)
                                {
                                    IRCKeyValue colVal = columnElement.Entries[j];
                                    // ColInstalled must arrive as an int entry and is narrowed to
                                    // short. In the default unchecked context a value outside the
                                    // short range wraps, so 65537 stores 1.
                                    if (0 == string.Compare(colVal.ID, "ColInstalled", true))
                                    {
                                        if (colVal is IRCKeyValueInt)
                                        {
                                            cfgTab[rowIndex, "ColInstalled"] = (short)((IRCKeyValueInt)colVal).Value;
                                        }
                                        else
                                        {
                                            // A wrong entry type ends the whole call with
                                            // ErrValue; cells already written for this row and for
                                            // earlier rows keep their new values.
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        // Once a column has matched, the remaining comparisons are
                                        // skipped for this entry.
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "ProductNum", true))
                                    {
                                        if (colVal is IRCKeyValueString)
                                        {
                                            // The string is handed to the table as given.
                                            cfgTab[rowIndex, "ProductNum"] = ((IRCKeyValueString)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "BatchNum", true))
                                    {
                                        if (colVal is IRCKeyValueString)
                                        {
                                            cfgTab[rowIndex, "BatchNum"] = ((IRCKeyValueString)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "ColDescription", true))
                                    {
                                        if (colVal is IRCKeyValueString)
                                        {
                                            cfgTab[rowIndex, "ColDescription"] = ((IRCKeyValueString)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    // ColLength, like the other double columns, accepts only a
                                    // double entry; an int entry with the same ID returns ErrValue
                                    // instead of being converted.
                                    if (0 == string.Compare(colVal.ID, "ColLength", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "ColLength"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "ColDiameter", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "ColDiameter"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "DeviceSerial", true))
                                    {
                                        if (colVal is IRCKeyValueString)
                                        {
                                            cfgTab[rowIndex, "DeviceSerial"] = ((IRCKeyValueString)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "ColumnPosition", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "ColumnPosition"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "MaxPressure", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "MaxPressure"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "MaxTemp", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "MaxTemp"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "MaxPh", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "MaxPh"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "NumInjections", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "NumInjections"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "Comment", true))
                                    {
                                        if (colVal is IRCKeyValueString)
                                        {
                                            cfgTab[rowIndex, "Comment"] = ((IRCKeyValueString)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    // Storing exactly 1.0 here is what the "Columns" read looks
                                    // for, so such a row is listed there once its serial is
                                    // non-blank and the application is ready.
                                    if (0 == string.Compare(colVal.ID, "IsHW", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "IsHW"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "WriteColID", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "WriteColID"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    // The serial decides whether a row appears in the "Columns"
                                    // list, since rows with a blank serial are skipped there.
                                    if (0 == string.Compare(colVal.ID, "SerialNum", true))
                                    {
                                        if (colVal is IRCKeyValueString)
                                        {
                                            cfgTab[rowIndex, "SerialNum"] = ((IRCKeyValueString)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "MinPh", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "MinPh"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "ParticleSize", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "ParticleSize"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    if (0 == string.Compare(colVal.ID, "ColDead", true))
                                    {
                                        if (colVal is IRCKeyValueDouble)
                                        {
                                            cfgTab[rowIndex, "ColDead"] = ((IRCKeyValueDouble)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                    // Same int-to-short narrowing as ColInstalled.
                                    if (0 == string.Compare(colVal.ID, "ColDeadUnit", true))
                                    {
                                        if (colVal is IRCKeyValueInt)
                                        {
                                            cfgTab[rowIndex, "ColDeadUnit"] = (short)((IRCKeyValueInt)colVal).Value;
                                        }
                                        else
                                        {
                                            return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                        }
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                // Stops at the first root entry that is not a collection; rows
                                // written before it remain written.
                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                            }
                        }
                        // Reached after every entry is processed, so an empty root collection
                        // succeeds without touching the table.
                        return new RCResourceResultHelper(EResourceResult.ErrNone, string.Empty);
                    }
                    // Hit when the value carries ID "Columns" but is not a collection.
                    return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                }
                else
                {
                    // The "ColumnTable" branch repeats the row handling above step for step: the
                    // same columns, the same accepted entry types, the same row growth and no
                    // rollback.
                    if (0 == string.Compare(value.ID, "ColumnTable", true))
                    {
                        if ((value as IRCKeyValueCollection) != null)
                        {
                            IRCKeyValueCollection root = (value as IRCKeyValueCollection);

                            if (0 != string.Compare(root.ID, "ColumnTable", true))
                            {
                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                            }

                            for (int i = 0; i < root.Entries.Length; i++)
                            {
                                IRCKeyValue columnElementKV = root.Entries[i];
                                if ((columnElementKV as IRCKeyValueCollection) != null)
                                {
                                    IRCKeyValueCollection columnElement = (columnElementKV as IRCKeyValueCollection);
                                    int rowIndex;
                                    try
                                    {
                                        // Same integer parsing as the other branch; a non-numeric
                                        // row ID returns ErrUnexpectedResult.
                                        rowIndex = Convert.ToInt32(columnElement.ID);
                                    }
                                    catch
                                    {
                                        return new RCResourceResultHelper(EResourceResult.ErrUnexpectedResult, string.Empty);
                                    }
                                    // Grows the table up to the requested row, as in the "Columns"
                                    // branch.
                                    while (cfgTab.Rows < rowIndex)
                                    {
                                        cfgTab.AddRows(1);
                                    }
                                    // Unknown entry IDs are ignored here too. A "ColumnTable" read
                                    // result written back therefore stores its own values again,
                                    // with only ColumnNumber skipped.
                                    for (int j = 0; j < columnElement.Entries.Length; j++)
                                    {
                                        IRCKeyValue colVal = columnElement.Entries[j];
                                        if (0 == string.Compare(colVal.ID, "ColInstalled", true))
                                        {
                                            if (colVal is IRCKeyValueInt)
                                            {
                                                // Narrowed to short, as in the other branch.
                                                cfgTab[rowIndex, "ColInstalled"] = (short)((IRCKeyValueInt)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "ProductNum", true))
                                        {
                                            if (colVal is IRCKeyValueString)
                                            {
                                                cfgTab[rowIndex, "ProductNum"] = ((IRCKeyValueString)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "BatchNum", true))
                                        {
                                            if (colVal is IRCKeyValueString)
                                            {
                                                cfgTab[rowIndex, "BatchNum"] = ((IRCKeyValueString)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "ColDescription", true))
                                        {
                                            if (colVal is IRCKeyValueString)
                                            {
                                                cfgTab[rowIndex, "ColDescription"] = ((IRCKeyValueString)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "ColLength", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "ColLength"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "ColDiameter", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "ColDiameter"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "DeviceSerial", true))
                                        {
                                            if (colVal is IRCKeyValueString)
                                            {
                                                cfgTab[rowIndex, "DeviceSerial"] = ((IRCKeyValueString)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "ColumnPosition", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "ColumnPosition"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "MaxPressure", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "MaxPressure"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "MaxTemp", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "MaxTemp"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "MaxPh", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "MaxPh"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "NumInjections", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "NumInjections"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "Comment", true))
                                        {
                                            if (colVal is IRCKeyValueString)
                                            {
                                                cfgTab[rowIndex, "Comment"] = ((IRCKeyValueString)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "IsHW", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "IsHW"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "WriteColID", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "WriteColID"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "SerialNum", true))
                                        {
                                            if (colVal is IRCKeyValueString)
                                            {
                                                cfgTab[rowIndex, "SerialNum"] = ((IRCKeyValueString)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "MinPh", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "MinPh"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "ParticleSize", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "ParticleSize"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "ColDead", true))
                                        {
                                            if (colVal is IRCKeyValueDouble)
                                            {
                                                cfgTab[rowIndex, "ColDead"] = ((IRCKeyValueDouble)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                        if (0 == string.Compare(colVal.ID, "ColDeadUnit", true))
                                        {
                                            if (colVal is IRCKeyValueInt)
                                            {
                                                // Same int-to-short narrowing as ColInstalled.
                                                cfgTab[rowIndex, "ColDeadUnit"] = (short)((IRCKeyValueInt)colVal).Value;
                                            }
                                            else
                                            {
                                                return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                            }
                                            continue;
                                        }
                                    }
                                }
                                else
                                {
                                    return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                                }
                            }
                            // Success after every row entry has been applied.
                            return new RCResourceResultHelper(EResourceResult.ErrNone, string.Empty);
                        }
                        // ID "ColumnTable" on a value that is not a collection.
                        return new RCResourceResultHelper(EResourceResult.ErrValue, string.Empty);
                    }
                }
                // Any other value ID fails without touching the table.
                return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
            }
            catch
            {
                // An exception from any table access ends with ErrOperationFailed, and writes made
                // before it are kept.
                return new RCResourceResultHelper(EResourceResult.ErrOperationFailed, string.Empty);
            }
        }

        /// <summary>
        /// Callback function for Capilary table being changed, raised asynchronously through the core invoker.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        void CapillaryTableChanged(object obj, BspEventArgs e)
        {
            // Does nothing when there are no subscribers. The new delegate wraps the handlers
            // subscribed at this moment and is handed to the invoker's asynchronous invoke, so the
            // link callback returns without waiting for subscribers. Handlers added after this
            // point are not part of this notification.
            if (null != Changed)
            {
                AppContext.CoreInvoker.AsyncInvoke(new ObjectChangedEventHandler(Changed.Invoke), null);
            }
        }

        /// <summary>
        /// Initlizer.
        /// </summary>
        void Init()
        {
            // Marshals to the invoker like the other entry points, so the constructor's setup runs
            // on the invoker's side.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new InitDelegate(Init));
                return;
            }
            // The order matters: regLib needs the core's registry handle, and EnableEvent needs
            // both core, for the proxy, and regLib.
            core = HpCore.getInstance();
            regLib = new RegLib(core.hRegLibId);
            // First link attempt. If the table is missing now, later reads and checks retry.
            EnableEvent();
        }

        /// <summary>
        /// Runs Init at once, so core and regLib are set and the change link has been attempted as
        /// soon as the container exists.
        /// </summary>
        public ApplicationCapillaryDBResourcesContainer()
        {
            Init();
        }

        #endregion

        #region pointers
        /// <summary>
        /// These delegate types are used only to re-enter methods through the invoker. Each
        /// signature mirrors its method, and GetResourcePropertyDelegate keeps the out parameter to
        /// match GetResourceProperty.
        /// </summary>
        delegate void InitDelegate();
        delegate void EnableEventDelegate();
        delegate IRCResourceResult GetResourcePropertyDelegate(string ID, out IRCKeyValue value);
        delegate IRCResourceResult SetResourcePropertyDelegate(IRCKeyValue value);
        #endregion
    }
}
