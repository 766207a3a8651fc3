using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using SER = Agilent.LCDrivers.ISETBase.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// PumpDescriptionDictionary class
    /// </summary>
    public sealed class PumpDescriptionDictionary : 
        BusinessObject, 
        IPumpDescriptionDictionary
    {
        private readonly DescriptionID m_descriptionID = new DescriptionID();
        private readonly
            PumpParameterType m_defaultParams = new PumpParameterType();

        private readonly
            PumpParameterType m_lowerLimitParams = new PumpParameterType();

        private readonly
            PumpParameterType m_upperLimitParams = new PumpParameterType();       

        /// <summary>
        /// Stores a collection of pump characterizations
        /// </summary>
        private readonly
            BindingListWithReadOnlyInterface<PumpCharacterization,IPumpCharacterization> m_characterizations =
            new BindingListWithReadOnlyInterface<PumpCharacterization, IPumpCharacterization>();

        private bool m_predefined;
        private bool m_target;
        private bool m_source;

        /// <summary>
        /// PumpDescriptionDictionary constructor
        /// </summary>
        public PumpDescriptionDictionary()
        {
            // Registering these objects as nested makes them children of this business object. The
            // five registered here are the same five handled by the copy and serializer methods.
            RegisterNestedObject(m_descriptionID);
            RegisterNestedObjectList(m_characterizations);
            RegisterNestedObject(m_defaultParams);
            RegisterNestedObject(m_lowerLimitParams);
            RegisterNestedObject(m_upperLimitParams);
        }

        /// <summary>
        /// Description of this pump/sampler
        /// </summary>
        public DescriptionID DescriptionID
        {
            get { return m_descriptionID; }
        }

        IDescriptionID IPumpDescriptionDictionary.DescriptionID
        {
            get { return m_descriptionID; }
        }

        /// <summary>
        /// Pump default params (used for download back to the pump)
        /// </summary>
        public PumpParameterType DefaultParams
        {
            get { return m_defaultParams; }
        }

        IPumpParameterType IPumpDescriptionDictionary.DefaultParams
        {
            get { return m_defaultParams; }
        }

        /// <summary>
        /// LowerLimitParams
        /// </summary>
        public PumpParameterType LowerLimitParams
        {
            get { return m_lowerLimitParams; }
        }

        IPumpParameterType IPumpDescriptionDictionary.LowerLimitParams
        {
            get { return m_lowerLimitParams; }
        }

        /// <summary>
        /// UpperLimitParams
        /// </summary>
        public PumpParameterType UpperLimitParams
        {
            get { return m_upperLimitParams; }
        }

        IPumpParameterType IPumpDescriptionDictionary.UpperLimitParams
        {
            get { return m_upperLimitParams; }
        }

        /// <summary>
        /// Returns the characterization for this emulatable description.
        /// </summary>
        public BindingList<PumpCharacterization> Characterizations
        {
            // This returns the writable inner list. The explicit interface property below gives
            // read-only access to the same items.
            get { return m_characterizations.InnerList;}
        }

        IReadOnlyBindingList<IPumpCharacterization> IPumpDescriptionDictionary.Characterizations
        {
            get { return m_characterizations;}
        }
        /// <summary>
        /// Was this model shipped with the ISET?
        /// </summary>
        public bool Predefined
        {
            get { return m_predefined; }
            set
            {
                // A change event is raised only when the value actually changes. The same pattern
                // is used for Target and Source.
                if (m_predefined != value)
                {
                    m_predefined = value;
                    OnPropertyChanged("Predefined");
                }
            }
        }

        /// <summary>
        /// Can this module be a target in the current session?
        /// </summary>
        public bool Target
        {
            get { return m_target; }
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
        /// Can this module be a source in the current session?
        /// </summary>
        public bool Source
        {
            get { return m_source; }
            set
            {
                if (m_source != value)
                {
                    m_source = value;
                    OnPropertyChanged("Source");
                }
            }
        }

        #region BO support methods

        /// <summary>
        /// Create the ser object for this BO
        /// </summary>
        protected override object CreateSerializerObject()
        { return new SER.PumpDescriptionDictionary(); }
        private static PumpCharacterization
            CreatePumpCharacterization(System.Type type, int index)
        {
            return new PumpCharacterization();
        }

        /// <summary>
        /// Copy one BO to another.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpDescriptionDictionary m =
                (PumpDescriptionDictionary)src;
            // Nested objects are copied into the existing instances, which are readonly and
            // registered, rather than being replaced.
            DescriptionID.CopyFrom(m.DescriptionID);

            DefaultParams.CopyFrom(m.DefaultParams);
            LowerLimitParams.CopyFrom(m.LowerLimitParams);
            UpperLimitParams.CopyFrom(m.UpperLimitParams);

            ListHelper.CopyFrom(
                Characterizations, m.Characterizations,
                CreatePumpCharacterization);

            Predefined = m.Predefined;
            Target = m.Target;
            Source = m.Source;
        }

        /// <summary>
        /// Copy serializer data to this BO.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            SER.PumpDescriptionDictionary m =
                (SER.PumpDescriptionDictionary)serObj;

            // The nested objects are filled in place from the serializer. The flags are read
            // through FromSerBool, and setting them raises change events only when their values
            // differ.
            BusinessObject.FromSerObject(DescriptionID, m.DescriptionID);
            BusinessObject.FromSerObject(
                DefaultParams, m.DefaultParams);
            BusinessObject.FromSerObject(
                LowerLimitParams, m.LowerLimitParams);
            BusinessObject.FromSerObject(
                UpperLimitParams, m.UpperLimitParams);
            ListHelper.CopyFromSerializer(
                Characterizations,
                m.Characterizations, CreatePumpCharacterization);

            Predefined = BusinessObject.FromSerBool(m.Predefined);
            Target = BusinessObject.FromSerBool(m.Target);
            Source = BusinessObject.FromSerBool(m.Source);
        }

        /// <summary>
        /// Copy data from this BO to serializer.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            SER.PumpDescriptionDictionary m =
                (SER.PumpDescriptionDictionary)serObj;

            m.DescriptionID = BusinessObject.ToSerObject<SER.DescriptionID>(DescriptionID);

            m.DefaultParams = BusinessObject.ToSerObject < SER.PumpParameterType >
                (DefaultParams);
            m.LowerLimitParams = BusinessObject.ToSerObject < SER.PumpParameterType >
                (LowerLimitParams);
            m.UpperLimitParams = BusinessObject.ToSerObject < SER.PumpParameterType >
                (UpperLimitParams);
            m.Characterizations = ListHelper.CopyToSerializer
                <PumpCharacterization, SER.PumpCharacterization>
                (Characterizations, true);

            m.Predefined = Predefined;
            m.Target = Target;
            m.Source = Source;
        }

        #endregion

        /// <summary>
        /// This returns the pump characterization that matches the solvents and mixer.
        /// </summary>
        public PumpCharacterization FindPumpCharacterization ( string solvent1, string solvent2, string mixer )
        {
            foreach ( PumpCharacterization pumpCharacterization in Characterizations )
            {
                // Mixer must match exactly, but the two solvents may be in either order. For
                // example, (A, B) matches a stored (B, A). A null Mixer, Solvent1 or Solvent2 on a
                // stored characterization throws NullReferenceException.
                if ( pumpCharacterization.Mixer.Equals(mixer))
                {
                    if ( pumpCharacterization.Solvent1.Equals(solvent1))
                    {
                        if ( pumpCharacterization.Solvent2.Equals(solvent2))
                        {
                            return pumpCharacterization;
                        }
                    }
                    else if ( pumpCharacterization.Solvent1.Equals(solvent2))
                    {
                        if ( pumpCharacterization.Solvent2.Equals(solvent1))
                        {
                            return pumpCharacterization;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// This function fills the PumpDescriptionDictionary by copying the contents from
        /// the input description and characterization.
        /// </summary>
        /// <param name="desc">Description of the pump/sampler.</param>
        /// <param name="target">Can this model be an emulation target in the current session?</param>
        /// <param name="source">Can this module be an emulation source in the current session?</param>
        public void CopyFromMethod(MethodPumpDescription desc, bool target, bool source)
        {
            // copying the description
            DescriptionID.ModuleType = desc.DescriptionID.ModuleType;
            DescriptionID.Version = desc.DescriptionID.Version;
            DescriptionID.Manufacturer = desc.DescriptionID.Manufacturer;
            DescriptionID.ISETModel = desc.DescriptionID.ISETModel;

            // copying the characterization
            PumpCharacterization pChar = new PumpCharacterization();
            // This adds a characterization to the existing list and does not replace it. Calling
            // this twice on the same dictionary leaves two characterizations in it.
            pChar.CopyFromMethod(desc.Characterization);
            Characterizations.Add(pChar);

            // copying the params
            DefaultParams.CopyFromMethod(desc.DefaultParams);
            UpperLimitParams.CopyFromMethod(desc.UpperLimitParams);
            LowerLimitParams.CopyFromMethod(desc.LowerLimitParams);

            // copying target and source info
            Target = target;
            Source = source;

            // Dictionaries built from a method are never predefined.
            Predefined = false;
        }

        /// <summary>
        /// This function fills the PumpDescriptionDictionary by copying the contents from
        /// the ISETInterface description and characterization.
        /// </summary>
        public void CopyFromMethod(MethodPumpDescriptionBase desc, bool target, bool source)
        {
            // copying the description
            DescriptionID.ModuleType = desc.DescriptionID.ModuleType;
            DescriptionID.Version = desc.DescriptionID.Version;
            DescriptionID.Manufacturer = desc.DescriptionID.Manufacturer;
            DescriptionID.ISETModel = desc.DescriptionID.ISETModel;

            // copying the characterization
            PumpCharacterization pChar = new PumpCharacterization();
            // This appends a characterization in the same way as the overload above, so repeated
            // calls add more entries.
            pChar.CopyFromMethod(desc.Characterization);
            Characterizations.Add(pChar);

            // copying the params
            DefaultParams.CopyFromMethod(desc.DefaultParams);
            UpperLimitParams.CopyFromMethod(desc.UpperLimitParams);
            LowerLimitParams.CopyFromMethod(desc.LowerLimitParams);

            // copying target and source info
            Target = target;
            Source = source;

            // Entries built from an ISETInterface description are never predefined either.
            Predefined = false;
        }

    }

}
