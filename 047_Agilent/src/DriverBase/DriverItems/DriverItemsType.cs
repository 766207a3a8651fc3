using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;
using System.ComponentModel;

namespace Agilent.DriverBase.DriverItems
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DriverItems", Namespace="", IsNullable=false)]
    public class DriverItemsType : System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.Generic.List<DriverItemType> driverItemField;
        
        private string schemaVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute("DriverItem")]
        public System.Collections.Generic.List<DriverItemType> DriverItem {
            get {
                return this.driverItemField;
            }
            set {
                if ((object.ReferenceEquals(this.driverItemField, value) != true)) {
                    this.driverItemField = value;
                    this.RaisePropertyChanged("DriverItem");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                if ((string.Equals(this.schemaVersionField, value) != true)) {
                    this.schemaVersionField = value;
                    this.RaisePropertyChanged("schemaVersion");
                }
            }
        }

        /// <remarks/>
        [field:NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutableDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComplexDriverItemType))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DriverItemType : System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private DriverItemAccessModeEnum processAccessModeField;
        
        private bool processAccessModeFieldSpecified;
        
        private DriverItemAccessModeEnum controlAccessModeField;
        
        private bool controlAccessModeFieldSpecified;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                if ((string.Equals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        public DriverItemAccessModeEnum ProcessAccessMode {
            get {
                return this.processAccessModeField;
            }
            set {
                if ((this.processAccessModeField.Equals(value) != true)) {
                    this.processAccessModeField = value;
                    this.RaisePropertyChanged("ProcessAccessMode");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessAccessModeSpecified {
            get {
                return this.processAccessModeFieldSpecified;
            }
            set {
                if ((this.processAccessModeFieldSpecified.Equals(value) != true)) {
                    this.processAccessModeFieldSpecified = value;
                    this.RaisePropertyChanged("ProcessAccessModeSpecified");
                }
            }
        }
        
        public DriverItemAccessModeEnum ControlAccessMode {
            get {
                return this.controlAccessModeField;
            }
            set {
                if ((this.controlAccessModeField.Equals(value) != true)) {
                    this.controlAccessModeField = value;
                    this.RaisePropertyChanged("ControlAccessMode");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlAccessModeSpecified {
            get {
                return this.controlAccessModeFieldSpecified;
            }
            set {
                if ((this.controlAccessModeFieldSpecified.Equals(value) != true)) {
                    this.controlAccessModeFieldSpecified = value;
                    this.RaisePropertyChanged("ControlAccessModeSpecified");
                }
            }
        }

        /// <remarks/>
        [field:NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExecutableDriverItemType : DriverItemType {
        
        private string assemblyNameField;
        
        private string classNameField;

        public string AssemblyName {
            get {
                return this.assemblyNameField;
            }
            set {
                if ((string.Equals(this.assemblyNameField, value) != true)) {
                    this.assemblyNameField = value;
                    this.RaisePropertyChanged("AssemblyName");
                }
            }
        }
        
        public string ClassName {
            get {
                return this.classNameField;
            }
            set {
                if ((string.Equals(this.classNameField, value) != true)) {
                    this.classNameField = value;
                    this.RaisePropertyChanged("ClassName");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ComplexDriverItemType : DriverItemType {
        
        private string assemblyNameField;
        
        private string classNameField;
        
        public string AssemblyName {
            get {
                return this.assemblyNameField;
            }
            set {
                if ((string.Equals(this.assemblyNameField, value) != true)) {
                    this.assemblyNameField = value;
                    this.RaisePropertyChanged("AssemblyName");
                }
            }
        }
        
        public string ClassName {
            get {
                return this.classNameField;
            }
            set {
                if ((string.Equals(this.classNameField, value) != true)) {
                    this.classNameField = value;
                    this.RaisePropertyChanged("ClassName");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SimpleDriverItemType : DriverItemType {
        
        private string dataObjectPropertyPathField;
        
        private System.Collections.Generic.List<string> configBOConditionPropertyPathField;
        
        private string itemUnitsField;
        
        private DriverItemPropertyTypeEnum propertyTypeField;
        
        private bool propertyTypeFieldSpecified;
        
        public string DataObjectPropertyPath {
            get {
                return this.dataObjectPropertyPathField;
            }
            set {
                if ((string.Equals(this.dataObjectPropertyPathField, value) != true)) {
                    this.dataObjectPropertyPathField = value;
                    this.RaisePropertyChanged("DataObjectPropertyPath");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConfigBOConditionPropertyPath")]
        public System.Collections.Generic.List<string> ConfigBOConditionPropertyPath {
            get {
                return this.configBOConditionPropertyPathField;
            }
            set {
                if ((object.ReferenceEquals(this.configBOConditionPropertyPathField, value) != true)) {
                    this.configBOConditionPropertyPathField = value;
                    this.RaisePropertyChanged("ConfigBOConditionPropertyPath");
                }
            }
        }
        
        public string ItemUnits {
            get {
                return this.itemUnitsField;
            }
            set {
                if ((string.Equals(this.itemUnitsField, value) != true)) {
                    this.itemUnitsField = value;
                    this.RaisePropertyChanged("ItemUnits");
                }
            }
        }
        
        public DriverItemPropertyTypeEnum PropertyType {
            get {
                return this.propertyTypeField;
            }
            set {
                if ((this.propertyTypeField.Equals(value) != true)) {
                    this.propertyTypeField = value;
                    this.RaisePropertyChanged("PropertyType");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PropertyTypeSpecified {
            get {
                return this.propertyTypeFieldSpecified;
            }
            set {
                if ((this.propertyTypeFieldSpecified.Equals(value) != true)) {
                    this.propertyTypeFieldSpecified = value;
                    this.RaisePropertyChanged("PropertyTypeSpecified");
                }
            }
        }
    }
}
