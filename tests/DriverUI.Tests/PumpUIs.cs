/*
 * Pump configuration, method, control, soft-configuration and diagnostic screens built on the
 * driver base's UI classes, each creating its editors in code and handing them to the base class
 * so the base does the binding to the business objects. The three screens with a BO service return
 * Services.Service from BOService, and in OnAddServices they register four more services after the
 * base call, all built on the one IDriverStorageService instance taken from the provider. The
 * method and soft configuration screens bind their user controls once the base has the method or
 * configuration. The control and diagnostic dialogs act on OK: one writes the edited limit into
 * the device settings and sends them, the other sends a lamp intensity command.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace DriverUI.Tests
{
    /// <summary>
    /// Pump UIs on the driver base's UI classes, with the controls a driver's designer code would
    /// give them (the pump driver is not in the build yet).
    /// </summary>
    internal sealed class PumpConfigUI : LCConfigUIBase
    {
        /// <summary>
        /// Public so the tests can read and set the editors directly; the same instances are passed
        /// to Initialize below, which ties them to the configuration.
        /// </summary>
        public readonly UltraTextEditor DeviceName = new UltraTextEditor();
        public readonly UltraTextEditor SerialNumber = new UltraTextEditor();
        public readonly UltraTextEditor FirmwareRevision = new UltraTextEditor();
        public readonly UltraComboEditor ModuleType = new UltraComboEditor();

        /// <summary>
        /// Pump.ModuleType is given to the base as the module type this screen handles.
        /// </summary>
        public PumpConfigUI() : base(Pump.ModuleType)
        {
            // The editors are placed in a docked flow panel only so they are laid out and visible
            // when the form is shown.
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill };
            layout.Controls.AddRange(new Control[] { DeviceName, ModuleType, SerialNumber, FirmwareRevision });
            Controls.Add(layout);
            // The label, button and help arguments are fresh instances that are never kept. The
            // module type list holds Pump.ModuleType, and the tests expect the ModuleType combo to
            // show that value after a configuration is loaded.
            Initialize(false, new HelpProvider(), "help.chm", "page.htm", DeviceName, new UltraLabel(), ModuleType, new UltraLabel(), SerialNumber,
                new UltraLabel(), FirmwareRevision, new UltraButton(), new List<string> { "G1310A", Pump.ModuleType });
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);
            // The storage service is looked up after the base registrations, and every service
            // added below shares that one instance; if the provider has none, null is what they
            // receive.
            var storage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
        }
    }

    internal sealed class PumpMethodUI : LCMethodUIBase
    {
        /// <summary>
        /// The stop time control is added to the screen but bound only in OnSetMethodSettings, once
        /// a method exists.
        /// </summary>
        public readonly StopTimeUserCtrl StopTime = new StopTimeUserCtrl();

        public PumpMethodUI() : base(Pump.ModuleType)
        {
            Controls.Add(StopTime);
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);
            var storage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
        }

        protected override void OnSetMethodSettings()
        {
            base.OnSetMethodSettings();
            // The cast assumes the loaded method is a PumpMethod. SetData hands the control the
            // method's own StopTime object, so an edit in the control reaches the XML returned by
            // GetMethodSettings.
            StopTime.SetData(((PumpMethod)MethodBO.Method).StopTime);
        }
    }

    /// <summary>A control dialog for the pump's bottle not-ready limit.</summary>
    internal sealed class PumpLimitControlUI : ControlUIBase
    {
        public readonly UltraButton Ok = new UltraButton();
        public readonly UltraButton Cancel = new UltraButton();
        /// <summary>
        /// The mask allows two digits before and two after the decimal point, enough for values
        /// such as 0.5 or 1.25.
        /// </summary>
        public readonly TallalorNumericEditor Limit = new TallalorNumericEditor { NumericType = NumericType.Double, MaskInput = "nn.nn" };

        public PumpLimitControlUI()
        {
            var wait = new UltraGroupBox();
            Controls.AddRange(new Control[] { Limit, Ok, Cancel, wait });
            // Ok, Cancel and the group box are handed to the base; the tests check that Ok is
            // enabled only after device settings have arrived.
            InitializeControls(new HelpProvider(), "help.chm", "page.htm", new UltraButton(), Ok, Cancel, wait);
        }

        protected override void OnDeviceSettingsChanged()
        {
            // Runs each time the base receives device settings, so the editor always shows the
            // module's current not-ready limit.
            Limit.Value = ((PumpDeviceSettings)DeviceSettingsBO.DeviceSettings).BottleSolventNotReadyLimit.NotReadyLimitValue;
        }

        protected override void OnOkClicked()
        {
            ((PumpDeviceSettings)DeviceSettingsBO.DeviceSettings).BottleSolventNotReadyLimit.NotReadyLimitValue = (double)Limit.Value;
            // The value is written into the settings before UpdateDeviceSettings, so the sent
            // settings carry the edit; the double cast fails if the editor is empty.
            UpdateDeviceSettings();
        }
    }

    /// <summary>A soft configuration screen showing the pump's communication settings.</summary>
    internal sealed class PumpSoftConfigUI : SoftConfigUIBase
    {
        public readonly CommunicationSettings Communication = new CommunicationSettings();

        public PumpSoftConfigUI() : base(Pump.ModuleType)
        {
            Controls.Add(Communication);
            Initialize(new HelpProvider(), "help.chm", "page.htm");
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);
            var storage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
        }

        protected override void OnCreateBindings()
        {
            base.OnCreateBindings();
            // Runs when the base creates its bindings; SetData gives the control the
            // configuration's own ConnectionInfo, so edits to the hostname land in that object.
            Communication.SetData(((LCConfigBaseType)ConfigBO.Config).ConnectionInfo);
        }
    }

    /// <summary>The intensity test item of the generic interface, with its diagnostic dialog.</summary>
    public sealed class IntensityTestItem : DiagnosticUIItemIntensityTestBase
    {
        protected override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            // A new dialog is created on every call.
            return new IntensityTestUI();
        }
    }

    /// <summary>A diagnostic dialog that starts the intensity test on OK.</summary>
    internal sealed class IntensityTestUI : DiagnosticUIBase
    {
        public IntensityTestUI()
        {
            InitializeControlsAndPresetHelpFile("help.chm", "page.htm");
        }

        protected override void OnOkClicked()
        {
            base.OnOkClicked();
            // The base OK handling runs first, then the lamp intensity command is built from the
            // configuration currently loaded and sent to the module.
            DirectControl(new CommonCommand_DiagnosticLampIntensity((ILCConfiguration)ConfigBO.Config));
        }
    }
}
