/*
 * Draws up to three column-compartment panels, in slots 1 to 3, from a cluster configuration and,
 * optionally, a method. Callers choose one of two InitializeDatabinding overloads: the method
 * overload subscribes to submodule list changes and to the selected column, then draws that
 * column; the configuration-only overload draws either every analytical column from the plumbing
 * table or the modules alone. Event handlers redraw by re-running the Visualize methods, which all
 * read the shared mConfigBo and mMethodBo fields. A slot number is PositionInTower + 1, and every
 * ClusterVisualizer helper ignores slot numbers outside 1 to 3.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public partial class ClusterVisualizerUserControl : UserControl
    {
        /// <summary>
        /// Set by both overloads and dereferenced by every Visualize method and handler, so it must
        /// be assigned before any of them runs.
        /// </summary>
        private ColumnCompClusterConfigBO mConfigBo;
        /// <summary>
        /// Only the two-argument overload sets this; the configuration-only overload clears it, so
        /// VisualizeColumn may run only while it is non-null.
        /// </summary>
        private ColumnCompClusterMethodBO mMethodBo;

        public ClusterVisualizerUserControl()
        {
            // Both stay null until InitializeDatabinding is called.
            mConfigBo = null;
            mMethodBo = null;
            InitializeComponent();
        }

        /// <summary>
        /// VisualizeColumn calls VisualizeTCCs itself, so the modules are drawn twice here before
        /// the selected column is overlaid.
        /// </summary>
        public void InitializeDatabinding(ColumnCompClusterConfigBO columnCompClusterConfig, 
                                          ColumnCompClusterMethodBO columnCompClusterMethodBO)
        {
            this.mConfigBo = columnCompClusterConfig;
            this.mMethodBo = columnCompClusterMethodBO;

            AddDatabindingForColumChanged();
            VisualizeTCCs();
            VisualizeColumn();
            
        }

        public void InitializeDatabinding(ColumnCompClusterConfigBO columnCompClusterConfig, bool ShowColumns)
        {
            this.mConfigBo = columnCompClusterConfig;
            // Detaches the previous method's selected-column handler first, because after the next
            // step it would reach VisualizeColumn with a null mMethodBo.
            if (this.mMethodBo != null)
            {
                this.mMethodBo.Method.SelectedColumn.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.SelectedColumn_PropertyChanged);
            }
            this.mMethodBo = null;

            // True subscribes to both submodule and plumbing changes and draws all analytical
            // columns; false subscribes to submodule changes only and draws just the modules.
            if (ShowColumns == true)
            {
                AddDatabindingForConfigurationSubmodulesIncudingColumnsDisplay();
                VisualizeTCCs();
                VisualizeTCCPlumbing();                  
            }
            else
            {
                AddDatabindingForConfigurationSubmodules();
                VisualizeTCCs();
            }
        }

        public void AddDatabindingForConfigurationSubmodules()
        {
            // Removing before adding keeps a single subscription when this is called repeatedly;
            // removing a handler that is not attached has no effect.
            mConfigBo.Config.SubModules.ListChanged -= new ListChangedEventHandler(this.SubModules_ListChanged);
            mConfigBo.Config.SubModules.ListChanged += new ListChangedEventHandler(this.SubModules_ListChanged);
            }

        /// <summary>
        /// Any change to either list triggers a redraw; submodule changes redraw modules and
        /// columns, plumbing changes redraw columns only.
        /// </summary>
        public void AddDatabindingForConfigurationSubmodulesIncudingColumnsDisplay()
        {
            mConfigBo.Config.SubModules.ListChanged -= new ListChangedEventHandler(this.PlumbingSubModules_ListChanged);
            mConfigBo.Config.SubModules.ListChanged += new ListChangedEventHandler(this.PlumbingSubModules_ListChanged);
            mConfigBo.Config.PlumbingTable.ListChanged -= new ListChangedEventHandler(this.SelectedPlumbing_PropertyChanged);
            mConfigBo.Config.PlumbingTable.ListChanged += new ListChangedEventHandler(this.SelectedPlumbing_PropertyChanged);
        }

        public void SubModules_ListChanged(object sender, ListChangedEventArgs e)
        {
            VisualizeTCCs();
        }

        public void PlumbingSubModules_ListChanged(object sender, ListChangedEventArgs e)
        {
            VisualizeTCCs();
            VisualizeTCCPlumbing();
        }

        public void SelectedColumn_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            VisualizeColumn();
        }

        /// <summary>
        /// Attached to PlumbingTable.ListChanged, not to a property event.
        /// </summary>
        public void SelectedPlumbing_PropertyChanged(object sender, ListChangedEventArgs e)
        {
            VisualizeTCCPlumbing();
        }

        /// <summary>
        /// Subscribes to the SelectedColumn object present at call time; if the method later holds
        /// a different SelectedColumn object, this handler stays on the old one.
        /// </summary>
        public void AddDatabindingForColumChanged()
        {
            mConfigBo.Config.SubModules.ListChanged -= new ListChangedEventHandler(this.SubModules_ListChanged);
            mConfigBo.Config.SubModules.ListChanged += new ListChangedEventHandler(this.SubModules_ListChanged);
            
            mMethodBo.Method.SelectedColumn.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.SelectedColumn_PropertyChanged);
            mMethodBo.Method.SelectedColumn.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.SelectedColumn_PropertyChanged);
        }

        /// <summary>
        /// Hides all three slots, then shows one slot per submodule. For a module of type T with
        /// serial S in the inlet role, the label is "T(S) " followed by the Inlet resource text. A
        /// submodule whose slot falls outside 1 to 3 stays hidden, and two submodules with the same
        /// position leave the later one drawn.
        /// </summary>
        private void VisualizeTCCs()
        {
            // hide all TCCs
            ClusterVisualizerSetVisible(1, false);
            ClusterVisualizerSetVisible(2, false);
            ClusterVisualizerSetVisible(3, false);

            foreach (SubModuleConfigType submodule in mConfigBo.Config.SubModules)
            {
                bool valve = false;
                // PositionInTower counts from 0 while slots count from 1, so position 0 becomes
                // slot 1.
                int position = submodule.PositionInTower + 1;

               
                string text = submodule.ModuleType;
                if (!String.IsNullOrEmpty(submodule.SerialNumber))
                {
                    text = text + "(" + submodule.SerialNumber + ")";
                }

                if (submodule.ModuleRole == ModuleRoleEnum.Inlet)
                {
                    text = text + " " + DriverResources.Inlet;
                }
                
                if (submodule.ModuleRole == ModuleRoleEnum.Outlet)
                {
                    text = text + " " + DriverResources.Outlet;
                }
                ClusterVisualizerSetTccInfo(position, text);

                if (submodule.IsColumnSwitchingValveInstalled)
                {
                    valve = true;
                }
                else
                {
                    valve = false;
                }
                // This helper also sets the panel visible, so the next line repeats that for slots
                // 1 to 3.
                ClusterVisualizerVisualizeTCC(position, valve , submodule.ModuleDisplayId);
                ClusterVisualizerSetVisible(position, true);

            }
        }

        /// <summary>
        /// Returns the first submodule matching the module ID, or -1 if none matches. Callers add
        /// 1, so a missing module gives slot 0, which no helper acts on, and its column is not
        /// drawn.
        /// </summary>
        int GetPositionInTower(ModuleIdEnum module)
        {
            foreach (SubModuleConfigType subm in mConfigBo.Config.SubModules)
            {
                if (subm.ModuleId == module)
                    return subm.PositionInTower;
            }
            return -1;
        }

        /// <summary>
        /// Clears all three slots, then draws each analytical plumbing row whose location is not
        /// None, in table order.
        /// </summary>
        public void VisualizeTCCPlumbing()
        {
            ClusterVisualizerClearTcc(1);
            ClusterVisualizerClearTcc(2);
            ClusterVisualizerClearTcc(3);

            foreach (PlumbingTableRow plumb in mConfigBo.Config.PlumbingTable)
            {
                if (plumb.Usage == ColumnTypeEnum.Analytical && plumb.Location != LocationInColumnCompEnum.None)
                {
                    int position = GetPositionInTower(plumb.ModuleId) + 1;  // Module enum count from 0
                    ClusterVisualizerVisualizeColum(position, Convert.ToInt32(plumb.ColorCode),Convert.ToInt16(plumb.Location));
                    // The colour argument is fixed at 1 here. A ValvePosition enum value of 0 is
                    // passed as valve position 1.
                    ClusterVisualizerSetValvePos(position, Convert.ToInt16(plumb.Location), 1, Convert.ToInt16(plumb.ValvePosition + 1)); // ValvePosition enum is 0 based , Visualization need is one based
                }
            }
        }

        /// <summary>
        /// Redraws the modules, clears their columns, then overlays only the method's selected
        /// column. It reads the plumbing and column tables from the method's own configuration
        /// rather than from mConfigBo.
        /// </summary>
        void VisualizeColumn()
        {
            // Suspending layout groups the many child updates below into one layout pass at
            // ResumeLayout.
            this.SuspendLayout();

            VisualizeTCCs();

            ClusterVisualizerClearTcc(1);
            ClusterVisualizerClearTcc(2);
            ClusterVisualizerClearTcc(3);

            BindingList<ValvePosToColumnType> list = mMethodBo.Method.Configuration.ColumnsConfigurationTable;

            BindingList<PlumbingTableRow> plumbingtable = mMethodBo.Method.Configuration.PlumbingTable;

            // These defaults remain if no plumbing row shares the column's valve position; Unknown
            // is not None, so the column is then drawn at the tower position of XT0, if that
            // module exists.
            ModuleIdEnum selectedValvemodule = ModuleIdEnum.XT0;
            LocationInColumnCompEnum selectedValveLocation = LocationInColumnCompEnum.Unknown;
            // With an empty column table, the slots stay cleared and nothing is overlaid.
            if (list.Count > 0)
            {
                // Falls back to the first row when no row matches the selected column ID; if
                // several match, the last one wins.
                ValvePosToColumnType ColumnType = list[0];
                foreach (ValvePosToColumnType t in list)
                {
                    if (t.ColumnId == mMethodBo.Method.SelectedColumn.ColumnId)
                    {
                        ColumnType = t;
                    }
                }

                int color = ColumnType.ColorCode;

                // The last plumbing row with a matching valve position decides the module and
                // location.
                foreach (PlumbingTableRow plumb in plumbingtable)
                {
                    if (ColumnType.ValvePosition == plumb.ValvePosition)
                    {
                        selectedValvemodule = plumb.ModuleId;
                        selectedValveLocation = plumb.Location;
                    }

                }

                // The analytical check uses the selected column's own type, not the matched table
                // row's.
                if (mMethodBo.Method.SelectedColumn.ColumnType == ColumnTypeEnum.Analytical && selectedValveLocation != LocationInColumnCompEnum.None)
                {
                    int position = GetPositionInTower(selectedValvemodule) + 1; // Module enum count from 0
                    ClusterVisualizerVisualizeColum(position, Convert.ToInt32(color), Convert.ToInt16(selectedValveLocation));
                    ClusterVisualizerSetValvePos(position, Convert.ToInt16(selectedValveLocation), 1, Convert.ToInt16(ColumnType.ValvePosition + 1)); // ValvePosition enum is 0 based , Visualization need is one based
                }
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// NoOfTCC is the one-based slot; each helper below uses the same pattern and does nothing
        /// for other values.
        /// </summary>
        private void ClusterVisualizerVisualizeTCC(int NoOfTCC, bool Valve, string Title)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.InitTcc(Valve);
                tccVisualizerUserControl1.SetTitle(Title);
                tccVisualizerUserControl1.Visible = true;
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.InitTcc(Valve);
                tccVisualizerUserControl2.SetTitle(Title);
                tccVisualizerUserControl2.Visible = true;
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.InitTcc(Valve);
                tccVisualizerUserControl3.SetTitle(Title);
                tccVisualizerUserControl3.Visible = true;
            }
        }

        /// <summary>
        /// Position is the numeric value of the location enum passed by the callers.
        /// </summary>
        private void ClusterVisualizerVisualizeColum(int NoOfTCC, int ColumnColor, int Position)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.SetColum(Position, ColumnColor);
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.SetColum(Position, ColumnColor);
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.SetColum(Position, ColumnColor);
            }
        }

        private void ClusterVisualizerClearTcc(int NoOfTCC)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.ClearTcc();
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.ClearTcc();
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.ClearTcc();
            }
        }

        /// <summary>
        /// Assigns the given menu to one slot's panel; other slot numbers change nothing.
        /// </summary>
        private void ClusterVisualizerSetMenuStrip(int NoOfTCC, ContextMenuStrip Conmenu1)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.ContextMenuStrip = Conmenu1;
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.ContextMenuStrip = Conmenu1;
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.ContextMenuStrip = Conmenu1;
            }
        }

        /// <summary>
        /// ValvePos arrives one-based, as the callers convert from the zero-based enum.
        /// </summary>
        private void ClusterVisualizerSetValvePos(int NoOfTCC, int Position, int color, int ValvePos)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.SetValve(Position, color, ValvePos);
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.SetValve(Position, color, ValvePos);
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.SetValve(Position, color, ValvePos);
            }
        }

        /// <summary>
        /// Returns null for slot numbers outside 1 to 3.
        /// </summary>
        private string ClusterVisualizerGetTitle(int NoOfTCC)
        {
            if (NoOfTCC == 1)
            {
                return tccVisualizerUserControl1.GetTitle();
            }
            if (NoOfTCC == 2)
            {
                return tccVisualizerUserControl2.GetTitle();
            }
            if (NoOfTCC == 3)
            {
                return tccVisualizerUserControl3.GetTitle();
            }
            return null;
        }

        /// <summary>
        /// Returns the panel's own result, or false for an unknown slot; VisualizeTCCs discards the
        /// value.
        /// </summary>
        private bool ClusterVisualizerSetTccInfo(int NoOfTCC, string TccInfo)
        {
            if (NoOfTCC == 1)
            {
                return tccVisualizerUserControl1.SetTccInfo(TccInfo);
            }
            else if (NoOfTCC == 2)
            {
                return tccVisualizerUserControl2.SetTccInfo(TccInfo);
            }
            else if (NoOfTCC == 3)
            {
                return tccVisualizerUserControl3.SetTccInfo(TccInfo);
            }

            return false;
        }

        /// <summary>
        /// VisualizeTCCs calls this for all three slots before drawing, so slots without a
        /// submodule end up hidden.
        /// </summary>
        private void ClusterVisualizerSetVisible(int NoOfTCC, bool VisibleState)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.Visible = VisibleState;
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.Visible = VisibleState;
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.Visible = VisibleState;
            }
        }
    }
}
