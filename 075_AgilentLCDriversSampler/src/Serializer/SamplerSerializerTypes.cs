using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.Sampler.Serializer
{
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerCommand_SwitchThermostatType : CommandBaseType
    {
        private Boolean switchOnField;

        public Boolean SwitchOn
        {
            get
            {
                return this.switchOnField;
            }
            set
            {
                this.switchOnField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerCommand_SwitchIlluminationType : CommandBaseType
    {
        private Boolean switchOnField;

        public Boolean SwitchOn
        {
            get
            {
                return this.switchOnField;
            }
            set
            {
                this.switchOnField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerCommand_HomeArmType : CommandBaseType
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerCommand_ResetType : CommandBaseType
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerResponse_ReturnPretreatmentType : ResponseBaseType
    {
        private string pretreatmentField;

        public string Pretreatment
        {
            get
            {
                return this.pretreatmentField;
            }
            set
            {
                this.pretreatmentField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerResponse_ReturnFlexcubeAutoCleanSettingsType : ResponseBaseType
    {
        private string flexcubeAutoCleanSettingsField;

        public string FlexcubeAutoCleanSettings
        {
            get
            {
                return this.flexcubeAutoCleanSettingsField;
            }
            set
            {
                this.flexcubeAutoCleanSettingsField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerRequest_DownloadPretreatment : RequestBaseType
    {
        private string pretreatmentField;

        public string Pretreatment
        {
            get
            {
                return this.pretreatmentField;
            }
            set
            {
                this.pretreatmentField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerRequest_GetPretreatmentType : RequestBaseType
    {
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerRequest_GetFlexcubeAutoCleanSettingsType : RequestBaseType
    {
    }

    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SamplerConfig : LCConfigBaseType
    {
        private Boolean isExternalContactsBoardInstalledField;
        private Boolean isThermostatInstalledField;
        private Boolean isThermostatControlledByMethodField;
        private Boolean isThermostatControlledByMethodFieldSpecified;
        private Double syringeVolumeField;
        private Double seatCapillaryField;
        private Double loopCapillaryField;
        private Boolean isBackSeatInstalledField;
        private Boolean isBackSeatInstalledFieldSpecified;
        private Double backSeatCapillaryField;
        private Boolean backSeatCapillaryFieldSpecified;
        private Double backLoopCapillaryField;
        private Boolean backLoopCapillaryFieldSpecified;
        private Boolean flexCubeInstalledField;
        private Boolean rinseValveInstalledField;
        private Boolean rinseValveEnabledField;
        private BCDUsageEnum bCDUsageField;
        private Boolean bCDUsageFieldSpecified;
        private BCDFormatEnum bCDFormatField;
        private Boolean bCDFormatFieldSpecified;
        private Int32 waitTimeField;
        private Boolean waitTimeFieldSpecified;
        private Boolean isExternalTrayInstalledField;
        private Boolean isExternalTrayInstalledFieldSpecified;
        private ThermostatConfigType thermostatConfigField;

        public SamplerConfig()
        {
            this.flexCubeInstalledField = false;
        }

        public Boolean IsExternalContactsBoardInstalled
        {
            get
            {
                return this.isExternalContactsBoardInstalledField;
            }
            set
            {
                this.isExternalContactsBoardInstalledField = value;
            }
        }

        public Boolean IsThermostatInstalled
        {
            get
            {
                return this.isThermostatInstalledField;
            }
            set
            {
                this.isThermostatInstalledField = value;
            }
        }

        public Boolean IsThermostatControlledByMethod
        {
            get
            {
                return this.isThermostatControlledByMethodField;
            }
            set
            {
                this.isThermostatControlledByMethodField = value;
            }
        }

        [XmlIgnore]
        public Boolean IsThermostatControlledByMethodSpecified
        {
            get
            {
                return this.isThermostatControlledByMethodFieldSpecified;
            }
            set
            {
                this.isThermostatControlledByMethodFieldSpecified = value;
            }
        }

        public Double SyringeVolume
        {
            get
            {
                return this.syringeVolumeField;
            }
            set
            {
                this.syringeVolumeField = value;
            }
        }

        public Double SeatCapillary
        {
            get
            {
                return this.seatCapillaryField;
            }
            set
            {
                this.seatCapillaryField = value;
            }
        }

        public Double LoopCapillary
        {
            get
            {
                return this.loopCapillaryField;
            }
            set
            {
                this.loopCapillaryField = value;
            }
        }

        public Boolean IsBackSeatInstalled
        {
            get
            {
                return this.isBackSeatInstalledField;
            }
            set
            {
                this.isBackSeatInstalledField = value;
            }
        }

        [XmlIgnore]
        public Boolean IsBackSeatInstalledSpecified
        {
            get
            {
                return this.isBackSeatInstalledFieldSpecified;
            }
            set
            {
                this.isBackSeatInstalledFieldSpecified = value;
            }
        }

        public Double BackSeatCapillary
        {
            get
            {
                return this.backSeatCapillaryField;
            }
            set
            {
                this.backSeatCapillaryField = value;
            }
        }

        [XmlIgnore]
        public Boolean BackSeatCapillarySpecified
        {
            get
            {
                return this.backSeatCapillaryFieldSpecified;
            }
            set
            {
                this.backSeatCapillaryFieldSpecified = value;
            }
        }

        public Double BackLoopCapillary
        {
            get
            {
                return this.backLoopCapillaryField;
            }
            set
            {
                this.backLoopCapillaryField = value;
            }
        }

        [XmlIgnore]
        public Boolean BackLoopCapillarySpecified
        {
            get
            {
                return this.backLoopCapillaryFieldSpecified;
            }
            set
            {
                this.backLoopCapillaryFieldSpecified = value;
            }
        }

        [DefaultValue(false)]
        public Boolean FlexCubeInstalled
        {
            get
            {
                return this.flexCubeInstalledField;
            }
            set
            {
                this.flexCubeInstalledField = value;
            }
        }

        public Boolean RinseValveInstalled
        {
            get
            {
                return this.rinseValveInstalledField;
            }
            set
            {
                this.rinseValveInstalledField = value;
            }
        }

        public Boolean RinseValveEnabled
        {
            get
            {
                return this.rinseValveEnabledField;
            }
            set
            {
                this.rinseValveEnabledField = value;
            }
        }

        public BCDUsageEnum BCDUsage
        {
            get
            {
                return this.bCDUsageField;
            }
            set
            {
                this.bCDUsageField = value;
            }
        }

        [XmlIgnore]
        public Boolean BCDUsageSpecified
        {
            get
            {
                return this.bCDUsageFieldSpecified;
            }
            set
            {
                this.bCDUsageFieldSpecified = value;
            }
        }

        public BCDFormatEnum BCDFormat
        {
            get
            {
                return this.bCDFormatField;
            }
            set
            {
                this.bCDFormatField = value;
            }
        }

        [XmlIgnore]
        public Boolean BCDFormatSpecified
        {
            get
            {
                return this.bCDFormatFieldSpecified;
            }
            set
            {
                this.bCDFormatFieldSpecified = value;
            }
        }

        public Int32 WaitTime
        {
            get
            {
                return this.waitTimeField;
            }
            set
            {
                this.waitTimeField = value;
            }
        }

        [XmlIgnore]
        public Boolean WaitTimeSpecified
        {
            get
            {
                return this.waitTimeFieldSpecified;
            }
            set
            {
                this.waitTimeFieldSpecified = value;
            }
        }

        public Boolean IsExternalTrayInstalled
        {
            get
            {
                return this.isExternalTrayInstalledField;
            }
            set
            {
                this.isExternalTrayInstalledField = value;
            }
        }

        [XmlIgnore]
        public Boolean IsExternalTrayInstalledSpecified
        {
            get
            {
                return this.isExternalTrayInstalledFieldSpecified;
            }
            set
            {
                this.isExternalTrayInstalledFieldSpecified = value;
            }
        }

        public ThermostatConfigType ThermostatConfig
        {
            get
            {
                return this.thermostatConfigField;
            }
            set
            {
                this.thermostatConfigField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class ThermostatConfigType
    {
        private string typeField;
        private string serialNumberField;
        private string revisionField;

        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        public string Revision
        {
            get
            {
                return this.revisionField;
            }
            set
            {
                this.revisionField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SupportedMobileFeaturesType
    {
        private Boolean isParkSupportedField;
        private string parkMinimumFwVersionField;

        public Boolean IsParkSupported
        {
            get
            {
                return this.isParkSupportedField;
            }
            set
            {
                this.isParkSupportedField = value;
            }
        }

        public string ParkMinimumFwVersion
        {
            get
            {
                return this.parkMinimumFwVersionField;
            }
            set
            {
                this.parkMinimumFwVersionField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SupportedSyringeType
    {
        private double volumeField;

        private double minDrawSpeedField;

        private double minEjectSpeedField;

        private double minRinseSpeedField;

        private double maxDrawSpeedField;

        private double maxEjectSpeedField;

        private double maxRinseSpeedField;

        private double defaultDrawSpeedField;

        private double defaultEjectSpeedField;

        private double defaultRinseSpeedField;

        private double defaultLoopVolumeField;

        private double defaultSeatVolumeField;

        private bool isSeatVolumeContinuousField;

        private List<double> supportedSeatCapillaryVolumeField;

        public double Volume
        {
            get
            {
                return this.volumeField;
            }
            set
            {
                this.volumeField = value;
            }
        }

        public double MinDrawSpeed
        {
            get
            {
                return this.minDrawSpeedField;
            }
            set
            {
                this.minDrawSpeedField = value;
            }
        }

        public double MinEjectSpeed
        {
            get
            {
                return this.minEjectSpeedField;
            }
            set
            {
                this.minEjectSpeedField = value;
            }
        }

        public double MinRinseSpeed
        {
            get
            {
                return this.minRinseSpeedField;
            }
            set
            {
                this.minRinseSpeedField = value;
            }
        }

        public double MaxDrawSpeed
        {
            get
            {
                return this.maxDrawSpeedField;
            }
            set
            {
                this.maxDrawSpeedField = value;
            }
        }

        public double MaxEjectSpeed
        {
            get
            {
                return this.maxEjectSpeedField;
            }
            set
            {
                this.maxEjectSpeedField = value;
            }
        }

        public double MaxRinseSpeed
        {
            get
            {
                return this.maxRinseSpeedField;
            }
            set
            {
                this.maxRinseSpeedField = value;
            }
        }

        public double DefaultDrawSpeed
        {
            get
            {
                return this.defaultDrawSpeedField;
            }
            set
            {
                this.defaultDrawSpeedField = value;
            }
        }

        public double DefaultEjectSpeed
        {
            get
            {
                return this.defaultEjectSpeedField;
            }
            set
            {
                this.defaultEjectSpeedField = value;
            }
        }

        public double DefaultRinseSpeed
        {
            get
            {
                return this.defaultRinseSpeedField;
            }
            set
            {
                this.defaultRinseSpeedField = value;
            }
        }

        public double DefaultLoopVolume
        {
            get
            {
                return this.defaultLoopVolumeField;
            }
            set
            {
                this.defaultLoopVolumeField = value;
            }
        }

        public double DefaultSeatVolume
        {
            get
            {
                return this.defaultSeatVolumeField;
            }
            set
            {
                this.defaultSeatVolumeField = value;
            }
        }

        public bool IsSeatVolumeContinuous
        {
            get
            {
                return this.isSeatVolumeContinuousField;
            }
            set
            {
                this.isSeatVolumeContinuousField = value;
            }
        }

        [XmlElement("SupportedSeatCapillaryVolume")]
        public List<double> SupportedSeatCapillaryVolume
        {
            get
            {
                return this.supportedSeatCapillaryVolumeField;
            }
            set
            {
                this.supportedSeatCapillaryVolumeField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SupportedSamplerCapabilitiesType
    {
        private SamplerDeviceTypeEnum samplerDeviceTypeField;
        private bool isExternalContactsBoardSupportedField;

        private bool isThermostatSupportedField;

        private bool isLoopCapillarySupportedField;

        private bool isRinseValveSupportedField;

        private bool isDrawPositionDetectionSupportedField;

        private bool isSampleFlushOutFactoreSupportedField;

        private bool isValveToBypassAfterInjectionSupportedField;

        private bool isCompleteLoopFillingSupportedField;

        private bool isPlugModeSupportedField;

        private bool isWorkingLoopSupportedField;

        private bool isExternalTraySupportedField;

        private bool isSyringeTagPresentQuerySupportedField;

        private bool isFlexCubeExtensionSupportedField;

        private TrayIlluminationSupportEnum trayIlluminationSupportField;

        private List<SupportedSyringeType> supportedSyringeField;

        private bool isInjectionValvePositionSelectionAfterPowerOnSupportedField;

        private SupportedMobileFeaturesType supportedMobileFeaturesField;

        private bool isFixedLoopSupportedField;

        public SamplerDeviceTypeEnum SamplerDeviceType
        {
            get
            {
                return this.samplerDeviceTypeField;
            }
            set
            {
                this.samplerDeviceTypeField = value;
            }
        }

        public bool IsExternalContactsBoardSupported
        {
            get
            {
                return this.isExternalContactsBoardSupportedField;
            }
            set
            {
                this.isExternalContactsBoardSupportedField = value;
            }
        }

        public bool IsThermostatSupported
        {
            get
            {
                return this.isThermostatSupportedField;
            }
            set
            {
                this.isThermostatSupportedField = value;
            }
        }

        public bool IsLoopCapillarySupported
        {
            get
            {
                return this.isLoopCapillarySupportedField;
            }
            set
            {
                this.isLoopCapillarySupportedField = value;
            }
        }

        public bool IsRinseValveSupported
        {
            get
            {
                return this.isRinseValveSupportedField;
            }
            set
            {
                this.isRinseValveSupportedField = value;
            }
        }

        public bool IsDrawPositionDetectionSupported
        {
            get
            {
                return this.isDrawPositionDetectionSupportedField;
            }
            set
            {
                this.isDrawPositionDetectionSupportedField = value;
            }
        }

        public bool IsSampleFlushOutFactoreSupported
        {
            get
            {
                return this.isSampleFlushOutFactoreSupportedField;
            }
            set
            {
                this.isSampleFlushOutFactoreSupportedField = value;
            }
        }

        public bool IsValveToBypassAfterInjectionSupported
        {
            get
            {
                return this.isValveToBypassAfterInjectionSupportedField;
            }
            set
            {
                this.isValveToBypassAfterInjectionSupportedField = value;
            }
        }

        public bool IsCompleteLoopFillingSupported
        {
            get
            {
                return this.isCompleteLoopFillingSupportedField;
            }
            set
            {
                this.isCompleteLoopFillingSupportedField = value;
            }
        }

        public bool IsPlugModeSupported
        {
            get
            {
                return this.isPlugModeSupportedField;
            }
            set
            {
                this.isPlugModeSupportedField = value;
            }
        }

        public bool IsWorkingLoopSupported
        {
            get
            {
                return this.isWorkingLoopSupportedField;
            }
            set
            {
                this.isWorkingLoopSupportedField = value;
            }
        }

        public bool IsExternalTraySupported
        {
            get
            {
                return this.isExternalTraySupportedField;
            }
            set
            {
                this.isExternalTraySupportedField = value;
            }
        }

        public bool IsSyringeTagPresentQuerySupported
        {
            get
            {
                return this.isSyringeTagPresentQuerySupportedField;
            }
            set
            {
                this.isSyringeTagPresentQuerySupportedField = value;
            }
        }

        public bool IsFlexCubeExtensionSupported
        {
            get
            {
                return this.isFlexCubeExtensionSupportedField;
            }
            set
            {
                this.isFlexCubeExtensionSupportedField = value;
            }
        }

        public TrayIlluminationSupportEnum TrayIlluminationSupport
        {
            get
            {
                return this.trayIlluminationSupportField;
            }
            set
            {
                this.trayIlluminationSupportField = value;
            }
        }

        [XmlElement("SupportedSyringe")]
        public List<SupportedSyringeType> SupportedSyringe
        {
            get
            {
                return this.supportedSyringeField;
            }
            set
            {
                this.supportedSyringeField = value;
            }
        }

        public bool IsInjectionValvePositionSelectionAfterPowerOnSupported
        {
            get
            {
                return this.isInjectionValvePositionSelectionAfterPowerOnSupportedField;
            }
            set
            {
                this.isInjectionValvePositionSelectionAfterPowerOnSupportedField = value;
            }
        }

        public SupportedMobileFeaturesType SupportedMobileFeatures
        {
            get
            {
                return this.supportedMobileFeaturesField;
            }
            set
            {
                this.supportedMobileFeaturesField = value;
            }
        }

        public bool IsFixedLoopSupported
        {
            get
            {
                return this.isFixedLoopSupportedField;
            }
            set
            {
                this.isFixedLoopSupportedField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerDeviceCapabilityType : LCDeviceCapabilityBaseType
    {
        private SupportedSamplerCapabilitiesType supportedSamplerCapabilitiesField;

        private SamplerDeviceCapabilityTypePretreatmentResources pretreatmentResourcesField;

        private SamplerDeviceCapabilityTypeInstalledWellplatesResources installedWellplatesResourcesField;

        public SupportedSamplerCapabilitiesType SupportedSamplerCapabilities
        {
            get
            {
                return this.supportedSamplerCapabilitiesField;
            }
            set
            {
                this.supportedSamplerCapabilitiesField = value;
            }
        }

        public SamplerDeviceCapabilityTypePretreatmentResources PretreatmentResources
        {
            get
            {
                return this.pretreatmentResourcesField;
            }
            set
            {
                this.pretreatmentResourcesField = value;
            }
        }

        public SamplerDeviceCapabilityTypeInstalledWellplatesResources InstalledWellplatesResources
        {
            get
            {
                return this.installedWellplatesResourcesField;
            }
            set
            {
                this.installedWellplatesResourcesField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class SamplerDeviceCapabilityTypePretreatmentResources
    {
        private string pretreatmentDefaultField;

        private string pretreatmentLowerField;

        private string pretreatmentUpperField;

        private string pretreatmentDriverItemsField;

        public string PretreatmentDefault
        {
            get
            {
                return this.pretreatmentDefaultField;
            }
            set
            {
                this.pretreatmentDefaultField = value;
            }
        }

        public string PretreatmentLower
        {
            get
            {
                return this.pretreatmentLowerField;
            }
            set
            {
                this.pretreatmentLowerField = value;
            }
        }

        public string PretreatmentUpper
        {
            get
            {
                return this.pretreatmentUpperField;
            }
            set
            {
                this.pretreatmentUpperField = value;
            }
        }

        public string PretreatmentDriverItems
        {
            get
            {
                return this.pretreatmentDriverItemsField;
            }
            set
            {
                this.pretreatmentDriverItemsField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class SamplerDeviceCapabilityTypeInstalledWellplatesResources
    {
        private string installedWellplatesDriverItemsField;

        public string InstalledWellplatesDriverItems
        {
            get
            {
                return this.installedWellplatesDriverItemsField;
            }
            set
            {
                this.installedWellplatesDriverItemsField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SamplerDeviceSettings : LCBaseBO.Serializer.DeviceSettingsBaseType
    {
        private bool atPowerOn_PowerOnThermostatField;

        private bool ignoreMissingVialField;

        private NotReadyTemperatureModeEnum notReadyTemperaturModeField;

        private InjectionValvePositionAfterPowerOnEnum injectionValvePositionAfterPowerOnField;

        private SamplerDevicesSettings_SetTemperatureType setTemperatureField;

        private bool lightOnField;

        private bool thermostatOnField;

        private SamplerDevicesSettings_LinkedPumpType linkedPumpSettingsField;

        private SamplerDevicesSettings_LinkedFlexcubeType linkedFlexcubeSettingsField;

        public bool AtPowerOn_PowerOnThermostat
        {
            get
            {
                return this.atPowerOn_PowerOnThermostatField;
            }
            set
            {
                this.atPowerOn_PowerOnThermostatField = value;
            }
        }

        public bool IgnoreMissingVial
        {
            get
            {
                return this.ignoreMissingVialField;
            }
            set
            {
                this.ignoreMissingVialField = value;
            }
        }

        public NotReadyTemperatureModeEnum NotReadyTemperaturMode
        {
            get
            {
                return this.notReadyTemperaturModeField;
            }
            set
            {
                this.notReadyTemperaturModeField = value;
            }
        }

        public InjectionValvePositionAfterPowerOnEnum InjectionValvePositionAfterPowerOn
        {
            get
            {
                return this.injectionValvePositionAfterPowerOnField;
            }
            set
            {
                this.injectionValvePositionAfterPowerOnField = value;
            }
        }

        public SamplerDevicesSettings_SetTemperatureType SetTemperature
        {
            get
            {
                return this.setTemperatureField;
            }
            set
            {
                this.setTemperatureField = value;
            }
        }

        public bool LightOn
        {
            get
            {
                return this.lightOnField;
            }
            set
            {
                this.lightOnField = value;
            }
        }

        public bool ThermostatOn
        {
            get
            {
                return this.thermostatOnField;
            }
            set
            {
                this.thermostatOnField = value;
            }
        }

        public SamplerDevicesSettings_LinkedPumpType LinkedPumpSettings
        {
            get
            {
                return this.linkedPumpSettingsField;
            }
            set
            {
                this.linkedPumpSettingsField = value;
            }
        }

        public SamplerDevicesSettings_LinkedFlexcubeType LinkedFlexcubeSettings
        {
            get
            {
                return this.linkedFlexcubeSettingsField;
            }
            set
            {
                this.linkedFlexcubeSettingsField = value;
            }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DesignerCategory("code")]
    public class SamplerDevicesSettings_SetTemperatureType
    {
        private SetTemperatureModeEnum setTemperatureModeField;

        private double temperatureField;

        public SetTemperatureModeEnum SetTemperatureMode
        {
            get
            {
                return this.setTemperatureModeField;
            }
            set
            {
                this.setTemperatureModeField = value;
            }
        }

        public double Temperature
        {
            get
            {
                return this.temperatureField;
            }
            set
            {
                this.temperatureField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DebuggerStepThrough]
    public class SamplerDevicesSettings_LinkedFlexcubeType
    {
        private string linkedFlexcubeField;

        private List<string> availableFlexcubesField;

        public string LinkedFlexcube
        {
            get
            {
                return this.linkedFlexcubeField;
            }
            set
            {
                this.linkedFlexcubeField = value;
            }
        }

        [XmlElement("AvailableFlexcubes")]
        public List<string> AvailableFlexcubes
        {
            get
            {
                return this.availableFlexcubesField;
            }
            set
            {
                this.availableFlexcubesField = value;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [DebuggerStepThrough]
    public class SamplerDevicesSettings_LinkedPumpType
    {
        private string linkedPumpField;

        private List<string> availablePumpsField;

        public string LinkedPump
        {
            get
            {
                return this.linkedPumpField;
            }
            set
            {
                this.linkedPumpField = value;
            }
        }

        [XmlElement("AvailablePumps")]
        public List<string> AvailablePumps
        {
            get
            {
                return this.availablePumpsField;
            }
            set
            {
                this.availablePumpsField = value;
            }
        }
    }
}
