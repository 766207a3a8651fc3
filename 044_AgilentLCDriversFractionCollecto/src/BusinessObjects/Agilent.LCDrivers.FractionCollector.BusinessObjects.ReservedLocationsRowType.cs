/*
 * Wraps one row entry of the reserved-locations configuration as a string Value with change
 * notification. The value is copied between business objects and to and from an
 * ese.ReservedLocationsRowType, and ReservedLocationsType creates these entries through CreateRow.
 */
using System.Diagnostics.CodeAnalysis;

using je = Agilent.DriverBase.DriverBaseBO;
using dl = Agilent.DriverBase.DriverLibrary;
using lb = Agilent.LCDrivers.LCBaseBO;

using ese = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects {     
    public sealed class ReservedLocationsRowType : je.ConfigPart, IReservedLocationsRow
    {        
        // member variable backing for: Value
        private string m_valueField = default(string);
        

        
        

        /// <summary>
        /// CreateRow passes either the root's row at the same index or a blank row as defaultData,
        /// and the base keeps it.
        /// </summary>
        public ReservedLocationsRowType(bool isInfrastructure, FractionCollectorConfig root, ReservedLocationsRowType defaultData)
             : base(isInfrastructure, root, defaultData)
        {
        }
        
         
        public string Value
        {
            get { return m_valueField;}

            set 
            {
                // Raises "Value" only on an ordinal change; strings are stored as given, without
                // the upper-casing PeakDetectorType applies, and null is allowed.
                if(m_valueField != value)
                    {
                        
                        
                        m_valueField = value;
                        OnPropertyChanged("Value");
                    }
                    
                return;
            }
        }
        
         


        protected override object CreateSerializerObject()
        {
            return new ese.ReservedLocationsRowType();
        }

        protected override void OnCopyFrom(je.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a ReservedLocationsRowType or the cast throws.
            ReservedLocationsRowType that = (ReservedLocationsRowType) src;
            
        
            this.Value = that.Value;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            
            ese.ReservedLocationsRowType that = (ese.ReservedLocationsRowType) serObj;
        
            // Value is the only field read back from the serializer, and the setter raises a
            // change event only when it differs.
            this.Value = je.BusinessObject.FromSerString(that.Value);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            ese.ReservedLocationsRowType that = (ese.ReservedLocationsRowType) serObj;
        
            // Writes the Value that OnCopyFromSerializer reads, so a round trip leaves it
            // unchanged.
            that.Value = this.Value;
        }

			 

        #region File Properties
		
		// root node of config file
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new FractionCollectorConfig Root
        {
            // Narrows the base Root to FractionCollectorConfig; the cast throws if the root is of
            // another type.
            get { return (FractionCollectorConfig)base.Root; }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new ReservedLocationsRowType Default
        {
            get { return (ReservedLocationsRowType)base.Default; }
        }
        
        #endregion
        
    }
}
