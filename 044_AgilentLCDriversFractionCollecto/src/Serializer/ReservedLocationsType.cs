namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservedLocationsType
    {
        
        private System.Collections.Generic.List<ReservedLocationsSingleLocationType> singleLocationsField;
        
        private System.Collections.Generic.List<ReservedLocationsRowType> rowsField;
        
        private System.Collections.Generic.List<ReservedLocationsColumnType> columnsField;

        [System.Xml.Serialization.XmlElementAttribute("SingleLocations")]
        public System.Collections.Generic.List<ReservedLocationsSingleLocationType> SingleLocations
        {
            get
            {
                return this.singleLocationsField;
            }
            set
            {
                this.singleLocationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Rows")]
        public System.Collections.Generic.List<ReservedLocationsRowType> Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Columns")]
        public System.Collections.Generic.List<ReservedLocationsColumnType> Columns
        {
            get
            {
                return this.columnsField;
            }
            set
            {
                this.columnsField = value;
            }
        }
    }
}
