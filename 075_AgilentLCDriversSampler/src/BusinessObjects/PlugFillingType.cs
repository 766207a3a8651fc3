/*
 * Holds one sampler method's plug-filling settings: whether plug filling is on, the volume, the
 * source (air or a location), and the location string, plus volume unit, format and input-mask
 * strings. Every setter raises a change notification only when the new value differs. The
 * OnPropertyChanged override chains derived notifications: a Location change also announces
 * UILocation, and a PlugFillingEnabled or Source change recomputes LocationSpecified. UILocation
 * converts between the stored location and a display string through SamplerConfig. The copy
 * methods move the four core settings to and from another instance or a serializer object,
 * translating the source enum between the two enum types.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Sampler.BusinessObjects {
    
    
    public sealed class PlugFillingType : Agilent.DriverBase.DriverBaseBO.MethodPart, IPlugFilling {
        
        private bool m_plugFillingEnabled;
        private double m_volume;
        private PlugFillingSourceEnum m_source;
        private string m_location;
        /// <summary>
        /// Derived state, never copied or serialized here; OnPropertyChanged keeps it in step with
        /// PlugFillingEnabled and Source.
        /// </summary>
        private bool m_locationSpecified;
        /// <summary>
        /// The unit, format string and input mask are not touched by any of the copy methods below,
        /// so they keep whatever value they were given directly.
        /// </summary>
        private string m_volumeUnit;
        private string m_volumeFormatString;
        private string m_volumeInputMask;
        
        internal PlugFillingType(SamplerMethod root, DriverBase.DriverBaseBO.MethodPart.DataType type) : 
                base(root, type) {
        }

        internal PlugFillingType(SamplerMethod root, PlugFillingType lower, PlugFillingType upper, PlugFillingType fullDefault, PlugFillingType defaultData) : 
                base(root, lower, upper, fullDefault, defaultData) {
        }

        public bool PlugFillingEnabled {
            get {
                return this.m_plugFillingEnabled;
            }
            set {
                if ((this.m_plugFillingEnabled != value)) {
                    this.m_plugFillingEnabled = value;
                    this.OnPropertyChanged("PlugFillingEnabled");
                }
            }
        }
        
        public double Volume {
            get {
                return this.m_volume;
            }
            set {
                // Because NaN never equals itself, assigning NaN raises a Volume change on every
                // assignment, even when the value is already NaN.
                if ((this.m_volume != value)) {
                    this.m_volume = value;
                    this.OnPropertyChanged("Volume");
                }
            }
        }
        
        public PlugFillingSourceEnum Source {
            get {
                return this.m_source;
            }
            set {
                if ((this.m_source != value)) {
                    this.m_source = value;
                    this.OnPropertyChanged("Source");
                }
            }
        }
        
        public string Location {
            get {
                return this.m_location;
            }
            set {
                // String comparison is by value, and null differs from empty, so replacing null
                // with an empty string still raises a change and a UILocation notification.
                if ((this.m_location != value)) {
                    this.m_location = value;
                    this.OnPropertyChanged("Location");
                }
            }
        }
        
        /// <summary>
        /// Helper property to determine whether the predefined location must be specified or not. The predefined location is 
        /// significant for the plug filling through the autosampler.
        /// </summary>
        public bool LocationSpecified {
            get {
                return this.m_locationSpecified;
            }
            // Private so that only the recomputation in OnPropertyChanged can change it.
            private set {
                if ((this.m_locationSpecified != value)) {
                    this.m_locationSpecified = value;
                    this.OnPropertyChanged("LocationSpecified");
                }
            }
        }
        
        /// <summary>
        /// Property for the location. To hide the internal workings, this property hides the PlugFilling location behind a 
        /// location string suitable for the UI.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string UILocation {
            get {
                // A null or empty Location yields an empty string. Otherwise the stored form is
                // converted for display, and if the conversion gives nothing, the raw stored text
                // is shown instead of an empty field.
                if (!string.IsNullOrEmpty(this.Location)) {
                    string resultStr = SamplerConfig.IntermediateToLocationsString(this.Location);
                    if ((!string.IsNullOrEmpty(resultStr))) {
                        return resultStr;
                    }
                    else {
                        return this.Location;
                    }
                }
                else {
                    return string.Empty;
                }
            }
            set {
                // A non-empty entry is converted to the stored form, falling back to the typed
                // text when conversion yields nothing. An empty or null entry stores string.Empty
                // rather than null.
                if ((!string.IsNullOrEmpty(value) == true)) {
                    string resultStr = SamplerConfig.LocationsStringToIntermediate(value);
                    this.Location = (string.IsNullOrEmpty(resultStr) ? value : resultStr);
                }
                else {
                    this.Location = string.Empty;
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string Volume_Unit {
            get {
                return this.m_volumeUnit;
            }
            set {
                if ((this.m_volumeUnit != value)) {
                    this.m_volumeUnit = value;
                    this.OnPropertyChanged("Volume_Unit");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string Volume_FormatString {
            get {
                return this.m_volumeFormatString;
            }
            set {
                if ((this.m_volumeFormatString != value)) {
                    this.m_volumeFormatString = value;
                    this.OnPropertyChanged("Volume_FormatString");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string Volume_InputMask {
            get {
                return this.m_volumeInputMask;
            }
            set {
                if ((this.m_volumeInputMask != value)) {
                    this.m_volumeInputMask = value;
                    this.OnPropertyChanged("Volume_InputMask");
                }
            }
        }
        
        /// <summary>
        /// Any serializer value other than Air or Location, such as an undefined numeric value,
        /// falls back to Air.
        /// </summary>
        private static PlugFillingSourceEnum MapPlugFillingSource(Agilent.LCDrivers.Sampler.Serializer.PlugFillingSourceEnum src) {
            switch (src) {
                case Agilent.LCDrivers.Sampler.Serializer.PlugFillingSourceEnum.Air:
                    return PlugFillingSourceEnum.Air;
                case Agilent.LCDrivers.Sampler.Serializer.PlugFillingSourceEnum.Location:
                    return PlugFillingSourceEnum.Location;
                default:
                    break;
            }
            return PlugFillingSourceEnum.Air;
        }
        
        /// <summary>
        /// Mirror of the mapping above; values outside Air and Location are written as Air.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.PlugFillingSourceEnum MapPlugFillingSource(PlugFillingSourceEnum src) {
            switch (src) {
                case PlugFillingSourceEnum.Air:
                    return Agilent.LCDrivers.Sampler.Serializer.PlugFillingSourceEnum.Air;
                case PlugFillingSourceEnum.Location:
                    return Agilent.LCDrivers.Sampler.Serializer.PlugFillingSourceEnum.Location;
                default:
                    break;
            }
            return Agilent.LCDrivers.Sampler.Serializer.PlugFillingSourceEnum.Air;
        }
        
        protected override void OnPropertyChanged(string propertyName) {
            // Base notification goes out first, then the derived notifications raised below.
            base.OnPropertyChanged(propertyName);
            switch (propertyName) {
                case "Location":
                    // Re-enters this override with "UILocation", which matches no case, so the
                    // chain stops after one extra notification.
                    this.OnPropertyChanged("UILocation");
                    break;
                case "PlugFillingEnabled":
                case "Source":
                    // Any non-Air source counts. For example, enabled with Source Location gives
                    // true, and disabled gives false whatever the source. Setting
                    // LocationSpecified re-enters with "LocationSpecified", which matches no case.
                    if ((this.PlugFillingEnabled 
                                && (this.Source != PlugFillingSourceEnum.Air))) {
                        this.LocationSpecified = true;
                    }
                    else {
                        this.LocationSpecified = false;
                    }
                    break;
            }
        }
        
        #region Object copying related methods
        /// <summary>
        /// Supplies the serializer type that OnCopyFromSerializer and OnCopyToSerializer cast to.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.PlugFillingType();
        }
        
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            // The explicit casts throw InvalidCastException if src is not a PlugFillingType.
            // Assigning PlugFillingEnabled and then Source recomputes LocationSpecified twice, so
            // it ends up reflecting both copied values.
            base.OnCopyFrom(src);
            this.PlugFillingEnabled = ((PlugFillingType)(src)).PlugFillingEnabled;
            this.Volume = ((PlugFillingType)(src)).Volume;
            this.Source = ((PlugFillingType)(src)).Source;
            this.Location = ((PlugFillingType)(src)).Location;
        }
        
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // As with OnCopyFrom, these assignments go through the property setters, so each one
            // that changes a value raises its notifications, and LocationSpecified is rebuilt from
            // the loaded values.
            this.PlugFillingEnabled = FromSerBool(((Agilent.LCDrivers.Sampler.Serializer.PlugFillingType)(serObj)).PlugFillingEnabled);
            this.Volume = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.PlugFillingType)(serObj)).Volume);
            // The serializer enum is first translated to this class's enum, so an unknown stored
            // source arrives as Air.
            this.Source = FromSerEnum<PlugFillingSourceEnum>(MapPlugFillingSource(((Agilent.LCDrivers.Sampler.Serializer.PlugFillingType)(serObj)).Source));
            this.Location = FromSerString(((Agilent.LCDrivers.Sampler.Serializer.PlugFillingType)(serObj)).Location);
        }
        
        protected override void OnCopyToSerializer(object serObj) {
            // Only the four core settings are written; LocationSpecified is not stored, because it
            // is recomputed whenever the settings are read back.
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Sampler.Serializer.PlugFillingType)(serObj)).PlugFillingEnabled = this.PlugFillingEnabled;
            ((Agilent.LCDrivers.Sampler.Serializer.PlugFillingType)(serObj)).Volume = this.Volume;
            ((Agilent.LCDrivers.Sampler.Serializer.PlugFillingType)(serObj)).Source = MapPlugFillingSource(this.Source);
            ((Agilent.LCDrivers.Sampler.Serializer.PlugFillingType)(serObj)).Location = this.Location;
        }
        #endregion
    }
}
#pragma warning restore 1591
