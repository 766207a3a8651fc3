/*
 * Sets up the configuration panel for the module and its CompactLC variants, which differ only in
 * the module ID they pass to the base class. The constructor builds the controls first and then
 * reads the device series from ConfigBO. From that series it derives the single-device flag, the
 * list of module IDs offered in the type combo, and the help file name. It then hands these,
 * together with the designer controls, to the base Initialize.
 */
using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.Collections.Generic;
using System.Diagnostics;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
namespace Agilent.LCDrivers.RapidControl.Vwd
{
    /// <summary>
    /// Use for CompactLC
    /// </summary>
    public class CompactLCConfigUI : ConfigUI
    {
        public CompactLCConfigUI()
            : base("G4284A")
        {
        }
    }

    /// <summary>
    /// Use for CompactLC 1220
    /// </summary>
    public class CompactLC1220ConfigUI : ConfigUI
    {
        public CompactLC1220ConfigUI()
            : base("G4284B")
        {
        }
    }

    /// <summary>
    /// Use for 1314A
    /// </summary>
    public partial class ConfigUI : LCConfigUIBase
    {
        /// <summary>
        /// The parameterless form delegates to the string constructor with "G1314A".
        /// </summary>
        public ConfigUI()
            : this("G1314A")
        {

        }
        /// <summary>
        /// ctor
        /// </summary>
        public ConfigUI(string moduleID)
            : base(moduleID)
        {
            // fixed GUI initialization; use InitializeComponent for anything else
            InitializeComponent();

            // When the current process is named devenv, construction stops after
            // InitializeComponent, so nothing below reads ConfigBO or calls Initialize.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
                return;

            // Only the RapidControl series counts as a single-device environment; OpenLab and any
            // other series pass false.
            bool isSingleDeviceEnvironment = (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.RapidControl);
            List<string> listSupportedModule = new List<string>();

            // OpenLab offers the fixed six IDs, RapidControl offers only the configured
            // ModuleType, and any other series leaves the list empty.
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.OpenLab)
            {
                listSupportedModule.Add("G1314A");
                listSupportedModule.Add("G1314B");
                listSupportedModule.Add("G1314C");
                listSupportedModule.Add("G1314D");
                listSupportedModule.Add("G1314E");
                listSupportedModule.Add("G1314F");
            }
            else if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.RapidControl)
            {
                listSupportedModule.Add(ConfigBO.Config.ModuleType);
            }

            // RapidControl gets one help file; every other series, OpenLab included, gets the
            // other.
            string helpFileName = (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.RapidControl) ? "RC1120VwdEnu.chm" : "RC1200VwdEnu.chm";
            // General GUI initialization that calls 'Initialize(...)'
            base.Initialize(isSingleDeviceEnvironment, this.helpProviderConfigUI, helpFileName, "LC_Vwd_Config.htm", this.ultraTextEditorDeviceName, this.ultraLabelTypeID, this.ultraComboTypeID, this.ultraLabelSerialNumber,
                                  this.ultraTextEditorSerialNumber, this.ultraLabelFirmwareRevision, this.ultraTextEditorFirmwareRevision, this.ultraButtonConnectionSettings, listSupportedModule);

        }
    }
}
