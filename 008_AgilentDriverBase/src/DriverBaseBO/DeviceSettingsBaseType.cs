using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// The base class for the business object DeviceSettingsBaseType.
    /// </summary>
    /// <remarks>
    /// This is the place where you find all the additional methods for the business object class.
    /// </remarks>
    public abstract class DeviceSettingsBaseType : DeviceSettingsPart, IDeviceSettings
    {
        readonly ConfigBaseType m_configuration;

        /// <summary>
        /// Passes a null root to the base, so Root refers to this object.
        /// </summary>
        public DeviceSettingsBaseType(ConfigBaseType configuration) : base(null)
        {
            m_configuration = configuration;
        }

        /// <summary>
        /// The property Configuration is used internally to link this business object with its
        /// related configuration business object.
        /// </summary>
        /// <remarks>
        /// The property is read-only in all derived classes of the business object hierarchy.
        /// </remarks>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public ConfigBaseType Configuration
        {
            get { return m_configuration; }
        }

        /// <summary>
        /// The property Configuration is used internally to link this business object with its
        /// related configuration business object.
        /// </summary>
        /// <remarks>
        /// The property is read-only in all derived classes of the business object hierarchy.
        /// </remarks>
        IConfiguration IDeviceSettings.Configuration
        {
            get { return Configuration; }
        }

        /// <summary>
        /// Do device specific validation (where dependent on device capabilities).
        /// </summary>
        public List<BOValidationError> Validate()
        {
            // Errors are collected first, then the old errors are cleared, then the new ones are
            // applied. So only the errors from this run remain set.
            List<BOValidationError> errors = OnValidate();

            ClearErrors();
            foreach (BOValidationError error in errors)
            {
                // An error is attached to its object only if that object implements
                // IDataErrorInfoSet. All errors are still returned either way.
                IDataErrorInfoSet errorInfoSet = error.Obj as IDataErrorInfoSet;
                if (errorInfoSet != null)
                {
                    errorInfoSet.SetDataPropertyError(error.Name, error.Text);
                }
            }

            return errors;
        }

        protected virtual List<BOValidationError> OnValidate()
        {
            return new List<BOValidationError>();
        }
    }
}
