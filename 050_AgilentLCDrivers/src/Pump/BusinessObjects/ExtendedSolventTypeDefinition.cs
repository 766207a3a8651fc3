/*
 * Describes one extended solvent type: its name, a purity flag, a CRC value, a list of solvent
 * stripe strings and an optional creation context. The stripe list and the context object are
 * created with the instance and registered with the base in the constructor, and no code here
 * replaces them, so references handed out stay valid. A block of string properties flattens the
 * name and context fields for binding through ISolventTypeBindingFasade. Three overrides copy all
 * of this between instances and to and from the serializer type, with ContextSpecified deciding
 * whether the context travels.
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
    public sealed class ExtendedSolventTypeDefinition : Agilent.DriverBase.DriverBaseBO.BusinessObject, IExtendedSolventTypeDefinition, Agilent.DriverBase.DriverBaseBO.IBusinessObject, INotifyPropertyChanged, IDataErrorInfo, ISolventTypeBindingFasade {
        private string nameField;
        
        private bool isPureField;
        
        private int cRCField;
        
        private BindingList<string> solventStripesField = new BindingList<string>();
        
        private CreateContextType contextField = new CreateContextType();
        
        /// <summary>
        /// Records whether Context carries meaningful data; the context object exists regardless,
        /// and only this flag decides whether its contents are copied or serialized.
        /// </summary>
        private bool m_contextSpecified;
        
        /// <summary>
        /// Both fields are already set by their initialisers when this body runs, so neither
        /// registration receives null.
        /// </summary>
        public ExtendedSolventTypeDefinition() {
            this.RegisterNestedScalarList(this.solventStripesField);
            this.RegisterNestedObject(this.contextField);
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                // String inequality is ordinal, so a change of letter case alone counts as a
                // change and raises the notification.
                if ((value != this.nameField)) {
                    this.nameField = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        public bool IsPure {
            get {
                return this.isPureField;
            }
            set {
                if ((value != this.isPureField)) {
                    this.isPureField = value;
                    this.OnPropertyChanged("IsPure");
                }
            }
        }
        
        public int CRC {
            get {
                return this.cRCField;
            }
            set {
                if ((value != this.cRCField)) {
                    this.cRCField = value;
                    this.OnPropertyChanged("CRC");
                }
            }
        }
        
        /// <summary>
        /// There is no setter: callers edit this same list in place, which keeps the list
        /// registered in the constructor the live one.
        /// </summary>
        public BindingList<string> SolventStripes {
            get {
                return this.solventStripesField;
            }
        }
        
        #region IExtendedSolventTypeDefinition Members
        
        /// <summary>
        /// The interface view hands out the same list, typed as IEnumerable so its users see only
        /// enumeration.
        /// </summary>
        IEnumerable<string> IExtendedSolventTypeDefinition.SolventStripes {
            get {
                return this.solventStripesField;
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
        
        #region  Custom code ISolventTypeBindingFasade 
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string SolventTypeName { 
            // Pure alias onto Name, so setting it raises the "Name" notification rather than one
            // for SolventTypeName.
            get { return this.Name; }
            set { this.Name = value; }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string OperatorName 
        {
            get
            {
                // Falls back to an empty string only for a null Context; otherwise the context's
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
                    // DateTime.ToString formats with the current culture, so the text read here
                    // parses back in the setter only under the same culture.
                    return this.Context.CreationTime.ToString();
                }
                return string.Empty;
            }
            set
            {
                if (this.Context != null)
                {
                    // Convert.ToDateTime parses with the current culture and throws
                    // FormatException for unparsable text; a null string sets DateTime.MinValue.
                    this.Context.CreationTime = Convert.ToDateTime(value);
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string ModuleSerial
        {
            get
            {
                // Module can be null even when Context is set, so both are checked; with no module
                // the getter returns an empty string and the setter discards the value.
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
        
        /// <summary>
        /// Serializer counterpart that the two serializer overrides below cast their argument to.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType();
        }
        
        /// <summary>
        ///  
        ///     Function copy other object to current 
        ///    
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            ExtendedSolventTypeDefinition data = ((ExtendedSolventTypeDefinition)(src));
            this.Name = data.Name;
            this.IsPure = data.IsPure;
            this.CRC = data.CRC;
            // ListHelper.Copy fills this instance's own stripe list, whose reference cannot be
            // replaced, rather than adopting the source's list.
            Agilent.DriverBase.DriverBaseBO.ListHelper.Copy(this.SolventStripes, data.SolventStripes);
            // The flag is copied before the check, so an unspecified source leaves this object's
            // Context contents untouched instead of clearing them.
            this.ContextSpecified = data.ContextSpecified;
            if (this.ContextSpecified) {
                this.Context.CopyFrom(data.Context);
            }
        }
        
        /// <summary>
        ///  
        ///     Function copy from 'serialized' object 
        ///    
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType data = ((Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType)(serObj));
            this.Name = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(data.Name);
            this.IsPure = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(data.IsPure);
            this.CRC = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerInt(data.CRC);
            Agilent.DriverBase.DriverBaseBO.ListHelper.Copy(this.SolventStripes, data.SolventStripes);
            // A serialized context counts as specified exactly when it is present; a null
            // data.Context sets the flag false and skips the nested copy.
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
            Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType data = ((Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType)(serObj));
            data.Name = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(this.Name);
            data.IsPure = this.IsPure;
            data.CRC = this.CRC;
            // A fresh list is assigned on each call, so the serializer object never holds this
            // object's BindingList.
            data.SolventStripes = new List<string>();
            Agilent.DriverBase.DriverBaseBO.ListHelper.Copy(data.SolventStripes, this.SolventStripes);
            // When ContextSpecified is false, data.Context is not assigned here at all.
            if (this.ContextSpecified) {
                data.Context = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.CreateContextType>(this.Context);
            }
        }
        
        #endregion
    }
}
