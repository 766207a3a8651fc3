namespace Agilent.LCDrivers.FractionCollector.Serializer {
    /// <summary>
    /// Reserved locations.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservedLocationsType {
        
        private System.Collections.Generic.List<ReservedLocationsSingleLocationType> singleLocationsField;
        
        private System.Collections.Generic.List<ReservedLocationsRowType> rowsField;
        
        private System.Collections.Generic.List<ReservedLocationsColumnType> columnsField;

        /// <summary>
        /// Reserved single locations.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SingleLocations")]
        public System.Collections.Generic.List<ReservedLocationsSingleLocationType> SingleLocations {
            get {
                return this.singleLocationsField;
            }
            set {
                this.singleLocationsField = value;
            }
        }

        /// <summary>
        /// Reserved rows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Rows")]
        public System.Collections.Generic.List<ReservedLocationsRowType> Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }

        /// <summary>
        /// Reserved columns.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Columns")]
        public System.Collections.Generic.List<ReservedLocationsColumnType> Columns {
            get {
                return this.columnsField;
            }
            set {
                this.columnsField = value;
            }
        }
    }

    /// <summary>
    /// Reserved Single location.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservedLocationsSingleLocationType {
        
        private string valueField;

        /// <summary>
        /// Single Location.
        /// </summary>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Reserved row.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservedLocationsRowType {
        
        private string valueField;

        /// <summary>
        /// Row.
        /// </summary>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Reserved column.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservedLocationsColumnType {
        
        private string valueField;

        /// <summary>
        /// Column.
        /// </summary>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
