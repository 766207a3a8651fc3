/*
 * Mirrors one logical instrument's state into a shared "LogicalInstrument" register in the HpCore
 * register library, where other ChemStation code can read it. Nothing is written until HpCore
 * raises its startup event. Init then creates the register and its object once for all instances,
 * attaches the instrument event handlers and fills every value. Status values are stored as named
 * entries on the object, and module details go into a table whose rows are tied back to modules
 * through moduleRowMapping. Each update first moves itself onto the HpCore thread, then writes
 * while holding the register lock; the shutdown event runs Dispose.
 */
namespace Agilent.ChemStation.LogicalInstrument
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Text;
    using Agilent.ChemStation.hpcoreApi;
    using Agilent.ChemStation.LogicalInstrument.Contract;
    using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
    using Agilent.ChemStation.Util.DopFacade;

    public class LogicalInstrumentDopRollout
    {
        #region Constants

        /// <summary>
        /// Names of the entries written on the shared object; code reading the register finds the
        /// values by these names, so renaming one changes what readers see.
        /// </summary>
        private const string NdrGuiMethodStatus = "GuiMethodStatus";
        private const string NdrGuiMethodStatusColorArgb = "GuiMethodStatusColorArgb";
        private const string NdrGuiMethodStatusText = "GuiMethodStatusText";
        private const string NdrGuiSystemStatus = "GuiSystemStatus";
        private const string NdrGuiSystemStatusColorArgb = "GuiSystemStatusColorArgb";
        private const string NdrGuiSystemStatusText = "GuiSystemStatusText";
        private const string NdrInstrumentStatus = "InstrumentStatus";
        private const string NdrInstrumentStatusText = "InstrumentStatusText";
        /// <summary>
        /// Init deletes any register already carrying this name before it creates a fresh one, so
        /// the object starts empty.
        /// </summary>
        private const string RegisterName = "LogicalInstrument";
        /// <summary>
        /// This table is deleted and rebuilt on every configuration change, not edited in place.
        /// </summary>
        private const string TabModuleInfo = "ModuleInfo";

        #endregion

        #region Readonly & Static Fields

        /// <summary>
        /// Static, so it serializes creation of the shared register and rebuilding of the shared
        /// table across all instances.
        /// </summary>
        private static readonly object lockThis = new object();

        #endregion

        #region Fields

        private readonly IChemLogicalInstrument logicalInstrumentInstance;
        /// <summary>
        /// Keys are 1-based table row numbers, matching the row indexing of the table.
        /// UpdateModuleConfig fills it and UpdateModuleStatus uses it to find the module behind
        /// each row.
        /// </summary>
        private readonly Dictionary<int, IChemModule> moduleRowMapping = new Dictionary<int, IChemModule>();

        /// <summary>
        /// These are static and shared by every instance: the first Init creates them, later
        /// instances reuse them, and Dispose leaves them in place.
        /// </summary>
        private static Obj objLogicalInst;
        private static RegLib regLib;
        private static Reg regLogicalInst;
        /// <summary>
        /// The instance that most recently rebuilt the module table; only its row mapping matches
        /// the table's current rows.
        /// </summary>
        private static LogicalInstrumentDopRollout moduleTableOwner;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalInstrumentDopRollout"/> class.
        /// </summary>
        public LogicalInstrumentDopRollout(IChemLogicalInstrument logicalInstrumentInstance)
        {
            Debug.WriteLine("LogicalInstrumentDopRollout()");

            // Subscribing here means a new instance writes nothing to the register until HpCore
            // raises StartupEvent and Init runs.
            HpCore.getInstance().StartupEvent += HPCore_StartupEvent;
            HpCore.getInstance().ShutdownEvent += HPCore_ShutdownEvent;

            if (logicalInstrumentInstance == null)
            {
                throw new ArgumentNullException("logicalInstrumentInstance");
            }

            this.logicalInstrumentInstance = logicalInstrumentInstance;
        }

        /// <summary>
        /// Detaches the three instrument handlers and the HpCore handlers and empties the row
        /// mapping. The register, object and table stay in the register library.
        /// HPCore_ShutdownEvent calls this.
        /// </summary>
        public void Dispose()
        {
            if (logicalInstrumentInstance != null)
            {
                logicalInstrumentInstance.InstrumentConfigurationChanged -= InstrumentConfigurationChanged;
                logicalInstrumentInstance.InstrumentStatusChanged -= InstrumentStatusChanged;
                logicalInstrumentInstance.GuiSystemStatusChanged -= GuiSystemStatusChanged;
            }

            if (moduleRowMapping != null)
            {
                moduleRowMapping.Clear();
            }
            HpCore.getInstance().StartupEvent -= HPCore_StartupEvent;
            HpCore.getInstance().ShutdownEvent -= HPCore_ShutdownEvent;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Joins the strings, each followed by a line break, into one cell value. For {"a", "b"}
        /// the result is "a", newline, "b", newline. A null or empty sequence gives an empty
        /// string.
        /// </summary>
        private static string ArrayToString(IEnumerable<string> array)
        {
            var result = new StringBuilder();

            if (array != null)
            {
                foreach (string t in array)
                {
                    result.AppendLine(t);
                }
            }

            return result.ToString();
        }

        private void GuiSystemStatusChanged(object sender, GuiSystemStatusEventArgs eventArgs)
        {
            UpdateGUISystemStatus();
        }

        /// <summary>
        /// Exceptions are logged and swallowed, so a failing Init does not propagate into HpCore's
        /// event dispatch.
        /// </summary>
        private void HPCore_StartupEvent(object sender, CoreEventArgs evarg)
        {
            try
            {
                Init();
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }

        /// <summary>
        /// As with startup, a failing Dispose is only logged.
        /// </summary>
        private void HPCore_ShutdownEvent(object sender, CoreEventArgs evarg)
        {
            try
            {
                Dispose();
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
            }
        }

        private void Init()
        {
            Debug.WriteLine("LogicalInstrumentDopRollout:Init()");

            // When called off the HpCore thread, Init hands itself to HpCore.Invoke and returns,
            // so the body below only runs where InvokeRequired is false. Every update method uses
            // the same pattern.
            if (HpCore.getInstance().InvokeRequired)
            {
                Debug.WriteLine("LogicalInstrumentDopRollout:Init(): InvokeRequired");
                HpCore.getInstance().Invoke(new Action(Init));
                return;
            }

            // The handlers are attached here, not in the constructor, because the update methods
            // dereference regLogicalInst and objLogicalInst, which are null until this block has
            // created them.
            logicalInstrumentInstance.InstrumentConfigurationChanged += InstrumentConfigurationChanged;
            logicalInstrumentInstance.InstrumentStatusChanged += InstrumentStatusChanged;
            logicalInstrumentInstance.GuiSystemStatusChanged += GuiSystemStatusChanged;

            lock (lockThis)
            {
                // Only the first instance to reach this point builds the register and object;
                // every later instance skips straight to the updates.
                if (regLib == null)
                {
                    regLib = new RegLib(HpCore.getInstance().hRegLibId);

                    if (regLib[RegisterName].Exists)
                    {
                        regLib.DeleteReg(RegisterName);
                    }

                    regLogicalInst = new Reg(RegisterName);
                    regLib.Append(regLogicalInst);

                    Debug.WriteLine("Allocated Memory for: \"LogicalInstrument\" Reg in \"DefaultRegLib\" RegLib.");

                    objLogicalInst = new Obj();
                    regLogicalInst.Append(objLogicalInst);
                }

                // Order matters: UpdateModuleConfig builds the table and the row mapping that
                // UpdateModuleStatus reads.
                UpdateModuleConfig();
                UpdateModuleStatus();
                UpdateGUISystemStatus();
                UpdateInstrumentStatus();

                Debug.WriteLine("Updated values for \"LogicalInstrument\" Reg in \"DefaultRegLib\" RegLib");
            }
        }

        private void InstrumentConfigurationChanged(object sender)
        {
            UpdateModuleConfig();
        }

        /// <summary>
        /// An instrument status change refreshes both the instrument status entries and the
        /// per-module state columns.
        /// </summary>
        private void InstrumentStatusChanged(object sender, InstrumentStatusEventArgs eventArgs)
        {
            UpdateInstrumentStatus();
            UpdateModuleStatus();
        }

        /// <summary>
        /// Overwrites the named entry if it already exists, otherwise appends a new one, so
        /// repeated updates never add a duplicate entry.
        /// </summary>
        private void SetNdr(string ndrName, string value)
        {
            if (objLogicalInst[ndrName].Exists)
            {
                objLogicalInst[ndrName].Value = value;
            }
            else
            {
                var ndr = new Ndr(ndrName, value);
                objLogicalInst.Append(ndr);
            }
        }

        /// <summary>
        /// Numeric overload with the same overwrite-or-append behaviour.
        /// </summary>
        private void SetNdr(string ndrName, double value)
        {
            if (objLogicalInst[ndrName].Exists)
            {
                objLogicalInst[ndrName].Value = value;
            }
            else
            {
                var ndr = new Ndr(ndrName, value);
                objLogicalInst.Append(ndr);
            }
        }

        private void UpdateGUISystemStatus()
        {
            Debug.WriteLine("LogicalInstrumentDopRollout:UpdateGUISystemStatus()");

            if (HpCore.getInstance().InvokeRequired)
            {
                Debug.WriteLine("LogicalInstrumentDopRollout:UpdateGUISystemStatus(): InvokeRequired");
                HpCore.getInstance().Invoke(new Action(UpdateGUISystemStatus));
                return;
            }

            try
            {
                // The register is locked while the six entries are written, and Unlock sits in
                // finally so the lock is released even if a status property throws part way.
                regLogicalInst.Lock(true);

                // Status values are stored by their ToString text; the colour values go through
                // the SetNdr overload that matches their type.
                SetNdr(NdrGuiMethodStatus, logicalInstrumentInstance.GuiSystemStatus.MethodStatus.ToString());
                SetNdr(NdrGuiMethodStatusColorArgb, logicalInstrumentInstance.GuiSystemStatus.MethodStatusColorArgb);
                SetNdr(NdrGuiMethodStatusText, logicalInstrumentInstance.GuiSystemStatus.MethodStatusText);

                SetNdr(NdrGuiSystemStatus, logicalInstrumentInstance.GuiSystemStatus.SystemStatus.ToString());
                SetNdr(NdrGuiSystemStatusColorArgb, logicalInstrumentInstance.GuiSystemStatus.SystemStatusColorArgb);
                SetNdr(NdrGuiSystemStatusText, logicalInstrumentInstance.GuiSystemStatus.SystemStatusText);

                Debug.WriteLine("UpdateGUISystemStatus() sucessful");
            }
            finally
            {
                regLogicalInst.Unlock();
            }
        }

        private void UpdateInstrumentStatus()
        {
            Debug.WriteLine("LogicalInstrumentDopRollout:UpdateInstrumentStatus()");

            if (HpCore.getInstance().InvokeRequired)
            {
                Debug.WriteLine("LogicalInstrumentDopRollout:UpdateInstrumentStatus(): InvokeRequired");
                HpCore.getInstance().Invoke(new Action(UpdateInstrumentStatus));
                return;
            }

            try
            {
                regLogicalInst.Lock(true);

                // The instrument status value is written through ToString, and its text is written
                // as given.
                SetNdr(NdrInstrumentStatus, logicalInstrumentInstance.InstrumentStatus.InstrumentStatus.ToString());
                SetNdr(NdrInstrumentStatusText, logicalInstrumentInstance.InstrumentStatus.StatusText);

                Debug.WriteLine("UpdateInstrumentStatus() sucessful");
            }
            finally
            {
                regLogicalInst.Unlock();
            }
        }

        private void UpdateModuleConfig()
        {
            Debug.WriteLine("LogicalInstrumentDopRollout:UpdateModuleConfig()");

            if (HpCore.getInstance().InvokeRequired)
            {
                Debug.WriteLine("LogicalInstrumentDopRollout:UpdateModuleConfig(): InvokeRequired");
                HpCore.getInstance().Invoke(new Action(UpdateModuleConfig));
                return;
            }

            // Taken together with the register lock because the table, the owner field and the
            // static object are shared by every instance.
            lock (lockThis)
            {
                try
                {
                    regLogicalInst.Lock(true);

                    // Clearing first keeps the mapping keys equal to the new table's rows, with no
                    // stale entries from a previous module list.
                    moduleRowMapping.Clear();
                    // Claiming ownership here lets UpdateModuleStatus on other instances skip a
                    // table whose rows they did not create.
                    moduleTableOwner = this;
                    // Deleting and rebuilding makes the row count follow the current module list;
                    // if modules are removed, no old rows remain.
                    if (objLogicalInst.tab(TabModuleInfo).Exists)
                    {
                        objLogicalInst.DeleteTable(TabModuleInfo);
                    }

                    var moduleInfoTable = new Tab(TabModuleInfo);
                    moduleInfoTable.AddColumn("ModuleId", string.Empty);
                    moduleInfoTable.AddColumn("ModuleName", string.Empty);
                    moduleInfoTable.AddColumn("Manufacturer", string.Empty);
                    moduleInfoTable.AddColumn("ProductId", string.Empty);
                    moduleInfoTable.AddColumn("SerialNumber", string.Empty);
                    moduleInfoTable.AddColumn("FirmwareRevision", string.Empty);
                    moduleInfoTable.AddColumn("ReadyState", string.Empty);
                    moduleInfoTable.AddColumn("ErrorState", string.Empty);
                    moduleInfoTable.AddColumn("ConnectionState", string.Empty);
                    moduleInfoTable.AddColumn("RunState", string.Empty);
                    moduleInfoTable.AddColumn("ReadyStateDescription", string.Empty);
                    moduleInfoTable.AddColumn("ConnectionStateDescription", string.Empty);
                    moduleInfoTable.AddColumn("ErrorStateDescription", string.Empty);

                    // All rows are allocated up front. With three modules, rows 1, 2 and 3 exist
                    // and the loop maps keys 1..3 to those modules in the order of Modules.
                    moduleInfoTable.AddRows(logicalInstrumentInstance.Modules.Length);

                    int rowNumber = 1;
                    foreach (IChemModule module in logicalInstrumentInstance.Modules)
                    {
                        moduleRowMapping.Add(rowNumber, module);

                        // Null identity strings are stored as empty strings, so every cell holds a
                        // string.
                        moduleInfoTable[rowNumber, "ModuleId"] = module.ModuleId ?? string.Empty;

                        moduleInfoTable[rowNumber, "ModuleName"] = module.ModuleInfo.ModuleName ?? string.Empty;
                        moduleInfoTable[rowNumber, "Manufacturer"] = module.ModuleInfo.Manufacturer ?? string.Empty;
                        moduleInfoTable[rowNumber, "ProductId"] = module.ModuleInfo.ProductId ?? string.Empty;
                        moduleInfoTable[rowNumber, "SerialNumber"] = module.ModuleInfo.SerialNumber ?? string.Empty;
                        moduleInfoTable[rowNumber, "FirmwareRevision"] = module.ModuleInfo.FirmwareRevision ?? string.Empty;

                        // Both services are optional. If a module lacks one, its columns keep the
                        // empty default given to AddColumn.
                        var moduleStatus = module.GetService(typeof(IChemModuleStatesService)) as IChemModuleStatesService;
                        var detailedModuleStatus = module.GetService(typeof(IChemDetailedModuleStatesService)) as IChemDetailedModuleStatesService;

                        if (moduleStatus != null)
                        {
                            moduleInfoTable[rowNumber, "ReadyState"] = moduleStatus.ReadyState.ToString();
                            moduleInfoTable[rowNumber, "ErrorState"] = moduleStatus.ErrorState.ToString();
                            moduleInfoTable[rowNumber, "ConnectionState"] = moduleStatus.ConnectionState.ToString();
                            moduleInfoTable[rowNumber, "RunState"] = moduleStatus.RunState.ToString();
                        }

                        if (detailedModuleStatus != null)
                        {
                            moduleInfoTable[rowNumber, "ReadyStateDescription"] = ArrayToString(detailedModuleStatus.ReadyStateDescription);
                            moduleInfoTable[rowNumber, "ConnectionStateDescription"] = ArrayToString(detailedModuleStatus.ConnectionStateDescription);
                            moduleInfoTable[rowNumber, "ErrorStateDescription"] = ArrayToString(detailedModuleStatus.ErrorStateDescription);
                        }

                        rowNumber++;
                    }

                    // The table is attached to the object only after every row has been filled.
                    objLogicalInst.Append(moduleInfoTable);
                }
                finally
                {
                    regLogicalInst.Unlock();
                }
            }
        }

        private void UpdateModuleStatus()
        {
            Debug.WriteLine("LogicalInstrumentDopRollout:UpdateModuleStatus()");

            if (HpCore.getInstance().InvokeRequired)
            {
                Debug.WriteLine("LogicalInstrumentDopRollout:UpdateModuleStatus(): InvokeRequired");
                HpCore.getInstance().Invoke(new Action(UpdateModuleStatus));
                return;
            }

            // The shared table holds the rows of whichever instance built it last; only that
            // instance's mapping matches those rows.
            if (moduleTableOwner != this)
            {
                return;
            }

            try
            {
                regLogicalInst.Lock(true);

                Tab table = objLogicalInst.tab(TabModuleInfo);

                // Table.Rows and the mapping keys both come from the same UpdateModuleConfig run,
                // so every index from 1 to Rows has a module. Only the state columns are
                // rewritten; the identity columns are left as built.
                for (int i = 1; i <= table.Rows; i++)
                {
                    // The same module object is queried again, so each refresh reads its current
                    // states rather than the values captured when the table was built.
                    IChemModule module = moduleRowMapping[i];
                    var moduleStatus = module.GetService(typeof(IChemModuleStatesService)) as IChemModuleStatesService;
                    var detailedModuleStatus = module.GetService(typeof(IChemDetailedModuleStatesService)) as IChemDetailedModuleStatesService;

                    if (moduleStatus != null)
                    {
                        table[i, "ReadyState"] = moduleStatus.ReadyState.ToString();
                        table[i, "ErrorState"] = moduleStatus.ErrorState.ToString();
                        table[i, "ConnectionState"] = moduleStatus.ConnectionState.ToString();
                        table[i, "RunState"] = moduleStatus.RunState.ToString();
                    }

                    // Description arrays are stored one entry per line, in the same form
                    // UpdateModuleConfig wrote them.
                    if (detailedModuleStatus != null)
                    {
                        table[i, "ReadyStateDescription"] = ArrayToString(detailedModuleStatus.ReadyStateDescription);
                        table[i, "ConnectionStateDescription"] = ArrayToString(detailedModuleStatus.ConnectionStateDescription);
                        table[i, "ErrorStateDescription"] = ArrayToString(detailedModuleStatus.ErrorStateDescription);
                    }
                }
            }
            finally
            {
                regLogicalInst.Unlock();
            }
        }

        #endregion
    }
}
