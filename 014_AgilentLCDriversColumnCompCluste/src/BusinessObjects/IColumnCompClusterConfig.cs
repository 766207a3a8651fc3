/*
 * Describes the configuration of a cluster of column compartment modules: the sub-module configs,
 * a plumbing table of valve positions, the column type of each position, optional post-column
 * cooling and the column infos. CreateSubModuleConfig builds a config for a module type name, and
 * AddSubModuleConfig, RemoveModuleConfig and ClearSubModuleConfigList change the sub-module list.
 * IsAddingModuleTypeAllowed and GetPossibleModuleTypesToAdd describe which types may be added. The
 * lookups resolve a module ID, a column ID or a valve position to a sub-module config, a plumbing
 * row or a column config row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public interface IColumnCompClusterConfig : ILCConfiguration
    {
        IReadOnlyBindingList<ISubModuleConfig> SubModules { get; }
        
        IReadOnlyBindingList<IPlumbingTableRow> PlumbingTable { get; }
        
        IReadOnlyBindingList<IValvePosToColumnType> ColumnsConfigurationTable { get; }
        
        IPostColumnCooling PostColumnCooling { get; }
        bool PostColumnCoolingSpecified { get; }
        
        BindingList<ColumnInfo> ColumnInfos { get; }

        ISubModuleConfig CreateSubModuleConfig(string subModuleType);

        void AddSubModuleConfig(ISubModuleConfig newSubModuleConfig);

        void RemoveModuleConfig(ModuleIdEnum moduleId);

        void ClearSubModuleConfigList();

        bool IsAddingNewSubModuleConfigAllowed { get; set; }

        bool IsAddingModuleTypeAllowed(string moduleType);

        IEnumerable<string> GetPossibleModuleTypesToAdd();

        bool IsValidSubModuleConfig { get; }

        ISubModuleConfig GetSubModuleConfig(ModuleIdEnum moduleId);

        ISubModuleConfig GetSubModuleConfig(IColumnIdSelector columnId);

        IPlumbingTableRow GetPlumbingTableRow(ColumnValvePositionEnum valvePosition);

        IPlumbingTableRow GetPlumbingTableRow(IColumnIdSelector columnId);

        IPlumbingTableRow GetWastePlumbingTableRow();

        IPlumbingTableRow GetBypassPlumbingTableRow();

        ICollection<IPlumbingTableRow> GetPlumbingTableRows(ModuleIdEnum moduleId);

        IValvePosToColumnType GetColumnConfigRow(IPlumbingTableRow valvePos);


        string GetColumnDisplayName(ColumnValvePositionEnum valvePosition);

        /// <summary>
        /// Returns through the out parameters the module a cluster-wide trace belongs to and the
        /// trace number within that module.
        /// </summary>
        void GetSubModuleTrace(TraceTypeEnum traceType, int traceNumber, out ModuleIdEnum moduleId, out int subModuleTraceNumber);

        bool IsMappedTrace(TraceTypeEnum traceType, int traceNumber);
    }
}
