/*
 * Holds one lamp-time snapshot for the Dad diagnostics: on times and burn times for the UV lamp
 * and the Vis lamp, each with unit, format and input-mask strings. Each settable property raises
 * PropertyChanged only when its value actually changes. The two Vis Specified flags are not
 * stored; they are read from the device capabilities of the owning DadDiag's configuration. The
 * constructors subscribe to those capabilities, so a change to IsVisLampSupported is re-announced
 * as a change to both flags. Copying between business objects moves all sixteen stored values,
 * while the serializer side carries only the four times and the Vis flags.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.Dad.Serializer;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>Business object to handle single run start/stop part of Diag properties in BObj layer</summary>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        /// <summary>
        /// Backing fields for the four lamp times. The setters compare with !=, so assigning NaN
        /// raises PropertyChanged every time, because NaN never equals itself.
        /// </summary>
        private double uvLampOnTimeField;
        private double uvLampBurnTimeField;
        private double visLampOnTimeField;
        private double visLampBurnTimeField;
        /// <summary>
        /// Unit, format and input-mask text for each time. OnCopyFrom copies these, but they never
        /// pass through the serializer object in either direction.
        /// </summary>
        private string uvLampOnTime_UnitField;
        private string uvLampOnTime_FormatStringField;
        private string uvLampOnTime_InputMaskField;
        private string uvLampBurnTime_UnitField;
        private string uvLampBurnTime_FormatStringField;
        private string uvLampBurnTime_InputMaskField;
        private string visLampOnTime_UnitField;
        private string visLampOnTime_FormatStringField;
        private string visLampOnTime_InputMaskField;
        private string visLampBurnTime_UnitField;
        private string visLampBurnTime_FormatStringField;
        private string visLampBurnTime_InputMaskField;

        /// <summary>Ctor to create RunStart object</summary>
        public RunStartStopType(DadDiag root)
            : base(root)
        {
            ((DadConfig)Root.Configuration).DeviceCapability.SupportedDadCapabilities.PropertyChanged += new PropertyChangedEventHandler(SupportedDadCapabilities_PropertyChanged);
        }

        /// <summary>Ctor to copy RunStart object from default</summary>
        public RunStartStopType(DadDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
            ((DadConfig)Root.Configuration).DeviceCapability.SupportedDadCapabilities.PropertyChanged += new PropertyChangedEventHandler(SupportedDadCapabilities_PropertyChanged);
        }

        /// <summary>UV lamp on time</summary>
        public double UVLampOnTime
        {
            get { return uvLampOnTimeField; }
            set
            {
                // The comparison keeps a repeated assignment of the same value from raising
                // PropertyChanged. Every setter in this class follows this pattern.
                if (uvLampOnTimeField != value)
                {
                    uvLampOnTimeField = value;
                    OnPropertyChanged("UVLampOnTime");
                }
            }
        }

        /// <summary>UV lamp burn time</summary>
        public double UVLampBurnTime
        {
            get { return uvLampBurnTimeField; }
            set
            {
                if (uvLampBurnTimeField != value)
                {
                    uvLampBurnTimeField = value;
                    OnPropertyChanged("UVLampBurnTime");
                }
            }
        }

        /// <summary>VIS lamp on time</summary>
        public double VisLampOnTime
        {
            // The value is stored independently of VisLampOnTimeSpecified, so it can be held even
            // while the capabilities say the Vis lamp is unsupported.
            get { return visLampOnTimeField; }
            set
            {
                if (visLampOnTimeField != value)
                {
                    visLampOnTimeField = value;
                    OnPropertyChanged("VisLampOnTime");
                }
            }
        }

        /// <summary>VIS lamp on time specified</summary>
        public bool VisLampOnTimeSpecified
        {
            // Computed on every read and has no setter, so it cannot differ per snapshot.
            // VisLampBurnTimeSpecified reads the same capability, so the two flags always agree.
            get { return ((DadConfig)Root.Configuration).DeviceCapability.SupportedDadCapabilities.IsVisLampSupported; }
        }

        /// <summary>VIS lamp burn time</summary>
        public double VisLampBurnTime
        {
            get { return visLampBurnTimeField; }
            set
            {
                if (visLampBurnTimeField != value)
                {
                    visLampBurnTimeField = value;
                    OnPropertyChanged("VisLampBurnTime");
                }
            }
        }

        /// <summary>VIS lamp burn time specified</summary>
        public bool VisLampBurnTimeSpecified
        {
            get { return ((DadConfig)Root.Configuration).DeviceCapability.SupportedDadCapabilities.IsVisLampSupported; }
        }

        /// <summary>UVLampOnTime unit</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string UVLampOnTime_Unit
        {
            get { return uvLampOnTime_UnitField; }
            set
            {
                if (uvLampOnTime_UnitField != value)
                {
                    uvLampOnTime_UnitField = value;
                    OnPropertyChanged("UVLampOnTime_Unit");
                }
            }
        }

        /// <summary>UVLampOnTime format string</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string UVLampOnTime_FormatString
        {
            get { return uvLampOnTime_FormatStringField; }
            set
            {
                if (uvLampOnTime_FormatStringField != value)
                {
                    uvLampOnTime_FormatStringField = value;
                    OnPropertyChanged("UVLampOnTime_FormatString");
                }
            }
        }

        /// <summary>UVLampOnTime input mask format</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string UVLampOnTime_InputMask
        {
            get { return uvLampOnTime_InputMaskField; }
            set
            {
                if (uvLampOnTime_InputMaskField != value)
                {
                    uvLampOnTime_InputMaskField = value;
                    OnPropertyChanged("UVLampOnTime_InputMask");
                }
            }
        }

        /// <summary>UVLampBurnTime unit</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string UVLampBurnTime_Unit
        {
            get { return uvLampBurnTime_UnitField; }
            set
            {
                if (uvLampBurnTime_UnitField != value)
                {
                    uvLampBurnTime_UnitField = value;
                    OnPropertyChanged("UVLampBurnTime_Unit");
                }
            }
        }

        /// <summary>UVLampBurnTime format string</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string UVLampBurnTime_FormatString
        {
            get { return uvLampBurnTime_FormatStringField; }
            set
            {
                if (uvLampBurnTime_FormatStringField != value)
                {
                    uvLampBurnTime_FormatStringField = value;
                    OnPropertyChanged("UVLampBurnTime_FormatString");
                }
            }
        }

        /// <summary>UVLampBurnTime input mask format</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string UVLampBurnTime_InputMask
        {
            get { return uvLampBurnTime_InputMaskField; }
            set
            {
                if (uvLampBurnTime_InputMaskField != value)
                {
                    uvLampBurnTime_InputMaskField = value;
                    OnPropertyChanged("UVLampBurnTime_InputMask");
                }
            }
        }

        /// <summary>VisLampOnTime unit</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VisLampOnTime_Unit
        {
            get { return visLampOnTime_UnitField; }
            set
            {
                if (visLampOnTime_UnitField != value)
                {
                    visLampOnTime_UnitField = value;
                    OnPropertyChanged("VisLampOnTime_Unit");
                }
            }
        }

        /// <summary>VisLampOnTime format string</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VisLampOnTime_FormatString
        {
            get { return visLampOnTime_FormatStringField; }
            set
            {
                if (visLampOnTime_FormatStringField != value)
                {
                    visLampOnTime_FormatStringField = value;
                    OnPropertyChanged("VisLampOnTime_FormatString");
                }
            }
        }

        /// <summary>VisLampOnTime input mask format</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VisLampOnTime_InputMask
        {
            get { return visLampOnTime_InputMaskField; }
            set
            {
                if (visLampOnTime_InputMaskField != value)
                {
                    visLampOnTime_InputMaskField = value;
                    OnPropertyChanged("VisLampOnTime_InputMask");
                }
            }
        }

        /// <summary>visLampBurnTime unit</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VisLampBurnTime_Unit
        {
            get { return visLampBurnTime_UnitField; }
            set
            {
                if (visLampBurnTime_UnitField != value)
                {
                    visLampBurnTime_UnitField = value;
                    OnPropertyChanged("VisLampBurnTime_Unit");
                }
            }
        }

        /// <summary>visLampBurnTime format string</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VisLampBurnTime_FormatString
        {
            get { return visLampBurnTime_FormatStringField; }
            set
            {
                if (visLampBurnTime_FormatStringField != value)
                {
                    visLampBurnTime_FormatStringField = value;
                    OnPropertyChanged("VisLampBurnTime_FormatString");
                }
            }
        }

        /// <summary>visLampBurnTime input mask format</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VisLampBurnTime_InputMask
        {
            get { return visLampBurnTime_InputMaskField; }
            set
            {
                if (visLampBurnTime_InputMaskField != value)
                {
                    visLampBurnTime_InputMaskField = value;
                    OnPropertyChanged("VisLampBurnTime_InputMask");
                }
            }
        }

        /// <summary>
        /// Attached in both constructors. Only IsVisLampSupported is relayed; changes to other
        /// capability properties are ignored.
        /// </summary>
        void SupportedDadCapabilities_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsVisLampSupported":
                    // Both flags are announced because both are computed from this one capability.
                    OnPropertyChanged("VisLampOnTimeSpecified");
                    OnPropertyChanged("VisLampBurnTimeSpecified");
                    break;
            }
        }

        /// <summary>Serialization object creator</summary>
        protected override object CreateSerializerObject()
        {
            // Creates the Serializer.RunStartStopType that OnCopyToSerializer and
            // OnCopyFromSerializer below cast their argument to.
            return new Serializer.RunStartStopType();
        }

        /// <summary>
        /// Copies all sixteen stored values from another RunStartStopType; a source of any other
        /// type makes the cast throw. The Vis Specified flags are not copied, because each object
        /// computes them from its own configuration.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            RunStartStopType info = (RunStartStopType)src;
            UVLampOnTime = info.UVLampOnTime;
            UVLampOnTime_Unit = info.UVLampOnTime_Unit;
            UVLampOnTime_FormatString = info.UVLampOnTime_FormatString;
            UVLampOnTime_InputMask = info.UVLampOnTime_InputMask;
            UVLampBurnTime = info.UVLampBurnTime;
            UVLampBurnTime_Unit = info.UVLampBurnTime_Unit;
            UVLampBurnTime_FormatString = info.UVLampBurnTime_FormatString;
            UVLampBurnTime_InputMask = info.UVLampBurnTime_InputMask;
            VisLampOnTime = info.VisLampOnTime;
            VisLampOnTime_Unit = info.VisLampOnTime_Unit;
            VisLampOnTime_FormatString = info.VisLampOnTime_FormatString;
            VisLampOnTime_InputMask = info.VisLampOnTime_InputMask;
            VisLampBurnTime = info.VisLampBurnTime;
            VisLampBurnTime_Unit = info.VisLampBurnTime_Unit;
            VisLampBurnTime_FormatString = info.VisLampBurnTime_FormatString;
            VisLampBurnTime_InputMask = info.VisLampBurnTime_InputMask;
        }

        /// <summary>Copy from serialization object</summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.RunStartStopType info = (Serializer.RunStartStopType)serObj;
            // The UV times are always taken from the serialized object; no Specified flag is
            // involved.
            UVLampOnTime = FromSerDouble(info.UVLampOnTime);
            UVLampBurnTime = FromSerDouble(info.UVLampBurnTime);
            // When ContainsInfrastructureData is set, the Vis times are read only if the device
            // supports the Vis lamp, using the serialized Specified flags. Otherwise they keep
            // their current values.
            if (ContainsInfrastructureData)
            {
                // The capabilities are reached by casting Root.Configuration.DeviceCapability to
                // DadDeviceCapabilityType, unlike the DadConfig cast used by the Specified
                // properties.
                if (((DadDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedDadCapabilities.IsVisLampSupported)
                {
                    VisLampOnTime = FromSerDouble(info.VisLampOnTime, info.VisLampOnTimeSpecified);
                    VisLampBurnTime = FromSerDouble(info.VisLampBurnTime, info.VisLampBurnTimeSpecified);
                }
            }
            else
            {
                // Without infrastructure data, the default snapshot's value and this object's own
                // Specified flag are passed along with the serialized value and flag.
                VisLampOnTime = FromSerDouble(info.VisLampOnTime, info.VisLampOnTimeSpecified, ((RunStartStopType)Default).VisLampOnTime, VisLampOnTimeSpecified);
                VisLampBurnTime = FromSerDouble(info.VisLampBurnTime, info.VisLampBurnTimeSpecified, ((RunStartStopType)Default).VisLampBurnTime, VisLampBurnTimeSpecified);
            }
        }

        /// <summary>Copy to serialization object</summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.RunStartStopType info = (Serializer.RunStartStopType)serObj;
            // The UV times are written unconditionally, matching the unconditional read in
            // OnCopyFromSerializer.
            info.UVLampOnTime = UVLampOnTime;
            info.UVLampBurnTime = UVLampBurnTime;
            // The Vis times are written even when unsupported. The flags sent with them reflect
            // the capabilities at the moment of serialization.
            info.VisLampOnTime = VisLampOnTime;
            info.VisLampOnTimeSpecified = VisLampOnTimeSpecified;
            info.VisLampBurnTime = VisLampBurnTime;
            info.VisLampBurnTimeSpecified = VisLampBurnTimeSpecified;
        }
    }
}
