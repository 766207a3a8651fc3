/*
 * Turns the cluster's selected-column status into bindable values: the column id, the control
 * visibility, the column type, the colour code, the thermostat visibility and the column tag with
 * its visibility. Configure subscribes to the cluster status and the selected-column status, then
 * applies their current values. Later changes arrive through the handlers, which pass through
 * SetSelectedColumn and SetActiveSubModuleStatus. The sub-module holding the selected column is
 * found through the plumbing table and kept with its temperature zone. Its handlers are moved
 * whenever the selection changes.
 */
using System.ComponentModel;
using System.Windows;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
  /// <summary>
  /// View model for the selected columns control.
  /// </summary>
  internal class SelectedColumnViewModel : NotifyPropertyChangedImpl
  {
    #region Fields
    /// <summary>
    /// The sub-module whose tags and flags are watched; it is null after a selection without a
    /// column id. Its handlers are attached and detached only in SubscribeToSubModuleStatus.
    /// </summary>
    private ISubModuleStatus m_activeSubModuleStatus;
    /// <summary>
    /// Lets mActiveSubModuleStatus_PropertyChanged react only to the flag of the matching side. It
    /// keeps its last value when the selection is cleared.
    /// </summary>
    private TemperatureZoneEnum m_activeTempZone;
    private string m_columnId;
    /// <summary>
    /// The Visibility fields start as Visibility.Visible, the enum's default value, until they are
    /// first assigned.
    /// </summary>
    private Visibility m_selectedColumnVisibility;
    private Visibility m_thermostatOn;
    private Visibility m_columnTagVisibility;
    private ColumnCompTagType m_columnTagType;
    private ColorCodeEnum m_columnColorCode;
    private ColumnTypeEnum m_columnType;
    #endregion

    /// <summary>
    /// Handlers are attached before the current values are applied. The thermostat flag and the
    /// selected column read here give the initial state, and the handlers keep it current
    /// afterwards.
    /// </summary>
    internal void Configure(ColumnCompClusterConfig clusterConfig, ColumnCompClusterStatus clusterStatus)
    {
      // subscribe to the StatusParts' changes
      clusterStatus.SelectedColumn.ObjectChanged += SelectedColumn_ObjectChanged;
      clusterStatus.PropertyChanged += mStatus_PropertyChanged;

      ThermostatOn = SetThermostatOnVisibility(clusterStatus.AllThermostatOn);

      SetSelectedColumn(clusterStatus.SelectedColumn);
    }

    #region property Update Handling

    /// <summary>
    /// Called when the thermostat state changes
    /// </summary>
    private void mStatus_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only AllThermostatOn matters here; the sender is cast to ColumnCompClusterStatus to read
      // the new value.
      if (e.PropertyName == "AllThermostatOn")
        ThermostatOn = SetThermostatOnVisibility(((ColumnCompClusterStatus)sender).AllThermostatOn);
    }

    /// <summary>
    /// Called when the selected column has changed
    /// </summary>
    private void SelectedColumn_ObjectChanged(object sender, System.EventArgs e)
    {
      // The sender is the selected-column status part, so all of its current values are reapplied.
      SetSelectedColumn((ColumnIdSelectorStatus)sender);
    }

    /// <summary>
    /// Get's called with the new column id as a paramter
    /// </summary>
    private void SetSelectedColumn(ColumnIdSelectorStatus columnIdSelectorStatus)
    {
      // Visibility is first derived from whether an id is specified, but the column-type switch
      // below overrides it. Internal shows the control, Fused and External hide it, and only other
      // types keep the id-based value. For example, an Internal column without an id still ends up
      // Visible. ColumnId keeps its previous value when no id is specified.
      if (columnIdSelectorStatus.ColumnIdSpecified)
      {
        ColumnId = columnIdSelectorStatus.ColumnId;
        Visibility = Visibility.Visible;
      }
      else
      {
        Visibility = Visibility.Collapsed;
      }
      ColumnType = columnIdSelectorStatus.ColumnType;
      switch( columnIdSelectorStatus.ColumnType )
      {
        case ColumnTypeEnum.Fused:
          Visibility = Visibility.Collapsed;
          break;
        case ColumnTypeEnum.Internal:
          Visibility = Visibility.Visible;
          break;
        case ColumnTypeEnum.External:
          Visibility = Visibility.Collapsed;
          break;
      }
      // Rebinds tag handling and colour coding to the sub-module that holds this column.
      SetActiveSubModuleStatus(columnIdSelectorStatus);
    }

    /// <summary>
    /// Only the active zone's flag is handled and the other side's flag is ignored. This path looks
    /// at the specified flag alone, not at the tag's State.
    /// </summary>
    private void mActiveSubModuleStatus_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if( e.PropertyName == "RightColumnTagSpecified" )
      {
        if( m_activeTempZone == TemperatureZoneEnum.Right )
          ColumnTagVisibility = SetColumnTagVisibility(((SubModulesStatus)sender).RightColumnTagSpecified);
      }
      else if (e.PropertyName == "LeftColumnTagSpecified")
      {
        if (m_activeTempZone == TemperatureZoneEnum.Left)
          ColumnTagVisibility = SetColumnTagVisibility(((SubModulesStatus)sender).LeftColumnTagSpecified);
      }
    }

    #endregion

    private void SetActiveSubModuleStatus(ColumnIdSelectorStatus columnIdSelectorStatus)
    {
      // Clearing the active sub-module also detaches the handlers of the old sub-module.
      if (!columnIdSelectorStatus.ColumnIdSpecified)
      {
        SubscribeToSubModuleStatus(null, m_activeTempZone);
        ColumnTagVisibility = System.Windows.Visibility.Collapsed;
        ColumnTagContent = null;
        return;
      }

      // The plumbing table row for the selected column supplies its colour code, its location and
      // the id of the module that owns it. The configuration is reached through the status root.
      IPlumbingTableRow plumbingTableRow = ((ColumnCompClusterConfig)columnIdSelectorStatus.Root.Configuration).GetPlumbingTableRow(columnIdSelectorStatus);

      SetColorCoding(plumbingTableRow);

      // A zone other than Left or Right matches no case, so the subscription, the zone and the tag
      // values stay as they were.
      switch (ColumnCompClusterConfig.GetColumnTemperatureZone(plumbingTableRow.Location))
      {
        case TemperatureZoneEnum.Left:
          m_activeTempZone = TemperatureZoneEnum.Left;
          // Subscribing happens before the location check, so the module and its left tag are
          // observed even while the tag is hidden below.
          SubscribeToSubModuleStatus(((IColumnCompClusterStatus)columnIdSelectorStatus.Root).GetSubModuleStatus(plumbingTableRow.ModuleId), TemperatureZoneEnum.Left);
          // Only a column at the precooler main left position shows a tag. It is Visible when the
          // left tag is specified and its State is Present or New.
          if (plumbingTableRow.LocationInColumnComp.Location == LocationInColumnCompEnum.PrecoolerMainLeftColumn)
          {
            ColumnTagVisibility = SetColumnTagVisibility(m_activeSubModuleStatus.LeftColumnTagSpecified, m_activeSubModuleStatus.LeftColumnTag);
            ColumnTagContent = m_activeSubModuleStatus.LeftColumnTag;
          }
          else
          {
            ColumnTagVisibility = System.Windows.Visibility.Collapsed;
            ColumnTagContent = null;
          }
          break;
        case TemperatureZoneEnum.Right:
          m_activeTempZone = TemperatureZoneEnum.Right;
          SubscribeToSubModuleStatus(((IColumnCompClusterStatus)columnIdSelectorStatus.Root).GetSubModuleStatus(plumbingTableRow.ModuleId), TemperatureZoneEnum.Right);
          // Mirrors the left branch, using the right tag and the precooler main right position.
          if (plumbingTableRow.LocationInColumnComp.Location == LocationInColumnCompEnum.PrecoolerMainRightColumn)
          {
            ColumnTagVisibility = SetColumnTagVisibility(m_activeSubModuleStatus.RightColumnTagSpecified, m_activeSubModuleStatus.RightColumnTag);
            ColumnTagContent = m_activeSubModuleStatus.RightColumnTag;
          }
          else
          {
            ColumnTagVisibility = System.Windows.Visibility.Collapsed;
            ColumnTagContent = null;
          }
          break;
      }
    }

    private void SetColorCoding(IPlumbingTableRow row)
    {
      ColumnColorCode = ColorMapping.GetEnumFromInt(row.ColorCode);
    }

    /// <summary>
    /// The old module's handlers are removed from its PropertyChanged, from its left tag and, if it
    /// exists, from its right tag before the field is replaced. Only the tag of the given zone gets
    /// a handler, along with the module's own PropertyChanged.
    /// </summary>
    private void SubscribeToSubModuleStatus(ISubModuleStatus newActiveSubModuleStatus, TemperatureZoneEnum tempZone)
    {
      // Unsubscribe from the old active module (if any) and subscribe to the new active module
      if (m_activeSubModuleStatus != null)
      {
        m_activeSubModuleStatus.PropertyChanged -= mActiveSubModuleStatus_PropertyChanged;
        m_activeSubModuleStatus.LeftColumnTag.PropertyChanged -= ColumnTag_PropertyChanged;
        if (m_activeSubModuleStatus.RightColumnTag != null)
          m_activeSubModuleStatus.RightColumnTag.PropertyChanged -= ColumnTag_PropertyChanged;
      }

      m_activeSubModuleStatus = newActiveSubModuleStatus;

      if (newActiveSubModuleStatus != null)
      {
        if (tempZone == TemperatureZoneEnum.Left)
        {
          m_activeSubModuleStatus.LeftColumnTag.PropertyChanged += ColumnTag_PropertyChanged;
        }
        else
        {
          m_activeSubModuleStatus.RightColumnTag.PropertyChanged += ColumnTag_PropertyChanged;
        }

        m_activeSubModuleStatus.PropertyChanged += mActiveSubModuleStatus_PropertyChanged;
      }
    }

    /// <summary>
    /// A State change re-evaluates visibility as if the tag were specified: Present or New shows
    /// it, and any other state hides it.
    /// </summary>
    private void ColumnTag_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "State")
        ColumnTagVisibility = SetColumnTagVisibility(true, (ColumnCompTagType)sender);
    }

    /// <summary>
    /// Returns Collapsed whenever the tag is not specified, whatever its State. Otherwise it
    /// returns Visible only for Present or New.
    /// </summary>
    private static Visibility SetColumnTagVisibility(bool bSpecified, ColumnCompTagType columnCompTagType)
    {
      if (!bSpecified) return Visibility.Collapsed;

      if (columnCompTagType.State == ColumnCompIdTagStateEnum.Present || columnCompTagType.State == ColumnCompIdTagStateEnum.New)
        return Visibility.Visible;
      
      return Visibility.Collapsed;
    }

    private static Visibility SetColumnTagVisibility( bool tagSpecified )
    {
      return tagSpecified ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>
    /// Shows/Hides the Thermostat.
    /// </summary>
    private static Visibility SetThermostatOnVisibility(bool thermostatOn)
    {
      return thermostatOn ? Visibility.Visible : Visibility.Collapsed;
    }

    #region ViewModel Properties

    /// <summary>
    /// Used to bind to the Column ID on selected column control
    /// </summary>
    public string ColumnId
    {
      get { return m_columnId; }
      set { SetProperty(ref m_columnId, value, "ColumnId"); }
    }

    /// <summary>
    /// Used to bind to the visibility of the selected column control
    /// </summary>
    public Visibility Visibility
    {
      get { return m_selectedColumnVisibility; }
      set
      {
        if (m_selectedColumnVisibility != value)
        {
          m_selectedColumnVisibility = value;
          OnPropertyChanged("Visibility");
        }
      }
    }

    /// <summary>
    /// Gets or set the thermostat state.
    /// </summary>
    public Visibility ThermostatOn
    {
      get { return m_thermostatOn; }
      set
      {
        if (m_thermostatOn != value)
        {
          m_thermostatOn = value;
          OnPropertyChanged("ThermostatOn");
        }
      }
    }

    /// <summary>
    /// Determins the visibility of the ColumnTag control
    /// </summary>
    public Visibility ColumnTagVisibility
    {
      get { return m_columnTagVisibility; }
      set
      {
        if (m_columnTagVisibility != value)
        {
          m_columnTagVisibility = value;
          OnPropertyChanged("ColumnTagVisibility");
        }
      }
    }

    /// <summary>
    /// This is the SubModuleStatus.RightColumnTag or the SubModuleStatus.LeftColumnTag
    /// </summary>
    public ColumnCompTagType ColumnTagContent
    {
      get { return m_columnTagType; }
      set
      {
        if (m_columnTagType != value)
        {
          m_columnTagType = value;
          OnPropertyChanged("ColumnTagContent");
        }
      }
    }

    public ColorCodeEnum ColumnColorCode
    {
      get { return m_columnColorCode; }
      set
      {
        if( m_columnColorCode != value )
        {
          m_columnColorCode = value;
          OnPropertyChanged("ColumnColorCode");
        }
      }
    }

    public ColumnTypeEnum ColumnType
    {
      get { return m_columnType; }
      set
      {
        if (m_columnType != value)
        {
          m_columnType = value;
          OnPropertyChanged("ColumnType");
        }
      }
    }
    #endregion
  }
}
