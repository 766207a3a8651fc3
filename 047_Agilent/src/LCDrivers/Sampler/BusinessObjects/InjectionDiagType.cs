//****************************************************************************
//
// AUTO GENERATED CODE!!! DO NOT EDIT!!!
//
//****************************************************************************

using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {


    /// <summary>
    /// </summary>
    public sealed class InjectionDiagType : Agilent.DriverBase.DriverBaseBO.DiagPart, IInjectionDiag {
        
        private string PositionField;
        private double VolumeField;
        private int leftTrayTypeField;
        private int rightTrayTypeField;
        private PlateDiagType plateField;
        private string Volume_UnitField;
        private string Volume_FormatStringField;
        private string Volume_InputMaskField;

        /// <summary/>
        public InjectionDiagType(SamplerDiag root)
                : base(root) {
            this.plateField = new PlateDiagType(root);
            RegisterNestedObject(this.plateField);
        }
        
        /// <summary/>
        public InjectionDiagType(SamplerDiag root, InjectionDiagType defaultValue)
                : base(root, defaultValue) {
            this.plateField = new PlateDiagType(root, ((InjectionDiagType)defaultValue).Plate);
            RegisterNestedObject(this.plateField);
        }
        
        /// <summary/>
        public string Position {
            get {
                return this.PositionField;
            }
            set {
                if ((this.PositionField != value)) {
                    this.PositionField = value;
                    this.OnPropertyChanged("Position");
                }
            }
        }
        
        /// <summary/>
        public double Volume {
            get {
                return this.VolumeField;
            }
            set {
                if ((this.VolumeField != value)) {
                    this.VolumeField = value;
                    this.OnPropertyChanged("Volume");
                }
            }
        }
        
        /// <summary/>
        public int LeftTrayType {
            get {
                return this.leftTrayTypeField;
            }
            set {
                if ((this.leftTrayTypeField != value)) {
                    this.leftTrayTypeField = value;
                    this.OnPropertyChanged("LeftTrayType");
                }
            }
        }
        
        /// <summary/>
        public bool LeftTrayTypeSpecified {
            get {
                return ApplicationCustomization.ApplicationCustomization.Settings.ShowWellplateInformationAsDiagItems;
            }
        }
        
        /// <summary/>
        public int RightTrayType {
            get {
                return this.rightTrayTypeField;
            }
            set {
                if ((this.rightTrayTypeField != value)) {
                    this.rightTrayTypeField = value;
                    this.OnPropertyChanged("RightTrayType");
                }
            }
        }

        /// <summary/>
        public bool RightTrayTypeSpecified {
            get {
                return ApplicationCustomization.ApplicationCustomization.Settings.ShowWellplateInformationAsDiagItems;
            }
        }

        /// <summary/>
        public PlateDiagType Plate {
            get {
                return this.plateField;
            }
        }

        IPlateDiag IInjectionDiag.Plate {
            get {
                return this.plateField;
            }
        }

        /// <summary/>
        public bool PlateSpecified {
            get {
                return ApplicationCustomization.ApplicationCustomization.Settings.ShowWellplateInformationAsDiagItems;
            }
        }
        
        /// <summary/>
        [global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [global::Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Volume_Unit {
            get {
                return this.Volume_UnitField;
            }
            set {
                if ((this.Volume_UnitField != value)) {
                    this.Volume_UnitField = value;
                    this.OnPropertyChanged("Volume_Unit");
                }
            }
        }
        
        /// <summary/>
        [global::Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string Volume_FormatString {
            get {
                return this.Volume_FormatStringField;
            }
            set {
                if ((this.Volume_FormatStringField != value)) {
                    this.Volume_FormatStringField = value;
                    this.OnPropertyChanged("Volume_FormatString");
                }
            }
        }
        
        /// <summary/>
        [global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [global::Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Volume_InputMask {
            get {
                return this.Volume_InputMaskField;
            }
            set {
                if ((this.Volume_InputMaskField != value)) {
                    this.Volume_InputMaskField = value;
                    this.OnPropertyChanged("Volume_InputMask");
                }
            }
        }

        /// <summary/>
        [global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string UIPosition
        {
            get
            {
                if (Position != null && Position != string.Empty)
                {
                    return SamplerConfig.IntermediateToLocationsString(Position);
                }
                else
                {
                    return Position;
                }
            }
            set
            {
                if (value != null)
                {
                    Position = SamplerConfig.LocationsStringToIntermediate(value);
                }
                else
                {
                    Position = null;
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Position")
                OnPropertyChanged("UIPosition");

        }

        /// <summary/>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.InjectionDiagType();
        }
        
        /// <summary/>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            InjectionDiagType source = (InjectionDiagType)src;
            this.Position = source.Position;
            this.Volume = source.Volume;
            this.LeftTrayType = source.LeftTrayType;
            this.RightTrayType = source.RightTrayType;
            this.Plate.CopyFrom(source.Plate);
        }
        
        /// <summary/>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.Sampler.Serializer.InjectionDiagType source = (LCDrivers.Sampler.Serializer.InjectionDiagType)serObj;
            this.Position = FromSerString(source.Position);
            this.Volume = source.Volume;
            this.LeftTrayType = source.LeftTrayType;
            this.RightTrayType = source.RightTrayType;
            FromSerObject(this.Plate, source.Plate, ((InjectionDiagType)this.Default).Plate, this.PlateSpecified);
        }
        
        /// <summary/>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            LCDrivers.Sampler.Serializer.InjectionDiagType dest = (LCDrivers.Sampler.Serializer.InjectionDiagType)serObj;
            dest.Position = ToSerString(this.Position);
            dest.Volume = this.Volume;
            dest.LeftTrayType = this.LeftTrayType;
            dest.RightTrayType = this.RightTrayType;
            dest.Plate = ToSerObject<LCDrivers.Sampler.Serializer.PlateDiagType>(this.Plate, this.PlateSpecified);
        }
    }
}
