#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverLibrary;
    
    
    /// <summary>
    /// There are no comments for BusinessObjects.ISamplerDescriptionDictionary in the schema.
    /// </summary>
    public partial interface ISamplerDescriptionDictionary : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// There are no comments for SamplerDescriptionDictionary.DescriptionID in the schema.
        /// </summary>
        IDescriptionID DescriptionID
        {
            // The parameter sets below are read-only references; change their members, not the
            // references.
            get;
        }
        
        /// <summary>
        /// There are no comments for SamplerDescriptionDictionary.DefaultParams in the schema.
        /// </summary>
        ISamplerParameterType DefaultParams
        {
            // DefaultParams, LowerLimitParams and UpperLimitParams share one type, so a default
            // can be range-checked member by member against the two limit sets.
            get;
        }
        
        /// <summary>
        /// There are no comments for SamplerDescriptionDictionary.LowerLimitParams in the schema.
        /// </summary>
        ISamplerParameterType LowerLimitParams
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for SamplerDescriptionDictionary.UpperLimitParams in the schema.
        /// </summary>
        ISamplerParameterType UpperLimitParams
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for SamplerDescriptionDictionary.Characterizations in the
        /// schema.
        /// </summary>
        IReadOnlyBindingList<ISamplerCharacterization> Characterizations
        {
            // Read-only binding list: callers cannot add or remove characterizations through this
            // interface.
            get;
        }
        
        /// <summary>
        /// There are no comments for Predefined.
        /// </summary>
        bool Predefined
        {
            // Predefined, Target and Source are independent flags; nothing here stops more than
            // one being true.
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for Target.
        /// </summary>
        bool Target
        {
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for Source.
        /// </summary>
        bool Source
        {
            get;
            set;
        }
    }
}

#pragma warning restore 1591
