using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Timetable entry that switches the excitation spectra acquisition mode. It carries one
    /// SpectraAcquisitionModeEnum value.
    /// </summary>
    public sealed class ChangeExcitationSpectraMode : TimeTableEntryBaseType, ITTChangeExcitationSpectraMode
    {
        private SpectraAcquisitionModeEnum m_mode;

        /// <summary>
        /// Instantiates a ChangeExcitationSpectraMode instance.
        /// </summary>
        /// <param name="root">The root of the method </param>
        /// <param name="type"> The type </param>
        public ChangeExcitationSpectraMode(FldMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Instantiates a ChangeExcitationSpectraMode instance
        /// with the given lower, upper, full default and default objects.
        /// </summary>
        /// <param name="root"></param> The root of the method
        /// <param name="lower"></param> The lower limit
        /// <param name="upper"></param> The upper limit
        /// <param name="fullDefault"></param> The full default
        /// <param name="defaultData"></param> the default values
        public ChangeExcitationSpectraMode(FldMethod root, ChangeExcitationSpectraMode lower,
                                           ChangeExcitationSpectraMode upper, ChangeExcitationSpectraMode fullDefault,
                                           ChangeExcitationSpectraMode defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        public SpectraAcquisitionModeEnum Mode
        {
            get { return m_mode; }
            set
            {
                // A notification is raised only when the mode actually changes. Setting the same
                // mode again is silent.
                if (m_mode != value)
                {
                    m_mode = value;
                    // Notify about the changes
                    OnPropertyChanged("Mode");
                }
            }
        }

        /////////////////////////////////////////////////////////////////
        /// <summary>
        /// Creates a serializer object storaging this businessobject.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeExcitationSpectraMode();
        }

        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Copies the object passed in into this object
        /// </summary>
        /// <param name="src"> The object to be copied </param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangeExcitationSpectraMode obj = (ChangeExcitationSpectraMode)src;

            // The value goes through the property so listeners are told about the new mode. The
            // preceding cast throws InvalidCastException for any other entry type.
            this.Mode = obj.Mode;
        }

        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Copies the input serializer object into this object fields.
        /// </summary>
        /// <param name="serObj"> The serializer object passed in </param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeExcitationSpectraMode obj = (Serializer.ChangeExcitationSpectraMode)serObj;

            // The stored mode is mapped by Helper.MapSpectraAcquisitionMode before FromSerEnum,
            // mirroring OnCopyToSerializer. Changing one direction without the other makes a saved
            // mode reload as a different one.
            this.Mode = FromSerEnum<SpectraAcquisitionModeEnum>(Helper.MapSpectraAcquisitionMode(obj.Mode));
        }

        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Copies this object's fields into the serializer object
        /// </summary>
        /// <param name="serObj"> The serializer object receiving the copy </param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeExcitationSpectraMode obj = (Serializer.ChangeExcitationSpectraMode)serObj;

            // The stored form receives the mapped value rather than the enum itself.
            obj.Mode = Helper.MapSpectraAcquisitionMode(this.Mode);
        }

        protected override string GetParameter()
        {

            // A new mapper is built per call. Its text for the mode fills {0} of the parameter
            // resource, so that resource may not reference a higher index.
            ResourceMapper mapper = new ResourceMapper(Resources.FldMethodResources.ResourceManager);
            return
                string.Format(Resources.FldMethodResources.TT_ChangeExcitationSpectraMode_Parameter,
                              mapper.GetEnumValue(this.Mode));
        }
    }
}
