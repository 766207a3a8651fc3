using System;
using System.ComponentModel;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// LC-Driver implementation of the <see cref="ISamplerDescriptionDictionary">sampler description</see> for ISET files.
    /// </summary>
    public sealed class SamplerDescriptionDictionary 
        : BusinessObject, ISamplerDescriptionDictionary
    {
        private bool m_predefined;
        private bool m_target;
        private bool m_source;
        private readonly DescriptionID m_descriptionID = new DescriptionID();
        private readonly BindingListWithReadOnlyInterface<SamplerCharacterization, ISamplerCharacterization> m_characterizations = new BindingListWithReadOnlyInterface<SamplerCharacterization, ISamplerCharacterization>();
        private readonly SamplerParameterType m_defaultParams = new SamplerParameterType();
        private readonly SamplerParameterType m_lowerLimitParams = new SamplerParameterType();
        private readonly SamplerParameterType m_upperLimitParams = new SamplerParameterType();

        /// <summary>
        /// Creates the description and registers its nested objects.
        /// </summary>
        public SamplerDescriptionDictionary()
        {
            // Each nested object is registered once here so the base class can treat it as part of
            // this object; the readonly fields ensure the registered instances are never replaced.
            RegisterNestedObject(m_descriptionID);
            // The characterization list is registered as a list, so later additions made through
            // Characterizations belong to this object as well.
            RegisterNestedObjectList(m_characterizations);
            RegisterNestedObject(m_defaultParams);
            RegisterNestedObject(m_lowerLimitParams);
            RegisterNestedObject(m_upperLimitParams);
        }

        #region Inherited from ISamplerDescriptionDictionary.

        /// <summary>
        /// Identifies the described sampler.
        /// </summary>
        public DescriptionID DescriptionID
        {
            get { return m_descriptionID; }
        }

        /// <summary>
        /// The explicit interface members hand out the same instances as the public properties, so
        /// a change made through either view is seen by both.
        /// </summary>
        IDescriptionID ISamplerDescriptionDictionary.DescriptionID
        {
            get { return m_descriptionID; }
        }

        /// <summary>
        /// Default sampler parameters which are valid for all characterizations.
        /// </summary>
        public SamplerParameterType DefaultParams
        {
            get { return m_defaultParams; }
        }

        ISamplerParameterType ISamplerDescriptionDictionary.DefaultParams
        {
            get { return m_defaultParams; }
        }

        /// <summary>
        /// Overview of sampler parameter constraints based on the sampler configuration.
        /// </summary>
        public SamplerParameterType LowerLimitParams
        {
            get { return m_lowerLimitParams; }
        }

        ISamplerParameterType ISamplerDescriptionDictionary.LowerLimitParams
        {
            get { return m_lowerLimitParams; }
        }

        /// <summary>
        /// Overview of sampler parameter constraints based on the sampler configuration.
        /// </summary>
        public SamplerParameterType UpperLimitParams
        {
            get { return m_upperLimitParams; }
        }

        ISamplerParameterType ISamplerDescriptionDictionary.UpperLimitParams
        {
            get { return m_upperLimitParams; }
        }

        /// <summary>
        /// One or more sampler configurations.
        /// </summary>
        public BindingList<SamplerCharacterization> Characterizations
        {
            get
            {
                // Returns the editable inner list, which CopyFrom, the serializer conversion and
                // CopyFromMethod all add to directly.
                return m_characterizations.InnerList;
            }
        }

        IReadOnlyBindingList<ISamplerCharacterization> ISamplerDescriptionDictionary.Characterizations
        {
            get
            {
                // Interface callers get the read-only wrapper around the same list, so they see
                // additions but cannot add or remove items.
                return m_characterizations;
            }
        }

        /// <summary>
        /// Indicates if the characterized sampler is predefined within the sampler model.
        /// </summary>
        public bool Predefined
        {
            get
            {
                return m_predefined;
            }
            set
            {
                // Setting the same value again raises no PropertyChanged, so copying an unchanged
                // object stays silent.
                if (m_predefined != value)
                {
                    m_predefined = value;
                    OnPropertyChanged("Predefined");
                }
            }
        }

        /// <summary>
        /// Describes the target of the sample transfer.
        /// </summary>
        public bool Target
        {
            get
            {
                return m_target;
            }
            set
            {
                if (m_target != value)
                {
                    m_target = value;
                    OnPropertyChanged("Target");
                }
            }
        }

        /// <summary>
        /// Describes the source of the sample transfer.
        /// </summary>
        public bool Source
        {
            get
            {
                return m_source;
            }
            set
            {
                if (m_source != value)
                {
                    m_source = value;
                    OnPropertyChanged("Source");
                }
            }
        }

        #endregion

        /// <summary>
        /// CreateSerializerObject method.
        /// This method must create a corresponding object for <see cref="BusinessObject.m_serObject">BusinessObjects internal serializer object</see>.
        /// </summary>
        /// <returns>
        /// <see cref="SerializedObject">The serialized object type</see>
        /// </returns>
        protected override object CreateSerializerObject()
        {
            return new ISETBase.Serializer.SamplerDescriptionDictionary();
        }

        /// <summary>
        /// Static create method for collection items in the SamplerDescriptionDictionary object.
        /// </summary>
        /// <param name="type">Type of item, used for polymorphism.</param>
        /// <param name="index">Index of the item placement in the collection.</param>
        /// <returns></returns>
        private static SamplerCharacterization CreateSamplerCharacterization(Type type, int index)
        {
            return new SamplerCharacterization();
        }

        /// <summary>
        /// OnCopyFrom method. This method must be overridden and used to create a copy of the business object. 
        /// The source object is always of the same type as the source object.
        /// </summary>
        /// <param name="src">Source object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is another business object type.
            SamplerDescriptionDictionary srcSamplerDescriptionDictionary = (SamplerDescriptionDictionary)src;
            DescriptionID.CopyFrom(srcSamplerDescriptionDictionary.DescriptionID);
            DefaultParams.CopyFrom(srcSamplerDescriptionDictionary.DefaultParams);
            LowerLimitParams.CopyFrom(srcSamplerDescriptionDictionary.LowerLimitParams);
            UpperLimitParams.CopyFrom(srcSamplerDescriptionDictionary.UpperLimitParams);
            // The list is rebuilt from the source through the factory, so the copy gets its own
            // characterization objects rather than shared references.
            ListHelper.CopyFrom(Characterizations, srcSamplerDescriptionDictionary.Characterizations, CreateSamplerCharacterization);
            // The flags are plain values and are assigned after the nested objects; each raises
            // PropertyChanged only when it differs.
            Predefined = srcSamplerDescriptionDictionary.Predefined;
            Target = srcSamplerDescriptionDictionary.Target;
            Source = srcSamplerDescriptionDictionary.Source;
        }

        /// <summary>
        /// OnCopyFromSerializer method. This virtual method is responsible for conversion from a serialized object (which must be of a valid type), 
        /// to the business objects internal representation which does not contain any other conversion or parse methods. 
        /// This method should be overridden.
        /// </summary>
        /// <param name="serObj">The serialized value.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ISETBase.Serializer.SamplerDescriptionDictionary serObject = (ISETBase.Serializer.SamplerDescriptionDictionary)serObj;
            // Each nested object converts its own serialized part, so default values such as those
            // in DescriptionID are applied at that level.
            FromSerObject(DescriptionID, serObject.DescriptionID);
            FromSerObject(DefaultParams, serObject.DefaultParams);
            FromSerObject(LowerLimitParams, serObject.LowerLimitParams);
            FromSerObject(UpperLimitParams, serObject.UpperLimitParams);
            // Characterizations are rebuilt from the serialized list, with each item created by
            // CreateSamplerCharacterization before it is filled.
            ListHelper.CopyFromSerializer<SamplerCharacterization>(Characterizations,
                serObject.Characterizations, CreateSamplerCharacterization);
            Predefined = FromSerBool(serObject.Predefined);
            Target = FromSerBool(serObject.Target);
            Source = FromSerBool(serObject.Source);
        }

        /// <summary>
        /// OnCopyToSerializer method. This virtual method is responsible for conversion from the business objects internal representation to 
        /// a serialized object. It should be overridden.
        /// </summary>
        /// <param name="serObj">The serialized value.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ISETBase.Serializer.SamplerDescriptionDictionary serObject = (ISETBase.Serializer.SamplerDescriptionDictionary)serObj;
            serObject.DescriptionID = ToSerObject<ISETBase.Serializer.DescriptionID>(this.DescriptionID);
            serObject.DefaultParams = ToSerObject<ISETBase.Serializer.SamplerParameterType>(this.DefaultParams);
            serObject.LowerLimitParams = ToSerObject<ISETBase.Serializer.SamplerParameterType>(this.LowerLimitParams);
            serObject.UpperLimitParams = ToSerObject<ISETBase.Serializer.SamplerParameterType>(this.UpperLimitParams);
            // The list helper converts each characterization to its serializer type; the meaning
            // of the true argument lies inside ListHelper.
            serObject.Characterizations = ListHelper.CopyToSerializer<SamplerCharacterization, ISETBase.Serializer.SamplerCharacterization>(Characterizations, true);
            // The booleans are written directly here, while reading goes through FromSerBool.
            serObject.Predefined = this.Predefined;
            serObject.Target = this.Target;
            serObject.Source = this.Source;
        }
        /// <summary>
        /// Method for finding a characterization based on a syringe volume
        /// </summary>
        /// <param name="syringeVolume">The syringe volume</param>
        /// <returns>A matching SamplerCharacterization object.</returns>
        public SamplerCharacterization FindSamplerCharacterization(double syringeVolume)
        {
            foreach (SamplerCharacterization sc in Characterizations)
            {
                // Volumes are compared with exact floating-point equality, so 100.0 matches 100.0
                // but not 99.9999. The first match in list order wins, so duplicates after it are
                // never returned.
                if (sc.SyringeVolume == syringeVolume)
                {
                    return sc;
                }
            }
            // Returns null when no characterization has this volume or the list is empty; callers
            // must check for it.
            return null;
        }

        /// <summary>
        /// Copy object tree from transportation object into business object model.
        /// </summary>
        /// <param name="desc">Transportation object to copy from.</param>
        /// <param name="target">Value for Target property.</param>
        /// <param name="source">Value for Source property.</param>
        public void CopyFromMethod(MethodSamplerDescription desc, bool target, bool source)
        {
            // DescriptionID
            DescriptionID.ModuleType    = desc.DescriptionID.ModuleType;
            DescriptionID.Version       = desc.DescriptionID.Version;
            DescriptionID.Manufacturer  = desc.DescriptionID.Manufacturer;
            DescriptionID.ISETModel     = desc.DescriptionID.ISETModel;

            // Characterization object
            SamplerCharacterization dstCharacterization = new SamplerCharacterization();
            
            dstCharacterization.CopyFromMethod(desc.Characterization);
            Characterizations.Add(dstCharacterization);

            // Set parameter ranges
            DefaultParams.CopyFromMethod(desc.DefaultParams);
            // The upper limits are copied before the lower limits; nothing here checks that the
            // lower limit stays at or below the upper.
            UpperLimitParams.CopyFromMethod(desc.UpperLimitParams);
            LowerLimitParams.CopyFromMethod(desc.LowerLimitParams);

            Target      = target;
            Source      = source;
            // An object filled from a method transfer object is always marked as not predefined.
            Predefined  = false;
        }

        /// <summary>
        /// Copy object tree from transportation object into business object model.
        /// </summary>
        /// <param name="desc">Transportation object to copy from.</param>
        /// <param name="target">Value for Target property.</param>
        /// <param name="source">Value for Source property.</param>
        public void CopyFromMethod(MethodSamplerDescriptionBase desc, bool target, bool source)
        {
            // DescriptionID
            DescriptionID.ModuleType = desc.DescriptionID.ModuleType;
            DescriptionID.Version = desc.DescriptionID.Version;
            DescriptionID.Manufacturer = desc.DescriptionID.Manufacturer;
            DescriptionID.ISETModel = desc.DescriptionID.ISETModel;

            // Characterization object
            SamplerCharacterization dstCharacterization = new SamplerCharacterization();

            dstCharacterization.CopyFromMethod(desc.Characterization);
            Characterizations.Add(dstCharacterization);

            // Set parameter ranges
            DefaultParams.CopyFromMethod(desc.DefaultParams);
            UpperLimitParams.CopyFromMethod(desc.UpperLimitParams);
            LowerLimitParams.CopyFromMethod(desc.LowerLimitParams);

            Target = target;
            Source = source;
            Predefined = false;
        }
    }
}
