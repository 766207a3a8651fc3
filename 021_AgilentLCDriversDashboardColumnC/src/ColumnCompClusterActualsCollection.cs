/*
 * Builds the dashboard's list of live temperature and valve-position readings for a cluster of
 * submodules. It also tracks which reading belongs to the currently selected column. Init must run
 * first: it fills the collection with one or two temperature actuals per submodule, plus a valve
 * actual for inlet or outlet submodules. It records each temperature actual's index per module and
 * zone, then subscribes to status and selected-column changes. SetActiveActual uses that index map
 * to point SingleActuals at the matching entries, and connection-state changes switch the actuals
 * online or offline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ac = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Adi = Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ColumnCompCluster.Properties;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
    internal class ColumnCompClusterActualsCollection : ActualsCollection
    {
        /// <summary>
        /// Set by Init. SetActiveActual, SetActualsConnectionState and the event handlers read
        /// status and configuration through it, so they rely on Init having run.
        /// </summary>
        private Ac.ColumnCompClusterStatusBO mStatusBo;
        /// <summary>
        /// Exposed via SingleActuals. SetActiveActual repoints its temperature entries at items
        /// already in this collection rather than creating new actuals.
        /// </summary>
        private readonly SingleColumnCompClusterActuals mSingleColumnCompActuals = new SingleColumnCompClusterActuals();

        /// <summary>
        /// Maps module id and temperature zone to the position of that zone's actual in this
        /// collection. Only temperature actuals are recorded, but valve actuals also take
        /// positions. Example: a dual-zone inlet module fills 0 (Left), 1 (PostColumn) and 2
        /// (valve), so the next single-zone module's Left entry is 3.
        /// </summary>
        private readonly Dictionary<ModuleIdEnum, Dictionary<TemperatureZoneEnum, int>> mColumnToIndexMap =
            new Dictionary<ModuleIdEnum, Dictionary<TemperatureZoneEnum, int>>();

        private String mLeftTemperatureSetpoint;
        private String mRightTemperatureSetpoint;

        public override void Init(IGenericStatusBO genericStatusBo)
        {
            mStatusBo = (Ac.ColumnCompClusterStatusBO)genericStatusBo;

            ColumnCompClusterConfig config = mStatusBo.ConfigBO.Config;

            // Zone names are picked by position: entry 0 labels the left actual and entry 1 the
            // right actual of a dual-zone submodule.
            List<Adi.EnumerationValue> TemperatureZoneNames = Ac.PostColumnCooling.TemperatureZoneEnumStringList();


            // Both the map and the collection are emptied so a repeated Init rebuilds from scratch
            // and the stored indices match the new positions.
            mColumnToIndexMap.Clear();
            Clear();
            foreach (ISubModuleStatus subMod in mStatusBo.Status.SubModules)
            {
                // Each module gets a fresh zone map, even when only its Left entry will be filled.
                mColumnToIndexMap[subMod.ModuleId] = new Dictionary<TemperatureZoneEnum, int>();
                // A submodule reporting a right temperature gets two actuals labelled with zone
                // names; otherwise one actual labelled with just the module display id.
                if (subMod.RightTemperatureSpecified)
                {
                    string actualDisplayName = subMod.ModuleDisplayId + " " + TemperatureZoneNames[0].DisplayText;
                    IActual severalActual =
                        new PropertyChangedActual<TemperatureStatusType, double>(actualDisplayName,
                                                                                 subMod.LeftTemperature.
                                                                                     ActualTemperature_Unit,
                                                                                 subMod.LeftTemperature.
                                                                                     ActualTemperature_FormatString,
                                                                                 subMod.LeftTemperature,
                                                                                 "ActualTemperature",
                                                                                 (x) => x.ActualTemperature);
                    Add(severalActual);
                    // Count - 1 is the index of the actual just added, and it is read before the
                    // next Add moves Count on.
                    mColumnToIndexMap[subMod.ModuleId][TemperatureZoneEnum.Left] = Count - 1;
                    actualDisplayName = subMod.ModuleDisplayId + " " + TemperatureZoneNames[1].DisplayText;
                    severalActual =
                        new PropertyChangedActual<TemperatureStatusType, double>(actualDisplayName,
                                                                                 subMod.RightTemperature.
                                                                                     ActualTemperature_Unit,
                                                                                 subMod.RightTemperature.
                                                                                     ActualTemperature_FormatString,
                                                                                 subMod.RightTemperature,
                                                                                 "ActualTemperature",
                                                                                 (x) => x.ActualTemperature);
                    Add(severalActual);
                    // The right-hand reading is stored under PostColumn, the key SetActiveActual
                    // looks up for post-column and dual-cooling locations.
                    mColumnToIndexMap[subMod.ModuleId][TemperatureZoneEnum.PostColumn] = Count - 1;
                }
                else
                {
                    string actualDisplayName2 = subMod.ModuleDisplayId;
                    IActual singleActual =
                        new PropertyChangedActual<TemperatureStatusType, double>(actualDisplayName2,
                                                                                 subMod.LeftTemperature.
                                                                                     ActualTemperature_Unit,
                                                                                 subMod.LeftTemperature.
                                                                                     ActualTemperature_FormatString,
                                                                                 subMod.LeftTemperature,
                                                                                 "ActualTemperature",
                                                                                 (x) => x.ActualTemperature);
                    Add(singleActual);
                    mColumnToIndexMap[subMod.ModuleId][TemperatureZoneEnum.Left] = Count - 1;
                }

                // Valve actuals are added only for inlet or outlet submodules and are not entered
                // in the index map, so they can never become the active temperature.
                ISubModuleConfig subModuleConfig = config.GetSubModuleConfig(subMod.ModuleId);
                if (subModuleConfig.IsInlet || subModuleConfig.IsOutlet)
                {
                    string actualDisplayName3 = subMod.ModuleDisplayId + " " +
                                                Resources.ValvePosition;
                    IActual actual =
                        new PropertyChangedActual<ISubModuleStatus, string>(actualDisplayName3,
                                                                            String.Empty,
                                                                            String.Empty,
                                                                            subMod, "ColumnSwitchingValvePositionDisplay",
                                                                            (x) => x.ColumnSwitchingValvePositionDisplay);
                    Add(actual);
                }
            }
            // Subscriptions come after the collection is built, since the selected-column handler
            // indexes into it.
            mStatusBo.Status.PropertyChanged += Status_PropertyChanged;
            mStatusBo.Status.SelectedColumn.ObjectChanged += SelectedColumn_ObjectChanged;
            // Initial state is applied once here; later changes arrive through the two
            // subscriptions.
            SetActualsConnectionState();
            SetActiveActual();
        }

        public override void Update(IGenericStatusBO statusBo)
        {
            
        }

        #region EventHandler

        private void SelectedColumn_ObjectChanged(object sender, EventArgs e)
        {
            SetActiveActual();
        }
        #endregion

        /// <summary>
        /// With no column id the selection is treated as waste or bypass: the temperature is hidden
        /// and the label becomes the matching resource string. Any other column type leaves the
        /// label unchanged, and ActiveTemperatureRight is not touched in that branch.
        /// </summary>
        private void SetActiveActual()
        {
            if (!mStatusBo.Status.SelectedColumn.ColumnIdSpecified)
            {
                mSingleColumnCompActuals.ActiveTemperature.ValueVisibility = System.Windows.Visibility.Collapsed;
                if (mStatusBo.Status.SelectedColumn.ColumnType == ColumnTypeEnum.Waste)
                {
                    mSingleColumnCompActuals.ActiveColumnId = Resources.String_Waste;
                }
                else if (mStatusBo.Status.SelectedColumn.ColumnType == ColumnTypeEnum.Bypass)
                {
                    mSingleColumnCompActuals.ActiveColumnId = Resources.String_Bypass;
                }
            }
            else
            {
                // The plumbing table row supplies the column's location and module. Both are
                // needed to pick an index from mColumnToIndexMap, which must already hold that
                // module and zone.
                IPlumbingTableRow tableRow =
                    mStatusBo.ConfigBO.Config.GetPlumbingTableRow(
                        mStatusBo.Status.SelectedColumn);
                int actualIndex;
                // Left is the fallback for any zone not listed in the switch.
                TemperatureZoneEnum targetTempZone = Ac.TemperatureZoneEnum.Left;
                bool dualCooling = false;
                switch(ColumnCompClusterConfig.GetColumnTemperatureZone(tableRow.Location))
                {
                    // ColumnZone shows two readings: Left as the main temperature and PostColumn
                    // as the right one.
                    case Ac.TemperatureZoneEnum.ColumnZone:
                        targetTempZone = TemperatureZoneEnum.Left;
                        dualCooling = true;
                        break;
                    case Ac.TemperatureZoneEnum.Left:
                        targetTempZone = TemperatureZoneEnum.Left;
                        break;
                    case Ac.TemperatureZoneEnum.PostColumn:
                        targetTempZone = TemperatureZoneEnum.PostColumn;
                        break;
                }
                // Example: a ColumnZone column on a module mapped to Left 0 and PostColumn 1 gets
                // this[0] as ActiveTemperature and, below, this[1] as ActiveTemperatureRight.
                actualIndex = mColumnToIndexMap[tableRow.ModuleId][targetTempZone];

                mSingleColumnCompActuals.ActiveTemperature =
                    (ISimpleActual)this[actualIndex];
                mSingleColumnCompActuals.ActiveTemperature.ValueVisibility = System.Windows.Visibility.Visible;
                mSingleColumnCompActuals.ActiveColumnId = mStatusBo.Status.SelectedColumn.ColumnDisplayName;
                if(dualCooling)
                {
                    actualIndex = mColumnToIndexMap[tableRow.ModuleId][TemperatureZoneEnum.PostColumn];
                    mSingleColumnCompActuals.ActiveTemperatureRight =
                        (ISimpleActual)this[actualIndex];
                    mSingleColumnCompActuals.ActiveTemperatureRight.ValueVisibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    // Single-zone locations keep whatever ActiveTemperatureRight last held but
                    // hide it.
                    mSingleColumnCompActuals.ActiveTemperatureRight.ValueVisibility = System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Only Connected_To_G counts as online; every other connection state marks the actuals
        /// offline.
        /// </summary>
        private void SetActualsConnectionState()
        {
            if (mStatusBo.Status.ConnectionState == DeviceConnectionStates.Connected_To_G)
            {
                SetActualsOnline();
            }
            else
            {
                SetActualsOffline();
            }
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other status property names are ignored.
            switch (e.PropertyName)
            {
                case "ConnectionState":
                {
                    SetActualsConnectionState();
                    break;
                }
            }
        }

        #region Public Properties

        /// <summary>
        /// Single object bound for the selected column's readings; the same instance is kept for
        /// the collection's lifetime.
        /// </summary>
        public SingleColumnCompClusterActuals SingleActuals
        {
            get { return mSingleColumnCompActuals; }
        }
        public string LeftTemperatureSetpoint
        {
            get { return mLeftTemperatureSetpoint; }
            private set
            {
                // Raises PropertyChanged only when the text changes. String.Compare treats two
                // nulls as equal, so setting null over null stays silent.
                if (String.Compare(value, mLeftTemperatureSetpoint) != 0)
                {
                    mLeftTemperatureSetpoint = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("LeftTemperatureSetpoint"));
                }
            }
        }
        public string RightTemperatureSetpoint
        {
            get { return mRightTemperatureSetpoint; }
            private set { 
                // Same change check as the left setpoint.
                if (String.Compare(value, mRightTemperatureSetpoint) != 0)
                { 
                    mRightTemperatureSetpoint = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RightTemperatureSetpoint"));
                }
            }
        }
        #endregion
    }
}
