/*
 * Describes one solvent type by numeric ID and name, with a list of integer compress values, a
 * thermal expansion object and a creation context flagged by ContextSpecified. The list and both
 * nested objects are created with the instance and registered with the base in the constructor,
 * and no code here replaces them. Explicit interface members expose the list as a plain
 * enumeration and the nested objects through their interfaces. The facade region flattens the name
 * and context fields into strings for binding. Three overrides copy state between instances and to
 * and from the serializer type, and ContextSpecified gates the context only on the serializer
 * paths.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace Agilent.LCDrivers.Pump.BusinessObjects {
    
    
    /// <summary>
    ///  
    ///      Complex type describes 1 solvent type. 
    ///    
    /// </summary>
    public sealed class SolventTypeDefinitionType : Agilent.DriverBase.DriverBaseBO.BusinessObject, ISolventTypeDefinition, Agilent.DriverBase.DriverBaseBO.IBusinessObject, INotifyPropertyChanged, IDataErrorInfo, ISolventTypeBindingFasade {
        private int solventTypeIDField;
        
        private string solventNameField;
        
        private BindingList<int> compressValuesField = new BindingList<int>();
        
        private ThermalExpansionType thermalExpansionField = new ThermalExpansionType();
        
        private CreateContextType contextField = new CreateContextType();
        
        /// <summary>
        /// Records whether Context holds meaningful data; the context object itself always exists.
        /// </summary>
        private bool m_contextSpecified;
        
        /// <summary>
        /// The registrations run after the field initialisers, so each registered reference is
        /// non-null.
        /// </summary>
        public SolventTypeDefinitionType() {
            this.RegisterNestedScalarList(this.compressValuesField);
            this.RegisterNestedObject(this.thermalExpansionField);
            this.RegisterNestedObject(this.contextField);
        }
        
        public int SolventTypeID {
            get {
                return this.solventTypeIDField;
            }
            set {
                if ((value != this.solventTypeIDField)) {
                    this.solventTypeIDField = value;
                    this.OnPropertyChanged("SolventTypeID");
                }
            }
        }
        
        public string SolventName {
            get {
                return this.solventNameField;
            }
            set {
                // String inequality is ordinal, so a change in letter case alone raises the
                // "SolventName" notification.
                if ((value != this.solventNameField)) {
                    this.solventNameField = value;
                    this.OnPropertyChanged("SolventName");
                }
            }
        }
        
        /// <summary>
        /// There is no setter; edits go into this list in place.
        /// </summary>
        public BindingList<int> CompressValues {
            get {
                return this.compressValuesField;
            }
        }
        
        #region ISolventTypeDefinition Members
        
        /// <summary>
        /// The iterator yields the current items lazily and hides the BindingList, so code holding
        /// only the interface cannot cast back to add or remove values.
        /// </summary>
        IEnumerable<int> ISolventTypeDefinition.CompressValues {
            get {
                foreach (int item in this.CompressValues)
                {
                    yield return item;
                }
            }
        }
        
        #endregion
        
        public ThermalExpansionType ThermalExpansion {
            get {
                return this.thermalExpansionField;
            }
        }
        
        #region ISolventTypeDefinition Members
        
        /// <summary>
        /// Returns the same nested object as the public property, viewed through its interface.
        /// </summary>
        IThermalExpansion ISolventTypeDefinition.ThermalExpansion {
            get {
                return this.ThermalExpansion;
            }
        }
        
        #endregion
        
        public CreateContextType Context {
            get {
                return this.contextField;
            }
        }
        
        public bool ContextSpecified {
            get {
                return this.m_contextSpecified;
            }
            set {
                if ((value != this.m_contextSpecified)) {
                    this.m_contextSpecified = value;
                    this.OnPropertyChanged("ContextSpecified");
                }
            }
        }
        
        #region ISolventTypeDefinition Members
        
        ICreateContext ISolventTypeDefinition.Context {
            get {
                return this.Context;
            }
        }
        
        #endregion
        
        #region  Custom code ISolventTypeBindingFasade 
        
        /// <summary>
        /// True only for SolventTypeID -1; IDs such as 0 or 5 give false.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public bool IsUserDefinedType { get { return this.SolventTypeID == -1; } }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string SolventTypeName { 
            // Alias onto SolventName; a set raises the "SolventName" notification.
            get { return this.SolventName; }
            set { this.SolventName = value; }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string OperatorName 
        {
            get
            {
                // Falls back to an empty string only when Context is null; otherwise the context's
                // own value is returned, which may itself be null.
                if (this.Context != null)
                {
                    return this.Context.OperatorName;
                }
                return string.Empty;
            }
            set
            {
                if (this.Context != null)
                {
                    this.Context.OperatorName = value;
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string Comment
        {
            get
            {
                if (this.Context != null)
                {
                    return this.Context.Comment;
                }
                return string.Empty;
            }
            set
            {
                if (this.Context != null)
                {
                    this.Context.Comment = value;
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string CreationTime
        {
            get
            {
                if (this.Context != null)
                {
                    // Formatted with the current culture, and the setter parses with the current
                    // culture too, so a round trip through these strings works only under the same
                    // culture.
                    return this.Context.CreationTime.ToString();
                }
                return string.Empty;
            }
            set
            {
                if (this.Context != null)
                {
                    // Throws FormatException for unparsable text; a null string sets
                    // DateTime.MinValue.
                    this.Context.CreationTime = Convert.ToDateTime(value);
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string ModuleSerial
        {
            get
            {
                // Both Context and Module are checked; a missing module gives an empty string on
                // read and drops the value on write.
                if ((this.Context != null) && (this.Context.Module != null))
                {
                    return this.Context.Module.Serial;
                }
                return string.Empty;
            }
            set
            {
                if ((this.Context != null) && (this.Context.Module != null))
                {
                    this.Context.Module.Serial = value;
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string ModuleType
        {
            get
            {
                if ((this.Context != null) && (this.Context.Module != null))
                {
                    return this.Context.Module.Type;
                }
                return string.Empty;
            }
            set
            {
                if ((this.Context != null) && (this.Context.Module != null))
                {
                    this.Context.Module.Type = value;
                }
            }
        }
        
        #endregion
        
        #region  BusinessObject implementation functions 
        
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType();
        }
        
        /// <summary>
        ///  
        ///     Function copy other object to current 
        ///    
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            SolventTypeDefinitionType data = ((SolventTypeDefinitionType)(src));
            // Assigning through the setters means only values that differ raise notifications.
            this.SolventTypeID = data.SolventTypeID;
            this.SolventName = data.SolventName;
            Agilent.DriverBase.DriverBaseBO.ListHelper.Copy(this.CompressValues, data.CompressValues);
            // Context and ThermalExpansion are copied unconditionally, and ContextSpecified is set
            // afterwards, so the context contents follow the source even when the source flag is
            // false.
            this.Context.CopyFrom(data.Context);
            this.ThermalExpansion.CopyFrom(data.ThermalExpansion);
            this.ContextSpecified = data.ContextSpecified;
        }
        
        /// <summary>
        ///  
        ///     Function copy from 'serialized' object 
        ///    
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType data = ((Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)(serObj));
            // The ID is taken as is, without the FromSer conversion that the name receives.
            this.SolventTypeID = data.SolventTypeID;
            this.SolventName = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(data.SolventName);
            Agilent.DriverBase.DriverBaseBO.ListHelper.Copy(this.CompressValues, data.CompressValues);
            // ThermalExpansion is always read, whereas Context below is read only when it is
            // present in the serialized data.
            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(this.ThermalExpansion, data.ThermalExpansion);
            // The presence of data.Context decides the flag; a null data.Context makes it false
            // and leaves the current Context contents unchanged.
            this.ContextSpecified = !((data.Context == null));
            if (this.ContextSpecified) {
                Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(this.Context, data.Context);
            }
        }
        
        /// <summary>
        ///  
        ///     Function copy to 'serialized' object 
        ///    
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType data = ((Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)(serObj));
            data.SolventTypeID = this.SolventTypeID;
            data.SolventName = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(this.SolventName);
            // Compress values and thermal expansion are always written; only the context depends
            // on ContextSpecified.
            data.CompressValues = Agilent.DriverBase.DriverBaseBO.ListHelper.CopyToSerializer(this.CompressValues);
            data.ThermalExpansion = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType>(this.ThermalExpansion);
            // When the flag is false, data.Context is not assigned here.
            if (this.ContextSpecified) {
                data.Context = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.CreateContextType>(this.Context);
            }
        }
        
        #endregion
    }
}
