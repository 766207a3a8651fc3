namespace Agilent.LCDrivers.ApplicationCustomization
{
    using System.Xml.Serialization;
	using System;
	using System.ComponentModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationCustomizationSettings", Namespace="", IsNullable=false)]
    public class ApplicationCustomizationSettingsType : System.ComponentModel.INotifyPropertyChanged, IApplicationCustomization {
        
        private bool fLDSpectraEnabledField;
        
        private bool fLD3DScanEnabledField;
        
        private bool vWDScanEnabledField;
        
        private bool runRecoveryEnabledField;
        
        private bool overlappedInjectionSupportedField;
        
        private LicopTypeEnum licopTypeField;
        
        private bool isDisplayNameEditableField;
        
        private bool onlyFullSpectraSupportedField;
        
        private bool extendDeviceRunUntilEndOfRawDataField;
        
        private bool signalDataUnitsConfigurableField;
        
        private bool sampleExtensionsSupportedField;
        
        private bool rDFeaturesSupportedField;
        
        private bool showDefaultTrayUIContextMenuEntriesField;
        
        private bool multipleSpectraPerDeviceSupportedField;
        
        private bool showWellplateInformationAsDiagItemsField;
        
        private bool clusteringSupportedField;
        
        private bool onlyIntegralSpectraWavelengthsSupportedField;
        
        private bool resetMonitorTimeOnStartRecordField;
        
        private bool setMonitorStartMarkerOnStartRecordField;

        private bool hideShowMethodInDashboardMenuField;

        private bool diagnosticsEnabledField;

        private DashboardPluginArrangementModeEnum dashboardPluginArrangementModeField;

        private bool schemaValidationEnabledField;
        
        public ApplicationCustomizationSettingsType() {
            this.fLDSpectraEnabledField = true;
            this.fLD3DScanEnabledField = true;
            this.vWDScanEnabledField = true;
            this.runRecoveryEnabledField = false;
            this.overlappedInjectionSupportedField = true;
            this.licopTypeField = LicopTypeEnum.DotNetLicop;
            this.isDisplayNameEditableField = true;
            this.onlyFullSpectraSupportedField = true;
            this.extendDeviceRunUntilEndOfRawDataField = false;
            this.signalDataUnitsConfigurableField = false;
            this.sampleExtensionsSupportedField = false;
            this.rDFeaturesSupportedField = false;
            this.showDefaultTrayUIContextMenuEntriesField = true;
            this.multipleSpectraPerDeviceSupportedField = false;
            this.showWellplateInformationAsDiagItemsField = false;
            this.clusteringSupportedField = false;
            this.onlyIntegralSpectraWavelengthsSupportedField = false;
            this.resetMonitorTimeOnStartRecordField = true;
            this.setMonitorStartMarkerOnStartRecordField = false;
            this.hideShowMethodInDashboardMenuField = false;
            this.diagnosticsEnabledField = false;
            this.dashboardPluginArrangementModeField = DashboardPluginArrangementModeEnum.Default;
        }

        public bool FLDSpectraEnabled {
            get {
                return this.fLDSpectraEnabledField;
            }
            set {
                if ((this.fLDSpectraEnabledField != value)) {
                    this.fLDSpectraEnabledField = value;
                    this.RaisePropertyChanged("FLDSpectraEnabled");
                }
            }
        }
        
        public bool FLD3DScanEnabled {
            get {
                return this.fLD3DScanEnabledField;
            }
            set {
                if ((this.fLD3DScanEnabledField != value)) {
                    this.fLD3DScanEnabledField = value;
                    this.RaisePropertyChanged("FLD3DScanEnabled");
                }
            }
        }
        
        public bool VWDScanEnabled {
            get {
                return this.vWDScanEnabledField;
            }
            set {
                if ((this.vWDScanEnabledField != value)) {
                    this.vWDScanEnabledField = value;
                    this.RaisePropertyChanged("VWDScanEnabled");
                }
            }
        }
        
        public bool RunRecoveryEnabled {
            get {
                return this.runRecoveryEnabledField;
            }
            set {
                if ((this.runRecoveryEnabledField != value)) {
                    this.runRecoveryEnabledField = value;
                    this.RaisePropertyChanged("RunRecoveryEnabled");
                }
            }
        }
        
        public bool OverlappedInjectionSupported {
            get {
                return this.overlappedInjectionSupportedField;
            }
            set {
                if ((this.overlappedInjectionSupportedField != value)) {
                    this.overlappedInjectionSupportedField = value;
                    this.RaisePropertyChanged("OverlappedInjectionSupported");
                }
            }
        }
        
        public LicopTypeEnum LicopType {
            get {
                return this.licopTypeField;
            }
            set {
                if ((this.licopTypeField != value)) {
                    this.licopTypeField = value;
                    this.RaisePropertyChanged("LicopType");
                }
            }
        }
        
        public bool IsDisplayNameEditable {
            get {
                return this.isDisplayNameEditableField;
            }
            set {
                if ((this.isDisplayNameEditableField != value)) {
                    this.isDisplayNameEditableField = value;
                    this.RaisePropertyChanged("IsDisplayNameEditable");
                }
            }
        }
        
        public bool OnlyFullSpectraSupported {
            get {
                return this.onlyFullSpectraSupportedField;
            }
            set {
                if ((this.onlyFullSpectraSupportedField != value)) {
                    this.onlyFullSpectraSupportedField = value;
                    this.RaisePropertyChanged("OnlyFullSpectraSupported");
                }
            }
        }
        
        public bool ExtendDeviceRunUntilEndOfRawData {
            get {
                return this.extendDeviceRunUntilEndOfRawDataField;
            }
            set {
                if ((this.extendDeviceRunUntilEndOfRawDataField != value)) {
                    this.extendDeviceRunUntilEndOfRawDataField = value;
                    this.RaisePropertyChanged("ExtendDeviceRunUntilEndOfRawData");
                }
            }
        }
        
        public bool SignalDataUnitsConfigurable {
            get {
                return this.signalDataUnitsConfigurableField;
            }
            set {
                if ((this.signalDataUnitsConfigurableField != value)) {
                    this.signalDataUnitsConfigurableField = value;
                    this.RaisePropertyChanged("SignalDataUnitsConfigurable");
                }
            }
        }
        
        public bool SampleExtensionsSupported {
            get {
                return this.sampleExtensionsSupportedField;
            }
            set {
                if ((this.sampleExtensionsSupportedField != value)) {
                    this.sampleExtensionsSupportedField = value;
                    this.RaisePropertyChanged("SampleExtensionsSupported");
                }
            }
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RDFeaturesSupported
        {
            get
            {
                return this.rDFeaturesSupportedField;
            }
            set
            {
                if ((this.rDFeaturesSupportedField != value))
                {
                    this.rDFeaturesSupportedField = value;
                    this.RaisePropertyChanged("RDFeaturesSupported");
                }
            
            }
        }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ShowDefaultTrayUIContextMenuEntries
        {
            get
            {
                return this.showDefaultTrayUIContextMenuEntriesField;
            }
            set
            {
                if ((this.showDefaultTrayUIContextMenuEntriesField != value))
                {
                    this.showDefaultTrayUIContextMenuEntriesField = value;
                    this.RaisePropertyChanged("ShowDefaultTrayUIContextMenuEntries");
                }
            }
        }

        public bool MultipleSpectraPerDeviceSupported {
            get {
                return this.multipleSpectraPerDeviceSupportedField;
            }
            set {
                if ((this.multipleSpectraPerDeviceSupportedField != value)) {
                    this.multipleSpectraPerDeviceSupportedField = value;
                    this.RaisePropertyChanged("MultipleSpectraPerDeviceSupported");
                }
            }
        }

        public bool ShowWellplateInformationAsDiagItems {
            get {
                return this.showWellplateInformationAsDiagItemsField;
            }
            set {
                if ((this.showWellplateInformationAsDiagItemsField != value)) {
                    this.showWellplateInformationAsDiagItemsField = value;
                    this.RaisePropertyChanged("ShowWellplateInformationAsDiagItems");
                }
            }
        }
        
        public bool ClusteringSupported {
            get {
                return this.clusteringSupportedField;
            }
            set {
                if ((this.clusteringSupportedField != value)) {
                    this.clusteringSupportedField = value;
                    this.RaisePropertyChanged("ClusteringSupported");
                }
            }
        }
        
        public bool OnlyIntegralSpectraWavelengthsSupported {
            get {
                return this.onlyIntegralSpectraWavelengthsSupportedField;
            }
            set {
                if ((this.onlyIntegralSpectraWavelengthsSupportedField != value)) {
                    this.onlyIntegralSpectraWavelengthsSupportedField = value;
                    this.RaisePropertyChanged("OnlyIntegralSpectraWavelengthsSupported");
                }
            }
        }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ResetMonitorTimeOnStartRecord
        {
            get
            {
                return this.resetMonitorTimeOnStartRecordField;
            }
            set
            {
                if ((this.resetMonitorTimeOnStartRecordField != value))
                {
                    this.resetMonitorTimeOnStartRecordField = value;
                    this.RaisePropertyChanged("ResetMonitorTimeOnStartRecord");
                }
            }
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool SetMonitorStartMarkerOnStartRecord
        {
            get
            {
                return this.setMonitorStartMarkerOnStartRecordField;
            }
            set
            {
                if ((this.setMonitorStartMarkerOnStartRecordField != value))
                {
                    this.setMonitorStartMarkerOnStartRecordField = value;
                    this.RaisePropertyChanged("SetMonitorStartMarkerOnStartRecord");
                }
            }
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool HideShowMethodInDashboardMenu
        {
            get
            {
                return this.hideShowMethodInDashboardMenuField;
            }
            set
            {
                if ((this.hideShowMethodInDashboardMenuField != value))
                {
                    this.hideShowMethodInDashboardMenuField = value;
                    this.RaisePropertyChanged("HideShowMethodInDashboardMenu");
                }
            }
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DiagnosticsEnabled
        {
            get
            {
                return this.diagnosticsEnabledField;
            }
            set
            {
                if ((this.diagnosticsEnabledField != value))
                {
                    this.diagnosticsEnabledField = value;
                    this.RaisePropertyChanged("DiagnosticsEnabled");
                }
            }
        }

        [System.ComponentModel.DefaultValueAttribute(DashboardPluginArrangementModeEnum.Default)]
        public DashboardPluginArrangementModeEnum DashboardPluginArrangementMode
        {
            get
            {
                return this.dashboardPluginArrangementModeField;
            }
            set
            {
                if ((this.dashboardPluginArrangementModeField != value))
                {
                    this.dashboardPluginArrangementModeField = value;
                    this.RaisePropertyChanged("DashboardPluginArrangementMode");
                }
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool SchemaValidationEnabled
        {
            get
            {
                return this.schemaValidationEnabledField;
            }
            set
            {
                if ((this.schemaValidationEnabledField != value))
                {
                    this.schemaValidationEnabledField = value;
                    this.RaisePropertyChanged("SchemaValidationEnabled");
                }
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
