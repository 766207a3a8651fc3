#pragma warning disable 1591

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    
    
    /// <summary>
    /// Container class for the GLP  DescriptionID
    /// </summary>
    public abstract class MethodDescriptionIDBase : Agilent.DriverBase.DriverBaseBO.MethodPart, IMethodDescriptionID, Agilent.LCDrivers.Pump.BusinessObjects.IDescriptionID
    {
        
        private string m_moduleTypeField;
        
        private string m_versionField;
        
        private string m_manufacturer;
        
        private string m_iSETModel;

        /// <summary>
        /// Constructor for Type = BaseType, Template = true
        /// </summary>
        /// <param name="root">The root business object</param>
        /// <param name="type">The data type</param>
        protected MethodDescriptionIDBase(Agilent.LCDrivers.LCBaseBO.LCMethodBaseType root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) : 
                base(root, type)
        {
        }
        
        /// <summary>
        /// Constructor for Type = SubType, Template = true
        /// </summary>
        /// <param name="root">The root business object</param>
        /// <param name="lower">The lower limits</param>
        /// <param name="upper">The upper limits</param>
        /// <param name="fullDefault">The full default values</param>
        /// <param name="defaultValue">The default values</param>
        protected MethodDescriptionIDBase(Agilent.LCDrivers.LCBaseBO.LCMethodBaseType root, MethodDescriptionIDBase lower, MethodDescriptionIDBase upper, MethodDescriptionIDBase fullDefault, MethodDescriptionIDBase defaultValue) : 
                base(root, lower, upper, fullDefault, defaultValue)
        {
        }
        
        /// <summary>
        /// BO Property for ModuleType
        /// </summary>
        public string ModuleType {
            get {
                return this.m_moduleTypeField;
            }
            set {
                    // The notification fires only on an actual change. String != compares content,
                    // so assigning an equal string raises nothing.
                    if ((this.m_moduleTypeField != value))
                    {
                        this.m_moduleTypeField = value;
                        this.OnPropertyChanged("ModuleType");
                    }
            }
        }
        
        /// <summary>
        /// BO Property for Version
        /// </summary>
        public string Version {
            get {
                return this.m_versionField;
            }
            set {
                    if ((this.m_versionField != value))
                    {
                        this.m_versionField = value;
                        this.OnPropertyChanged("Version");
                    }
            }
        }
        
        /// <summary>
        /// BO Property for Manufacturer
        /// </summary>
        public string Manufacturer {
            get {
                return this.m_manufacturer;
            }
            set {
                    if ((this.m_manufacturer != value))
                    {
                        this.m_manufacturer = value;
                        this.OnPropertyChanged("Manufacturer");
                    }
            }
        }
        
        /// <summary>
        /// BO Property for ISETModel
        /// </summary>
        public string ISETModel {
            get {
                return this.m_iSETModel;
            }
            set {
                    if ((this.m_iSETModel != value))
                    {
                        this.m_iSETModel = value;
                        this.OnPropertyChanged("ISETModel");
                    }
            }
        }
        
        /// <summary>
        /// Create a Serializer Object
        /// </summary>
        /// <returns>The Serializer Object</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.ISETBase.Serializer.DescriptionID();
        }
        
        /// <summary>
        /// Copy from Business Object
        /// </summary>
        /// <param name="src">The source Business Object</param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // Base state is copied first, then the four ID fields. Each field raises its own
            // change notification only when its value differs.
            base.OnCopyFrom(src);
            // src must be a MethodDescriptionIDBase; any other type throws InvalidCastException.
            MethodDescriptionIDBase srcDescriptionID = ((MethodDescriptionIDBase)(src));
            this.Version = srcDescriptionID.Version;
            this.ModuleType = srcDescriptionID.ModuleType;
            this.Manufacturer = srcDescriptionID.Manufacturer;
            this.ISETModel = srcDescriptionID.ISETModel;
        }

        /// <summary>
        /// Copy from Serializer Object
        /// </summary>
        /// <param name="serObj">The Serializer Object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // serObj must be the DescriptionID created by CreateSerializerObject, or the cast
            // throws InvalidCastException.
            Agilent.LCDrivers.ISETBase.Serializer.DescriptionID serDescriptionID = ((Agilent.LCDrivers.ISETBase.Serializer.DescriptionID)(serObj));
            this.Version = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(serDescriptionID.Version);
            this.ModuleType = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(serDescriptionID.ModuleType);
            // A serialized form with no Manufacturer entry (null) gets "Agilent". An empty string
            // is not null, so it goes through FromSerString instead of getting the default.
            if (((serDescriptionID.Manufacturer == null) != true))
            {
                this.Manufacturer = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(serDescriptionID.Manufacturer);
            }
            else
            {
                this.Manufacturer = "Agilent";
            }
            // In the same way, a missing ISETModel becomes "EMULATIONV1.0", so objects read from
            // data lacking the entry still hold a model value.
            if (((serDescriptionID.ISETModel == null) != true))
            {
                this.ISETModel = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(serDescriptionID.ISETModel);
            }
            else
            {
                this.ISETModel = "EMULATIONV1.0";
            }
        }
        
        /// <summary>
        /// Copy to Serializer Object
        /// </summary>
        /// <param name="serObj">The Serializer Object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.ISETBase.Serializer.DescriptionID serDescriptionID = ((Agilent.LCDrivers.ISETBase.Serializer.DescriptionID)(serObj));
            serDescriptionID.Version = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(this.Version);
            serDescriptionID.ModuleType = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(this.ModuleType);
            // The flag is false exactly when the value equals the default that
            // OnCopyFromSerializer supplies for a null entry, which keeps both directions paired.
            // A null Manufacturer or ISETModel counts as differing from the default.
            serDescriptionID.Manufacturer = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(this.Manufacturer, !string.Equals(this.Manufacturer, "Agilent"));
            serDescriptionID.ISETModel = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(this.ISETModel, !string.Equals(this.ISETModel, "EMULATIONV1.0"));
        }
        
        /// <summary>
        /// Copies straight from any IDescriptionID without the serializer defaults, so null or
        /// empty values are kept as given.
        /// </summary>
        internal void CopyFromDescriptions(Agilent.LCDrivers.Pump.BusinessObjects.IDescriptionID description)
        {
            this.Version = description.Version;
            this.ModuleType = description.ModuleType;
            this.Manufacturer = description.Manufacturer;
            this.ISETModel = description.ISETModel;
        }

        public bool Equals(Agilent.LCDrivers.Pump.BusinessObjects.IDescriptionID descriptionID) {
            // Compares all four fields with case-sensitive ordinal string comparison. This
            // object's four fields and descriptionID itself must be non-null.
            return ModuleType.Equals(descriptionID.ModuleType) && Version.Equals(descriptionID.Version) && Manufacturer.Equals(descriptionID.Manufacturer) && ISETModel.Equals(descriptionID.ISETModel);
        }

    }
}
