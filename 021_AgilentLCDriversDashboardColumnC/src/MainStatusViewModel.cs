/*
 * Builds the dashboard status view of a column compartment cluster. After the base initialization,
 * it connects the actuals collection to the status object. It also hands the cluster configuration
 * and status to the selected-column view model, and both are exposed as read-only properties.
 * Factory overrides supply the cluster's command sink, its header information and an icon object
 * that carries no data.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using StatusViewModelBase = Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.StatusViewModelBase;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
  /// <summary>
  /// The status view model of the column compartment cluster, providing the
  /// selected column, the actuals, the device actions and the header information.
  /// </summary>
  internal class MainStatusViewModel : StatusViewModelBase
  {
    private readonly SelectedColumnViewModel m_selectedColumnViewModel = new SelectedColumnViewModel();
    private readonly ColumnCompClusterActualsCollection m_columnCompActualsCollection = new ColumnCompClusterActualsCollection();

    public MainStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo) : base(configBo, statusBo)
    {
    }


    /// <summary>
    /// Called after <see cref="StatusViewModelBase.Initialize"/> has been called.
    /// </summary>
    protected override void OnInitialized()
    {
      base.OnInitialized();

      // ConfigBO and StatusBO must be the cluster's concrete types, or these casts throw
      // InvalidCastException.
      var configBo = (ColumnCompClusterConfigBO) ConfigBO;

      m_columnCompActualsCollection.Init(StatusBO);
      // Configure attaches event handlers to the status on every call, so a second call would
      // double the notifications.
      m_selectedColumnViewModel.Configure(configBo.Config, ((ColumnCompClusterStatusBO) StatusBO).Status);
    }

  	protected override PlugInCommandSink CreateDeviceActions()
  	{
  		return new ColumnCompClusterPlugInCommandSink();
  	}

  	/// <summary>
  	/// The configuration is ignored, and every call returns a new empty ColumnCompClusterDeviceIcon
  	/// whose type alone identifies the icon.
  	/// </summary>
  	protected override object GetDeviceIcon(IConfiguration configuration)
  	{
  		return new ColumnCompClusterDeviceIcon();
  	}

    public SelectedColumnViewModel SelectedColumnViewModel
    {
      get { return m_selectedColumnViewModel; }
    }

    public ColumnCompClusterActualsCollection Actuals
    {
      get { return m_columnCompActualsCollection; }
    }

	  protected override DeviceHeaderInformation CreateDeviceHeaderInformation()
	  {
		  return new ColumnCompClusterHeaderInformation();
	  }
  } // End Class MainStatusViewModel
}
