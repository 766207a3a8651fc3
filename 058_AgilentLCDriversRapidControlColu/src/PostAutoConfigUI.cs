/*
 * Provides the post-auto-configuration panel for a cluster of column compartments, backed by a
 * cluster config business object obtained from a service. The constructor loads a style file,
 * creates the config object, builds the controls, binds the device-name editor to the config's
 * DisplayName and subscribes to config changes, so each change re-runs validation.
 * SetDeviceInformation accepts only device IDs equal to "2". When more than one is given, it
 * rebuilds the sub-module list with one compartment per ID from its deserialized auto-config
 * result, then re-initializes the modules control. GetDeviceInformation returns the whole current
 * config serialized under the single ID "c1".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Infragistics.Win.AppStyling;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.UltraWinTabControl;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.RapidControl.UI.AutoConfigInterfaces;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    [System.ComponentModel.DesignerCategory("Code"), ToolboxItem(false)]
    public partial class PostAutoConfigUI : CommonUIControl, IRCUIPostAutoConfig
    {
        /// <summary>
        /// Passed on to every config object this class creates: the cluster config here and each
        /// compartment config in SetDeviceInformation.
        /// </summary>
        readonly IServiceProvider m_serviceProvider;
        readonly ColumnCompClusterConfigBO m_configBO;

        /// <summary>
        /// Ties the device-name editor to m_configBO.Config and is assigned once, in the
        /// constructor.
        /// </summary>
        readonly BindingSource m_bindingSourceConfig;

        public PostAutoConfigUI(IServiceProvider serviceProvider)
        {
            // only in release mode
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                // Inside the designer process the constructor stops here, so m_configBO, the
                // binding source and all designer controls stay null in that case.
                return;
            }

            try
            {
                StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AgilentLC.isl");
            }
            catch
            {
                //just in case any exceptions occur, the UI can be shown in original style
            }

            m_serviceProvider = serviceProvider;
            // Must exist before the data binding and the ObjectChanged subscription below, because
            // both read m_configBO.Config.
            m_configBO = (ColumnCompClusterConfigBO)((IConfigBOService)Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Services.Service).Create(m_serviceProvider);

            InitializeComponent();

            InitHelp(helpProvider1, "RC1200ColumnCompClusterEnu.chm", "LC_ColumnCompCluster_ConfigModules.htm");

            // Puts the modules control into post-auto-config mode before SetDeviceInformation
            // later fills it with the config object.
            modulesControl.SetPostAutoConfigMode();

            //DataBinding
            m_bindingSourceConfig = CreateBindingSource(typeof(ColumnCompClusterConfig));
            m_bindingSourceConfig.DataSource = m_configBO.Config;    //bind to the config object, because device info should be kept
            // Formatting is enabled and the update mode is OnPropertyChanged, so each edit is
            // written into DisplayName as it is typed, not when focus leaves the editor.
            ultraTextEditorDeviceName.DataBindings.Add("Text", m_bindingSourceConfig, "DisplayName", true, DataSourceUpdateMode.OnPropertyChanged);

            // apply custom style after win form design done to make sure the initialize styling is not override by default designer code.
            try
            {
                StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AgilentLC.isl");
            }
            catch
            {
                //just in case any exceptions occur, the UI can be shown in original style
            }

            //Subscribe events
            m_configBO.Config.ObjectChanged += new EventHandler(Config_ObjectChanged);

        }


        /// <summary>
        /// Runs on every config change, so the displayed validation errors follow each edit.
        /// </summary>
        void Config_ObjectChanged(object sender, EventArgs e)
        {
            PerformBusinessValidation();
        }

        /// <summary>
        /// Perform business logic validation.
        /// </summary>
        /// <returns>list of boValidationErrors</returns>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            // send dialog into sync with configuration validation - handle not configured plumbing tables 
            if (m_configBO.Config.PlumbingTable.Count > 0 && !m_configBO.Config.HasWastePosition)
            {
                // A non-empty plumbing table with no waste entry gets its first row set to Waste
                // before validating. An empty table is left alone, so validation itself can change
                // the config.
                m_configBO.Config.PlumbingTable[0].Usage = ColumnTypeEnum.Waste;
            }

            // The base errors come first, the config object's consistency errors are appended, and
            // then every error is logged as a warning.
            List<BOValidationError> pValidationErrors = base.OnPerformBusinessValidation();

            //perform basic RC driver validation
            pValidationErrors.AddRange(((IGenericConfigBO)m_configBO).IsConfigConsistent(m_configBO.Config));

            foreach (BOValidationError oneValidationError in pValidationErrors)
            {
                string strValues = String.Empty;

                if (oneValidationError.Values != null)
                {
                    foreach (Double dValue in oneValidationError.Values)
                    {
                        // Joins the values with a trailing separator, formatted in the current
                        // culture. For example, 1.5 and 2 give "1.5;2;", and null Values give an
                        // empty string.
                        strValues += (dValue.ToString() + ";");
                    }
                }

                string strMsg = String.Format("OnPerformBusinessValidation: ModuleType:[{0}]; Setting:[{1}]; Values:[{2}], Error:[{3}]", m_configBO.Config.ModuleType, oneValidationError.Name, strValues, oneValidationError.Text);
                CustomLogger.AddDebugLog(strMsg, new string[] { "ColumnCompCluster.PostAutoConfigUI", "OnPerformBusinessValidation" }, LoggingPriorities.Warning);
            }

            return pValidationErrors;
        }




        #region IPostAutoConfiggUIInterface Members

        void IRCUIPostAutoConfig.GetDeviceInformation(out string[] deviceIDs, out string[] autoConfigSettings)
        {
            // The two arrays are parallel: the single ID "c1" is paired with the whole cluster
            // config serialized as one string.
            deviceIDs = new[] { "c1" };
            autoConfigSettings = new[] { m_configBO.SerializeCurrentConfig() };
        }

        void IRCUIPostAutoConfig.SetDeviceInformation(string[] deviceIDs, string[] autoConfigSettings)
        {
            // Throws NotSupportedException before anything is changed if any ID is not "2".
            CheckDeviceIds(deviceIDs);

            // With one ID or none, the existing config and its defaults are kept, and only the UI
            // below is refreshed.
            if (deviceIDs.Length > 1)
            {
                // clear the config from default settings!
                m_configBO.Config.ClearSubModuleConfigList();

                AutoConfigResultsBO autoConfigResults = new AutoConfigResultsBO();
                // Settings are matched to IDs by index. Each ID adds one sub-module, so three "2"
                // entries produce three compartment sub-modules.
                for (int i = 0; i < deviceIDs.Length; i++)
                {
                    string strId = deviceIDs[i];
                    switch (strId)
                    {
                        case "2":
                            AutoConfigResultType autoConfResult = autoConfigResults.Deserialize(autoConfigSettings[i]);

                            // A compartment config object of the reported module type is created
                            // and filled from the auto-config result. Its config is then copied
                            // into a new cluster sub-module.
                            ColumnCompConfigBO configBO = (ColumnCompConfigBO)((IConfigBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(m_serviceProvider, autoConfResult.MainModuleConfigResult.ModuleType);

                            //set config from module configs of contained modules
                            Agilent.LCDrivers.RapidControl.ColumnComp.ConfigIF.MergeAutoConfigResults(m_serviceProvider, autoConfResult, configBO);

                            SubModuleConfigType configColumnCompartment = m_configBO.Config.CreateSubModuleConfig(autoConfResult.MainModuleConfigResult.ModuleType);
                            configColumnCompartment.CopyFromSubConfig(configBO.Config);

                            // hostname and ipaddress settings
                            m_configBO.Config.AddSubModuleConfig(configColumnCompartment);

                            // Overwritten on each iteration, so the cluster keeps the connection
                            // settings of the last device in the list.
                            m_configBO.Config.ConnectionInfo.ConnectionType = autoConfResult.MainModuleConfigResult.ConnectionInfo.ConnectionType;
                            m_configBO.Config.ConnectionInfo.Hostname = autoConfResult.MainModuleConfigResult.ConnectionInfo.Hostname;
                            m_configBO.Config.ConnectionInfo.IPAddress = autoConfResult.MainModuleConfigResult.ConnectionInfo.IPAddress;
                            break;
                        default:
                            break;
                    }

                }
            }

            // refresh ui !
            modulesControl.Initialize(m_configBO);

        }


        void IRCUIPostAutoConfig.ShowHelp()
        {
            base.ShowHelp();
        }

        /// <summary>
        /// Returns true only when base validation reports no errors. Validation may first set the
        /// first plumbing row to Waste.
        /// </summary>
        bool IRCUIPostAutoConfig.ValidateConfigSettings()
        {
            // generate validation errors for the displayed setting
            return base.PerformBusinessValidation().Count == 0;
        }


        #endregion

        public string DialogTitle
        {
            get
            {
                return DriverResources.String_PostAutoConfigDialogTitle;
            }

        }

        /// <summary>
        /// Currently a cluster driver can cluster ColumnCompartment!!
        /// </summary>
        /// <param name="deviceIDs">List of device ids</param>
        private void CheckDeviceIds(string[] deviceIDs)
        {
            // An empty array passes. Any other value, null included, makes string.Compare return
            // nonzero and throws.
            foreach (string deviceId in deviceIDs)
            {
                if (string.Compare(deviceId, "2") != 0)
                {
                    throw new NotSupportedException("This cluster driver can cluster modules of type ColumnCompartment only!");
                }
            }
        }

    }
}
