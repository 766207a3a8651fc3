using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Spectral settings for emission and excitation wavelength scan
    /// </summary>
    public sealed class ScanSettingsType : MethodPart, IScanSettings
    {
        /// <summary>
        /// These fields are readonly, so both scan objects exist for the lifetime of this object.
        /// Copies and loads only change their contents.
        /// </summary>
        private readonly FldScanType m_excitationScan;
        private readonly FldScanType m_emissionScan;


        /// <summary>
        /// Initializes a new instance of the ScanSettingsType class
        /// </summary>
        /// <param name="root">The root method object.</param>
        /// <param name="type">The data type of this object</param>
        public ScanSettingsType(FldMethod root, DataType type)
            :
            base(root, type)
        {
            // The excitation and emission scans are built the same way and differ only in their
            // role, so both must be created and registered in each constructor.
            m_excitationScan = new FldScanType(root, type);
            m_emissionScan = new FldScanType(root, type);

            // Registering the scan objects connects them to this MethodPart. Without it, the base
            // class would not treat them as children.
            RegisterNestedObject(m_excitationScan);
            RegisterNestedObject(m_emissionScan);
        }

        /// <summary>
        /// Initializes a new instance of the ScanSettingsType class
        /// </summary>
        /// <param name="root">The root method object.</param>
        /// <param name="lower">The lower limit object.</param>
        /// <param name="upper">The upper limit object.</param>
        /// <param name="fullDefault">The full default object.</param>
        /// <param name="defaultData">The default data object.</param>
        public ScanSettingsType(FldMethod root, ScanSettingsType lower, ScanSettingsType upper, ScanSettingsType fullDefault, ScanSettingsType defaultData)
            :
            base(root, lower, upper, fullDefault, defaultData)
        {
            // The limits and defaults for each scan come from the same-named child of each limit
            // object, so none of the four limit arguments may be null.
            m_excitationScan = new FldScanType(root, lower.ExcitationScan, upper.ExcitationScan, fullDefault.ExcitationScan, defaultData.ExcitationScan);
            m_emissionScan = new FldScanType(root, lower.EmissionScan, upper.EmissionScan, fullDefault.EmissionScan, defaultData.EmissionScan);

            RegisterNestedObject(m_excitationScan);
            RegisterNestedObject(m_emissionScan);
        }


        /// <summary>
        /// Gets the spectral region that is scanned while the excitation wavelength is fixed.
        /// ExcitationScan determines whether the instrument operates in a TOImode or EM Scan mode.
        /// If, with this scan, you scan over a spectral range that encompasses the second order of
        /// the excitation wavelength, you are in EM Scan mode. The first order of the excitation scan
        /// is optional in this case, and can be turned off. When the Omit 1st Order Excitation Wavelength
        /// check box is clear, the first order wavelength is automatically blocked, so the instrument
        /// is in EM Scan mode. If the excitation scan range does not contain a possible second order
        /// wavelength (within +/- 5 nm of 2 x Ex), the instrument is in TOI mode.
        /// </summary>
        /// <value>The excitation scan.</value>
        public FldScanType ExcitationScan
        {
            get { return m_excitationScan; }
        }

        /// <summary>
        /// This explicit implementation returns the same instance as the public property.
        /// </summary>
        IFldScan IScanSettings.ExcitationScan
        {
            get { return ExcitationScan; }
        }

        /// <summary>
        /// Gets the spectral region over which the emission wavelength will be scanned
        /// while the excitation wavelength is fixed.
        /// </summary>
        /// <value>The emission scan.</value>
        public FldScanType EmissionScan
        {
            get { return m_emissionScan; }
        }

        IFldScan IScanSettings.EmissionScan
        {
            get { return EmissionScan; }
        }

        #region serialization

        /// <summary>
        /// Create a new serializer object
        /// </summary>
        /// <returns>the new serializer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ScanSettingsType();
        }

        /// <summary>
        /// This method copies all data members from the given object according to the type of the given object.
        /// </summary>
        /// <param name="src">The source object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a ScanSettingsType, or an InvalidCastException is thrown.
            ScanSettingsType o = (ScanSettingsType)src;

            // Copying into the existing instances keeps any outside references to ExcitationScan
            // and EmissionScan valid.
            ExcitationScan.CopyFrom(o.ExcitationScan);
            EmissionScan.CopyFrom(o.EmissionScan);
        }

        /// <summary>
        /// Copy the data from the given serializer object
        /// </summary>
        /// <param name="serObj">the given serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ScanSettingsType s = (Serializer.ScanSettingsType)serObj;

            // Loading fills the existing scan objects in place rather than replacing them.
            FromSerObject(ExcitationScan, s.ExcitationScan);
            FromSerObject(EmissionScan, s.EmissionScan);
        }

        /// <summary>
        /// Copy my data to the serializer object
        /// </summary>
        /// <param name="serObj">the given serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ScanSettingsType s = (Serializer.ScanSettingsType)serObj;

            // A new serializer object is produced for each scan on every save.
            s.ExcitationScan = ToSerObject<Serializer.FldScanType>(ExcitationScan);
            s.EmissionScan = ToSerObject<Serializer.FldScanType>(EmissionScan);
        }
        #endregion
    }
}
