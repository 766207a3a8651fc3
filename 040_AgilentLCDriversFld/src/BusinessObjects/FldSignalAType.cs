using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Properties of the emission and excitation wavelengths and bandwidth in A channel.
    /// </summary>
    public sealed class FldSignalAType : MethodPart, IFldSignalA
    {
        /// <summary>
        /// These fields are readonly, so the nested objects keep their identity for the lifetime of
        /// this object. Copies and loads fill them in place instead of replacing them.
        /// </summary>
        private readonly FldSignalType m_excitation;
        private readonly FldSignalType m_emission;


        /// <summary>
        /// Initializes a new instance of the FldSignalAType class
        /// </summary>
        /// <param name="root">The root method object.</param>
        /// <param name="type">The data type of this object</param>
        public FldSignalAType(FldMethod root, DataType type)
            :
            base(root, type)
        {
            // Both nested signals share this object's root and data type, so they belong to the
            // same method and the same kind of data as their parent.
            m_excitation = new FldSignalType(root, type);
            m_emission = new FldSignalType(root, type);

            // Registering the nested objects connects them to this MethodPart. Without it, the
            // base class would not treat them as children.
            RegisterNestedObject(m_excitation);
            RegisterNestedObject(m_emission);
        }

        /// <summary>
        /// Initializes a new instance of the FldSignalAType class
        /// </summary>
        /// <param name="root">The root method object.</param>
        /// <param name="lower">The lower limit object.</param>
        /// <param name="upper">The upper limit object.</param>
        /// <param name="fullDefault">The full default object.</param>
        /// <param name="defaultData">The default data object.</param>
        public FldSignalAType(FldMethod root, FldSignalAType lower, FldSignalAType upper, FldSignalAType fullDefault, FldSignalAType defaultData)
            :
            base(root, lower, upper, fullDefault, defaultData)
        {
            // Each nested signal takes its limits and defaults from the matching child of the
            // parent's limit objects. All four limit arguments must therefore be non-null, or a
            // NullReferenceException is thrown.
            m_excitation = new FldSignalType(root, lower.Excitation, upper.Excitation, fullDefault.Excitation, defaultData.Excitation);
            m_emission = new FldSignalType(root, lower.Emission, upper.Emission, fullDefault.Emission, defaultData.Emission);

            RegisterNestedObject(m_excitation);
            RegisterNestedObject(m_emission);
        }


        /// <summary>
        /// Gets the excitation wavelength and bandwidth properties.
        /// Excitation wavelength is a free parameter to be changed any time,
        /// except when the control mode "by method" is active.
        /// </summary>
        /// <value>The excitation.</value>
        public FldSignalType Excitation
        {
            get { return m_excitation; }
        }

        /// <summary>
        /// This explicit implementation exposes the same instance through the interface type.
        /// </summary>
        IFldSignal IFldSignalA.Excitation
        {
            get { return Excitation; }
        }

        /// <summary>
        /// Gets the emission wavelength and bandwidth properties.
        /// Emission wavelength is a free parameter to be changed any time,
        /// except when the control mode "by method" is active.
        /// </summary>
        /// <value>The emission.</value>
        public FldSignalType Emission
        {
            get { return m_emission; }
        }

        IFldSignal IFldSignalA.Emission
        {
            get { return Emission; }
        }

        #region serialization

        /// <summary>
        /// Create a new serializer object
        /// </summary>
        /// <returns>the new serializer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.FldSignalAType();
        }

        /// <summary>
        /// This method copies all data members from the given object according to the type of the given object.
        /// </summary>
        /// <param name="src">The source object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The source must be an FldSignalAType, or an InvalidCastException is thrown.
            FldSignalAType o = (FldSignalAType)src;

            // The source's values are copied into the existing nested objects, so references held
            // by listeners or bindings remain valid.
            Excitation.CopyFrom(o.Excitation);
            Emission.CopyFrom(o.Emission);
        }

        /// <summary>
        /// Copy the data from the given serializer object
        /// </summary>
        /// <param name="serObj">the given serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FldSignalAType s = (Serializer.FldSignalAType)serObj;

            // The existing nested instances are filled from the serialized children rather than
            // being recreated.
            FromSerObject(Excitation, s.Excitation);
            FromSerObject(Emission, s.Emission);
        }

        /// <summary>
        /// Copy my data to the serializer object
        /// </summary>
        /// <param name="serObj">the given serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FldSignalAType s = (Serializer.FldSignalAType)serObj;

            // A fresh serializer object is built for each nested signal on every save.
            s.Excitation = ToSerObject<Serializer.FldSignalType>(Excitation);
            s.Emission = ToSerObject<Serializer.FldSignalType>(Emission);
        }
        #endregion
    }
}
