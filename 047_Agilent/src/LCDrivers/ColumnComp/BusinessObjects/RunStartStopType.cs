/*
 * Holds the temperatures and valve position captured for one run event of the column compartment:
 * left and right temperature, each with unit, format and input-mask strings. Each instance
 * subscribes to the device's supported-capabilities object, reached through the diagnosis root's
 * configuration, so that a change in right-temperature support raises a change of
 * RightTemperatureSpecified. That flag is not stored here but read live from the capabilities, and
 * it decides whether the right temperature is marked specified when written to the serializer. The
 * valve position is a nested part created in the constructor and copied along with the
 * temperatures.
 */
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    #region Run Start Stop Type [ Diagnosis ]
    public sealed class RunStartStopType : DiagPart,
                                         IRunStartStop
    {
        #region Data members
        // Members
        // Left Temperature
        private double leftTemperatureField;
        /// <summary>
        /// Always copied and written, but marked specified in the serializer only when the device
        /// reports right temperature control.
        /// </summary>
        private double rightTemperatureField;
        /// <summary>
        /// These unit, format and input-mask strings are copied between instances but are not read
        /// from or written to the serializer here.
        /// </summary>
        private string leftTemperature_UnitField;
        private string leftTemperature_FormatStringField;
        private string leftTemperature_InputMaskField;
        private string rightTemperature_UnitField;
        private string rightTemperature_FormatStringField;
        private string rightTemperature_InputMaskField;
        private readonly ValvePositionType m_valvePosition;
        #endregion

        #region Constructors
        public RunStartStopType(ColumnCompDiag root) : base(root)
        {
            // Register PropertyChanged event of SupportedColumnCompCapabilities
            var DevCap = ((ColumnCompConfig)(Root.Configuration)).DeviceCapability;
            // Subscribing here means a later change in right-temperature support re-raises
            // RightTemperatureSpecified on this part.
            DevCap.SupportedColumnCompCapabilities.PropertyChanged +=
                                    new System.ComponentModel.PropertyChangedEventHandler(SupportedColumnCompCapabilities_PropertyChanged);

            // The valve position is built on the diagnosis root rather than on this part.
            m_valvePosition = new ValvePositionType(root);

            // Register nested objects updated event.
            RegisterNestedObject(m_valvePosition);
        }
        public RunStartStopType(ColumnCompDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
            // Register PropertyChanged event of SupportedColumnCompCapabilities
            var DevCap = ((ColumnCompConfig)(Root.Configuration)).DeviceCapability;
            DevCap.SupportedColumnCompCapabilities.PropertyChanged +=
                                    new System.ComponentModel.PropertyChangedEventHandler(SupportedColumnCompCapabilities_PropertyChanged);

            // Seeds the valve position from the default instance's valve position, in the same way
            // the run part itself is seeded.
            m_valvePosition = new ValvePositionType(root, defaultData.ValvePosition);

            // Register nested objects updated event.
            RegisterNestedObject(m_valvePosition);
        }
        #endregion

        #region IRunStartStop implementation
        IValvePositionDiag IRunStartStop.ValvePosition
        {
            get { return ValvePosition; }
        }

        #endregion

        #region Public Diagnosis Run Event Type Properties
        public ValvePositionType ValvePosition
        {
            get { return m_valvePosition; }
        }
        // Left Temperature
        public double LeftTemperature
        {
            get { return leftTemperatureField; }
            set
            {
                // Exact double comparison: any differing value raises LeftTemperature, while
                // assigning the same value again raises nothing.
                if (leftTemperatureField != value)
                {
                    leftTemperatureField = value;
                    OnPropertyChanged("LeftTemperature");
                }
            }
        }
        public double RightTemperature
        {
            get { return rightTemperatureField; }
            set
            {
                if (rightTemperatureField != value)
                {
                    rightTemperatureField = value;
                    OnPropertyChanged("RightTemperature");
                }
            }
        }
        /// <summary>
        /// Read-only and without a backing field, so copying and deserializing never change it;
        /// only the capabilities do.
        /// </summary>
        public bool RightTemperatureSpecified
        {
            get
            {
                // Computed on every read, so it follows the current capabilities; for example,
                // with IsRightTemperatureControlSupported false it is false even if
                // RightTemperature holds 40.0.
                var DevCap = ((ColumnCompConfig)(Root.Configuration)).DeviceCapability;
                return DevCap.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LeftTemperature_Unit
        {
            get { return leftTemperature_UnitField; }
            set
            {
                if (leftTemperature_UnitField != value)
                {
                    leftTemperature_UnitField = value;
                    OnPropertyChanged("LeftTemperature_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LeftTemperature_FormatString
        {
            get { return leftTemperature_FormatStringField; }
            set
            {
                if (leftTemperature_FormatStringField != value)
                {
                    leftTemperature_FormatStringField = value;
                    OnPropertyChanged("LeftTemperature_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LeftTemperature_InputMask
        {
            get { return leftTemperature_InputMaskField; }
            set
            {
                if (leftTemperature_InputMaskField != value)
                {
                    leftTemperature_InputMaskField = value;
                    OnPropertyChanged("LeftTemperature_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RightTemperature_Unit
        {
            get { return rightTemperature_UnitField; }
            set
            {
                if (rightTemperature_UnitField != value)
                {
                    rightTemperature_UnitField = value;
                    OnPropertyChanged("RightTemperature_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RightTemperature_FormatString
        {
            get { return rightTemperature_FormatStringField; }
            set
            {
                if (rightTemperature_FormatStringField != value)
                {
                    rightTemperature_FormatStringField = value;
                    OnPropertyChanged("RightTemperature_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RightTemperature_InputMask
        {
            get { return rightTemperature_InputMaskField; }
            set
            {
                if (rightTemperature_InputMaskField != value)
                {
                    rightTemperature_InputMaskField = value;
                    OnPropertyChanged("RightTemperature_InputMask");
                }
            }
        }
        #endregion

        #region Eventhandler for SupportedColumnCompCapabilities value change

        private void SupportedColumnCompCapabilities_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other capability properties are ignored; only a change in right-temperature support
            // affects this part.
            switch (e.PropertyName)
            {
                case "IsRightTemperatureControlSupported":
                    {
                        // Update Command Requirements
                        OnPropertyChanged("RightTemperatureSpecified");
                        break;
                    }
            }
        }
        #endregion

        #region Overrides
        protected override object CreateSerializerObject()
        {
            return (new Ser.RunStartStopType());
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The source must be a RunStartStopType or the cast throws; RightTemperatureSpecified
            // is not copied because it comes from the capabilities.
            RunStartStopType cpdsSrc = (RunStartStopType)src;
            // Left Temperature
            LeftTemperature = cpdsSrc.LeftTemperature;
            LeftTemperature_Unit = cpdsSrc.LeftTemperature_Unit;
            LeftTemperature_FormatString = cpdsSrc.LeftTemperature_FormatString;
            LeftTemperature_InputMask = cpdsSrc.LeftTemperature_InputMask;
            // Right Temperature
            RightTemperature = cpdsSrc.RightTemperature;
            RightTemperature_Unit = cpdsSrc.RightTemperature_Unit;
            RightTemperature_FormatString = cpdsSrc.RightTemperature_FormatString;
            RightTemperature_InputMask = cpdsSrc.RightTemperature_InputMask;

            // Copies into the existing nested part rather than replacing it.
            ValvePosition.CopyFrom(cpdsSrc.ValvePosition);
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast requires the matching serializer type. The left temperature is converted on
            // its own, while the right one is passed with the serialized specified flag, the
            // default instance's right temperature and the live support flag. Unit, format and
            // mask strings are left untouched.
            Ser.RunStartStopType rsSerObj = (Ser.RunStartStopType)serObj;

            // Left Temperature
            LeftTemperature = FromSerDouble(rsSerObj.LeftTemperature);
            // Right Temperature
            RightTemperature = FromSerDouble(rsSerObj.RightTemperature,
                                                rsSerObj.RightTemperatureSpecified,
                                                ((RunStartStopType)Default).RightTemperature,
                                                RightTemperatureSpecified);

            // Fills the existing valve position part from the serialized element through the
            // shared helper.
            FromSerObject(ValvePosition, rsSerObj.ValvePosition);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Ser.RunStartStopType rsSerObj = (Ser.RunStartStopType)serObj;

            // Left Temperature
            rsSerObj.LeftTemperature = LeftTemperature;
            // Right Temperature
            rsSerObj.RightTemperature = RightTemperature;
            // Taken from the current capabilities, so a device without right temperature control
            // writes its right value marked unspecified.
            rsSerObj.RightTemperatureSpecified = RightTemperatureSpecified;

            rsSerObj.ValvePosition = ToSerObject<Ser.PositionType>(ValvePosition);
        }
        #endregion
    }
    #endregion
}
