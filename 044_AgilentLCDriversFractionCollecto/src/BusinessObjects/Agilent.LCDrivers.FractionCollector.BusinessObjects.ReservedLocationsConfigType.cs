/*
 * Wraps one single-location entry of the reserved-locations configuration as a string Value with
 * change notification. The value is copied between business objects and to and from an
 * ese.ReservedLocationsSingleLocationType, and ReservedLocationsType builds these entries through
 * CreateSingleLocation.
 */
using System.Diagnostics.CodeAnalysis;

using je = Agilent.DriverBase.DriverBaseBO;
using dl = Agilent.DriverBase.DriverLibrary;
using lb = Agilent.LCDrivers.LCBaseBO;

using ese = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects {     
    public sealed class ReservedLocationsSingleLocationType : je.ConfigPart, IReservedLocationsSingleLocation
    {        
        // member variable backing for: Value
        private string m_valueField = default(string);
        

        
        

        /// <summary>
        /// The configuration argument plays the role of the root in the other entry types and is
        /// passed to the base together with the default entry.
        /// </summary>
        public ReservedLocationsSingleLocationType(bool isInfrastructure, FractionCollectorConfig configuration, ReservedLocationsSingleLocationType defaultData)
             : base(isInfrastructure, configuration, defaultData)
        {
        }
        
         
        public string Value
        {
            get { return m_valueField;}

            set 
            {
                // Raises "Value" only when the string differs by ordinal comparison, with no case
                // folding, so "a1" and "A1" are different values and null is accepted.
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
            return new ese.ReservedLocationsSingleLocationType();
        }

        protected override void OnCopyFrom(je.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException unless the source is a
            // ReservedLocationsSingleLocationType.
            ReservedLocationsSingleLocationType that = (ReservedLocationsSingleLocationType) src;
            
        
            this.Value = that.Value;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            
            ese.ReservedLocationsSingleLocationType that = (ese.ReservedLocationsSingleLocationType) serObj;
        
            // Value is the sole persisted field, and setting it here raises a change event only
            // when it differs from the current value.
            this.Value = je.BusinessObject.FromSerString(that.Value);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            ese.ReservedLocationsSingleLocationType that = (ese.ReservedLocationsSingleLocationType) serObj;
        
            // Writes the same Value that OnCopyFromSerializer reads back, so a round trip keeps it
            // unchanged.
            that.Value = this.Value;
        }

			 

        #region File Properties
		
		// root node of config file
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new FractionCollectorConfig Root
        {
            // Narrows the base Root to FractionCollectorConfig; the cast throws if the base root
            // is of another type.
            get { return (FractionCollectorConfig)base.Root; }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new ReservedLocationsSingleLocationType Default
        {
            get { return (ReservedLocationsSingleLocationType)base.Default; }
        }
        
        #endregion
        
    }
}
