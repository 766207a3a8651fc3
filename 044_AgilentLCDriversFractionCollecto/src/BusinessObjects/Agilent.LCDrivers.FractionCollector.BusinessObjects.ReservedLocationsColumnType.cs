/*
 * Wraps one column entry of the reserved-locations configuration as a single string Value with
 * change notification. The value is copied between business objects and to and from an
 * ese.ReservedLocationsColumnType, and ReservedLocationsType creates these entries through its
 * CreateColumn factory.
 */
using System.Diagnostics.CodeAnalysis;

using je = Agilent.DriverBase.DriverBaseBO;
using dl = Agilent.DriverBase.DriverLibrary;
using lb = Agilent.LCDrivers.LCBaseBO;

using ese = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects {     
    public sealed class ReservedLocationsColumnType : je.ConfigPart, IReservedLocationsColumn
    {        
        // member variable backing for: Value
        private string m_valueField = default(string);
        

        
        

        /// <summary>
        /// The default entry goes straight to the base; CreateColumn passes either the root's entry
        /// at the same index or a blank entry.
        /// </summary>
        public ReservedLocationsColumnType(bool isInfrastructure, FractionCollectorConfig root, ReservedLocationsColumnType defaultData)
             : base(isInfrastructure, root, defaultData)
        {
        }
        
         
        public string Value
        {
            get { return m_valueField;}

            set 
            {
                // Raises "Value" only when the new string differs by ordinal comparison. No case
                // folding is done, unlike PeakDetectorType, so "a1" and "A1" count as different,
                // and null is accepted.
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
            return new ese.ReservedLocationsColumnType();
        }

        protected override void OnCopyFrom(je.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a ReservedLocationsColumnType or the cast throws.
            ReservedLocationsColumnType that = (ReservedLocationsColumnType) src;
            
        
            this.Value = that.Value;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            
            ese.ReservedLocationsColumnType that = (ese.ReservedLocationsColumnType) serObj;
        
            // Value is the only field round-tripped through the serializer; reading it back goes
            // through the setter and so raises a change event when it differs.
            this.Value = je.BusinessObject.FromSerString(that.Value);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            ese.ReservedLocationsColumnType that = (ese.ReservedLocationsColumnType) serObj;
        
            that.Value = this.Value;
        }

			 

        #region File Properties
		
		// root node of config file
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new FractionCollectorConfig Root
        {
            // Narrows the base Root to the concrete config type; the cast throws if the root is of
            // another type.
            get { return (FractionCollectorConfig)base.Root; }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new ReservedLocationsColumnType Default
        {
            get { return (ReservedLocationsColumnType)base.Default; }
        }
        
        #endregion
        
    }
}
