using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    //The SoftConfigUI class requires a parameterless constructor for the 'designer' but in order to make
    //    effective use of base class construction we provide one which calls a parameterised constructor. 
    //    As the default constructor must be public we follow that guidance for both.
    //
    /// <summary>
    /// ColumnCompCluster Configuration UI
    /// </summary>
    public partial class SoftConfigUI : SoftConfigUIBase
    {
        /// <summary>
        /// Narrows the base configuration object to the cluster type; the cast throws if the base
        /// holds another type.
        /// </summary>
        protected new ColumnCompClusterConfigBO ConfigBO
        {
            get
            {
                return (ColumnCompClusterConfigBO)base.ConfigBO;
            }
        }

        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
        {
            get
            {
                return Services.Service;
            }
        }

        #region "Constructors"

        /// <summary>
        /// The SoftConfigUI class requires a parameterless constructor for the 'designer'
        /// </summary>
        public SoftConfigUI()
            : this("ColumnCompartmentCluster")
        {
        }

        /// <summary>
        /// Provide a parameterised default constructor
        /// </summary>
        /// <param name="moduleID"></param>
        public SoftConfigUI(string moduleID)
            : base(moduleID)
        {
            // When the process is Visual Studio (devenv), styling, component setup and event
            // wiring are all skipped, so in the designer the child controls are never created.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
                return;

            try
            {
                // The style library is loaded from the folder of this assembly; if the file is
                // missing or fails to load, the exception is swallowed and the panel keeps default
                // styling.
                Infragistics.Win.AppStyling.StyleManager.Load(System.IO.Path.GetDirectoryName(
                    System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\AgilentLC.isl");
            }
            catch (Exception)
            {
            }
            InitializeComponent();

            // initialize the customized help provider for this configuration UI
            base.Initialize(helpProviderConfigUI, "RC1200ColumnCompClusterEnu.chm", "LC_ColumnCompCluster_SoftConfig.htm");

            // This subscription is removed in Dispose, which also drops the reference so a later
            // Dispose call does not unsubscribe twice.
            columnConfigurationControl.ColumnDBChanged += new EventHandler(this.columnConfigurationControl_ColumnDBChanged);
        }

        /// <summary>
        /// A change in the column database re-runs business validation, which in turn re-attempts
        /// automatic column assignment.
        /// </summary>
        private void columnConfigurationControl_ColumnDBChanged(object sender, EventArgs e)
        {
            base.PerformBusinessValidation();
        }

        #endregion

        #region Base Class Overrides

        /// <summary>
        /// The SoftConfigUIBase class constructor will call the OnCreateBindings prior to
        /// completing its logic. This is an opportunity to bind the BO to our controls
        /// </summary>
        protected override void OnCreateBindings()
        {
            base.OnCreateBindings();

            // initialize the 'top-level' (tabbed) controls
            columnConfigurationControl.Initialize(ConfigBO, ServiceProvider);
            // Columns are assigned automatically at binding time only when the column database is
            // offline; otherwise assignment waits for validation.
            if (columnConfigurationControl.ColumnDbIsOffline)
            {
                columnConfigurationControl.AutoAssignColumnsIfNecessary();
            }

            plumbingControl.Initialize(ConfigBO);
        }

        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            // Auto-assignment runs before the base validation so the errors returned reflect any
            // columns it just assigned.
            columnConfigurationControl.AutoAssignColumnsIfNecessary();
            return base.OnPerformBusinessValidation();
        }

        private void ColumnConfigurationTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }


        #endregion
    }
}
