using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object contains identification of the Method. 
    /// </summary>
    public sealed class MethodDescriptionID : Agilent.DriverBase.DriverBaseBO.MethodPart
#if DEBUG 
        , System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo 
#endif // DEBUG
        , IMethodDescriptionID
    {
        private string m_moduleTypeField;
        private string m_versionField;
        public MethodDescriptionID(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }
        public MethodDescriptionID(PumpMethod root, MethodDescriptionID lower, MethodDescriptionID upper, MethodDescriptionID fullDefault, MethodDescriptionID defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        /// <summary>Name of the Module.</summary>
        public string ModuleType
        {
            get { return m_moduleTypeField; }
            set { if (m_moduleTypeField != value) { m_moduleTypeField = value; OnPropertyChanged("ModuleType"); } }
        }

        /// <summary>Identification of a Method.</summary>
        public string Version
        {
            get { return m_versionField; }
            set { if (m_versionField != value) { m_versionField = value; OnPropertyChanged("Version"); } }
        }

        /// <summary>
        /// Create a corresponding object to serialize. 
        /// Can be overwritten in case more complex serialization is required (for exmaple DataSet is used for serialization of some objects).
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.DescriptionID();
        }

        /// <summary>
        /// Make copy of all members of src and all subobjects into this.
        /// Should be overwritten by all complex objects with sub-objects inside.
        /// </summary>
        /// <param name="src">source for the copy</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MethodDescriptionID _src = (MethodDescriptionID)src;
            Version = _src.Version;
            ModuleType = _src.ModuleType;
        }

        /// <summary>
        /// Copies members from serialized variable to business object.
        /// Can be overwritten to copy more members of business object from members of serialized variable.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.DescriptionID _serObj = (Agilent.LCDrivers.Pump.Serializer.DescriptionID)serObj;
            Version = BusinessObject.FromSerString(_serObj.Version);
            ModuleType = BusinessObject.FromSerString(_serObj.ModuleType);
        }

        /// <summary>
        /// Copies members from business object to serialized variable.
        /// Can be overwritten to copy more members of serialized variable from business object.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.DescriptionID _serObj = (Agilent.LCDrivers.Pump.Serializer.DescriptionID)serObj;
            _serObj.Version = BusinessObject.ToSerString(Version);
            _serObj.ModuleType = BusinessObject.ToSerString(ModuleType);
        }

        internal void CopyFromDescriptions(Pump.BusinessObjects.IDescriptionID description)
        {
            Version = description.Version;
            ModuleType = description.ModuleType;
        }

        #region IEquatable<IDescriptionID> Members

        public bool Equals(IDescriptionID descriptionID)
        {
            return (ModuleType.Equals(descriptionID.ModuleType) && Version.Equals(descriptionID.Version));
        }

        #endregion
    }
}
