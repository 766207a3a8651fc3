using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// LC-Driver implementation of the <see cref="IDescriptionID">sampler description ID</see> for ISET files.
    /// </summary>
    public sealed class DescriptionID 
        : BusinessObject, IDescriptionID
    {
        #region Inherited from IDescriptionID.

        /// <summary>
        /// Specify module type.
        /// </summary>
        public string ModuleType 
        { 
            get
            {
                return m_moduleType;
            }
            set
            {
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        /// <summary>
        /// Module version.
        /// </summary>
        public string Version 
        { 
            get
            {
                return m_version;
            }
            set
            {
                if (m_version != value)
                {
                    m_version = value;
                    OnPropertyChanged("Version");
                }
            }
        }

        /// <summary>
        /// Module manufacturer.
        /// </summary>
        public string Manufacturer
        { 
            get
            {
                return m_manufacturer;
            }
            set
            {
                if (m_manufacturer != value)
                {
                    m_manufacturer = value;
                    OnPropertyChanged("Manufacturer");
                }
            }
        }

        /// <summary>
        /// ISET model.
        /// </summary>
        public string ISETModel 
        { 
            get
            {
                return m_iSETModel;
            }
            set
            {
                if (m_iSETModel != value)
                {
                    m_iSETModel = value;
                    OnPropertyChanged("ISETModel");
                }
            }
        }

		#endregion

        private string m_moduleType;
        private string m_version;
        private string m_manufacturer;
        private string m_iSETModel;

        /// <summary>
        /// CreateSerializerObject method.
        /// This method must create a corresponding object for <see cref="BusinessObject.m_serObject">BusinessObjects internal serializer object</see>.
        /// </summary>
        /// <returns>
        /// <see cref="SerializedObject">The serialized object type</see>
        /// </returns>
        protected override object CreateSerializerObject()
        {
            return new ISETBase.Serializer.DescriptionID();
        }

        /// <summary>
        /// OnCopyFrom method. This method must be overridden and used to create a copy of the business object. 
        /// The source object is always of the same type as the source object.
        /// </summary>
        /// <param name="src">Source object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            DescriptionID srcDescriptionID = (DescriptionID)src;
            // The strings are assigned by reference; each setter raises PropertyChanged only when
            // the value differs.
            Version = srcDescriptionID.Version;
            ModuleType = srcDescriptionID.ModuleType;
            Manufacturer = srcDescriptionID.Manufacturer;
            ISETModel = srcDescriptionID.ISETModel;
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
            ISETBase.Serializer.DescriptionID serObject = (ISETBase.Serializer.DescriptionID)serObj;
            Version = FromSerString(serObject.Version);
            ModuleType = FromSerString(serObject.ModuleType);
            // A missing manufacturer element is read as "Agilent", so older files without it still
            // give a non-null value.
            if (serObject.Manufacturer != null)
            {
                Manufacturer = FromSerString(serObject.Manufacturer);
            }
            else
            {
                Manufacturer = "Agilent";
            }
            // A missing ISETModel element falls back to "EMULATIONV1.0", in the same way as the
            // manufacturer default.
            if (serObject.ISETModel != null)
            {
                ISETModel = FromSerString(serObject.ISETModel);
            }
            else
            {
                ISETModel = "EMULATIONV1.0";
            }
        }

        /// <summary>
        /// OnCopyToSerializer method. This virtual method is responsible for conversion from the business objects internal representation to 
        /// a serialized object. It should be overridden.
        /// </summary>
        /// <param name="serObj">The serialized value.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ISETBase.Serializer.DescriptionID serObject = (ISETBase.Serializer.DescriptionID)serObj;
            serObject.Version = ToSerString(Version);
            serObject.ModuleType = ToSerString(ModuleType);
            // The second argument is false when the value equals the default, so defaults are
            // handled as absent. This mirrors the null fallbacks on reading, and a round trip
            // keeps the same values. A null Manufacturer counts as differing from the default.
            serObject.Manufacturer = ToSerString(Manufacturer, !string.Equals(Manufacturer, "Agilent"));
            // Same rule as Manufacturer: "EMULATIONV1.0" is the default and is written as absent.
            serObject.ISETModel = ToSerString(ISETModel, !string.Equals(ISETModel, "EMULATIONV1.0"));
        }

        /// <summary>
        /// Checks the equality of a DescriptionID on all of the string fields.
        /// </summary>
        /// <param name="descriptionID">The DescriptionID to compare with this.</param>
        /// <returns>True if they are the same.</returns>
        public bool Equals(IDescriptionID descriptionID)
        {
            // Comparison is ordinal and case-sensitive. It throws NullReferenceException if any of
            // this object's strings or descriptionID itself is null; a null field in the other
            // object only gives false.
            return ModuleType.Equals(descriptionID.ModuleType) && 
                    Version.Equals(descriptionID.Version) && 
                    Manufacturer.Equals(descriptionID.Manufacturer) && 
                    ISETModel.Equals(descriptionID.ISETModel);
        }

    }

}
