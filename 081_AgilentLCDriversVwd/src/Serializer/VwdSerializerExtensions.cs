using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using TimeTableEntryBaseType = Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType;

namespace Agilent.LCDrivers.Vwd.Serializer
{
    #region Commands

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ChangePeakwidthSmallestPeak : TimeTableEntryBaseType
    {
        private int peakwidthField;

        /// <remarks/>
        public int Peakwidth
        {
            get
            {
                return this.peakwidthField;
            }
            set
            {
                this.peakwidthField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ChangeScan : TimeTableEntryBaseType
    {
        private ScanVariablesType scanVariablesField;

        /// <remarks/>
        public ScanVariablesType ScanVariables
        {
            get
            {
                return this.scanVariablesField;
            }
            set
            {
                this.scanVariablesField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ChangeSignal : TimeTableEntryBaseType
    {
        private SignalSpecShortType signalField;

        /// <remarks/>
        public SignalSpecShortType Signal
        {
            get
            {
                return this.signalField;
            }
            set
            {
                this.signalField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ChangeBalance : TimeTableEntryBaseType
    {
        private bool doBalanceField;

        /// <remarks/>
        public bool DoBalance
        {
            get
            {
                return this.doBalanceField;
            }
            set
            {
                this.doBalanceField = value;
            }
        }
    }

    #endregion

    #region Methods

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class VwdMethodSignals
    {
        private SignalSpecShortType signalField;

        /// <remarks/>
        public SignalSpecShortType Signal
        {
            get
            {
                return this.signalField;
            }
            set
            {
                this.signalField = value;
            }
        }
    }

    #endregion

    #region Status

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [XmlRoot( Namespace = "", IsNullable = false )]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class VwdStatus : LCStatusBaseType
    {
        private VwdStatusSignals signalsField;

        private VwdLampStateEnum uVLampStateField;

        private bool balancingField;

        private CellTagType cellTagField;

        private LampTagType lampTagField;

        private bool isScanRunningField;

        /// <remarks/>
        public VwdStatusSignals Signals
        {
            get
            {
                return this.signalsField;
            }
            set
            {
                this.signalsField = value;
            }
        }

        /// <remarks/>
        public VwdLampStateEnum UVLampState
        {
            get
            {
                return this.uVLampStateField;
            }
            set
            {
                this.uVLampStateField = value;
            }
        }

        /// <remarks/>
        public bool Balancing
        {
            get
            {
                return this.balancingField;
            }
            set
            {
                this.balancingField = value;
            }
        }
        /// <summary>
        /// The flow cell is identified by tags, which are clips with RFID chips. 
        /// These contain user information about flow cell type, flow cell volume, 
        /// life time, etc. Read the documentation on chapter 5.4 "Identification of Flow Cells" 
        /// This tag contains detector internal information for technical actions (e.g. service) .
        /// </summary>
        public CellTagType CellTag
        {
            get
            {
                return this.cellTagField;
            }
            set
            {
                this.cellTagField = value;
            }
        }

        /// <summary>
        /// Lamp Tag contains wear data of D2-Lamp and other detector internal information for technical actions (e.g. service)
        /// </summary>
        public LampTagType LampTag
        {
            get
            {
                return this.lampTagField;
            }
            set
            {
                this.lampTagField = value;
            }
        }

        /// <remarks/>
        public bool IsScanRunning
        {
            get
            {
                return this.isScanRunningField;
            }
            set
            {
                this.isScanRunningField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class VwdStatusSignals
    {
        private SignalStatusType signalField;

        /// <remarks/>
        public SignalStatusType Signal
        {
            get
            {
                return this.signalField;
            }
            set
            {
                this.signalField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class SignalStatusType
    {
        private ChannelEnum channelField;

        private double wavelengthField;

        private double mAUField;

        /// <remarks/>
        public ChannelEnum Channel
        {
            get
            {
                return this.channelField;
            }
            set
            {
                this.channelField = value;
            }
        }

        /// <summary>
        /// in [nm]
        /// </summary>
        public double Wavelength
        {
            get
            {
                return this.wavelengthField;
            }
            set
            {
                this.wavelengthField = value;
            }
        }

        /// <summary>
        /// signal intensity in milli AU (mAU)
        /// </summary>
        public double mAU
        {
            get
            {
                return this.mAUField;
            }
            set
            {
                this.mAUField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class LampTagType
    {
        private string productNumberField;

        private string serialNumberField;

        private System.DateTime productionDateField;

        private double minimumLifeTimeField;

        private int numberOfIgnitionsField;

        private double burnTimeField;

        private System.DateTime lastPassedTestDateField;

        private int lastPassedTestIntensityField;

        /// <remarks/>
        public string ProductNumber
        {
            get
            {
                return this.productNumberField;
            }
            set
            {
                this.productNumberField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public System.DateTime ProductionDate
        {
            get
            {
                return this.productionDateField;
            }
            set
            {
                this.productionDateField = value;
            }
        }

        /// <summary>
        /// In [h]
        /// </summary>
        public double MinimumLifeTime
        {
            get
            {
                return this.minimumLifeTimeField;
            }
            set
            {
                this.minimumLifeTimeField = value;
            }
        }

        /// <remarks/>
        public int NumberOfIgnitions
        {
            get
            {
                return this.numberOfIgnitionsField;
            }
            set
            {
                this.numberOfIgnitionsField = value;
            }
        }

        /// <summary>
        /// in [h]
        /// </summary>
        public double BurnTime
        {
            get
            {
                return this.burnTimeField;
            }
            set
            {
                this.burnTimeField = value;
            }
        }

        /// <remarks/>
        public System.DateTime LastPassedTestDate
        {
            get
            {
                return this.lastPassedTestDateField;
            }
            set
            {
                this.lastPassedTestDateField = value;
            }
        }

        /// <summary>
        /// unit [%]
        /// </summary>
        public int LastPassedTestIntensity
        {
            get
            {
                return this.lastPassedTestIntensityField;
            }
            set
            {
                this.lastPassedTestIntensityField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class CellTagType
    {
        private string productNumberField;

        private string serialNumberField;

        private System.DateTime productionDateField;

        private double pathLengthField;

        private double cellVolumeField;

        private double maximumPressureField;

        private System.DateTime lastPassedTestDateField;

        /// <remarks/>
        public string ProductNumber
        {
            get
            {
                return this.productNumberField;
            }
            set
            {
                this.productNumberField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public System.DateTime ProductionDate
        {
            get
            {
                return this.productionDateField;
            }
            set
            {
                this.productionDateField = value;
            }
        }

        /// <summary>
        /// In [m]
        /// </summary>
        public double PathLength
        {
            get
            {
                return this.pathLengthField;
            }
            set
            {
                this.pathLengthField = value;
            }
        }

        /// <summary>
        /// In [l]
        /// </summary>
        public double CellVolume
        {
            get
            {
                return this.cellVolumeField;
            }
            set
            {
                this.cellVolumeField = value;
            }
        }

        /// <summary>
        /// In [bar]
        /// </summary>
        public double MaximumPressure
        {
            get
            {
                return this.maximumPressureField;
            }
            set
            {
                this.maximumPressureField = value;
            }
        }

        /// <remarks/>
        public System.DateTime LastPassedTestDate
        {
            get
            {
                return this.lastPassedTestDateField;
            }
            set
            {
                this.lastPassedTestDateField = value;
            }
        }
    }

    #endregion
}
