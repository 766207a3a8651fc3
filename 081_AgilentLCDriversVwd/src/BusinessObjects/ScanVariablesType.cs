using System;
using Agilent.DriverBase.DriverBaseBO;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Represents the scan variables of the SAMPL recipe.
    /// </summary>
   public sealed class ScanVariablesType : MethodPart, IScanVariables
    {
        #region Member variables
        /// <summary>
        /// Holds only the raw scan type value; no range is checked here and any limit check belongs
        /// to the lower and upper limit instances given to the second constructor.
        /// </summary>
        private Int32 m_scanType;
        private Int32 m_wavelengthFrom;
        private Int32 m_wavelengthTo;
        private Int32 m_wavelengthStep;
        #endregion

        #region Create / Init / Destroy / Copy

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanVariablesType"/> class.
        /// </summary>
        /// <param name="root">The root method.</param>
        /// <param name="type">Type of the data.</param>
        public ScanVariablesType(VwdMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanVariablesType"/> class.
        /// </summary>
        /// <param name="root">The root method.</param>
        /// <param name="lower">The lower limit.</param>
        /// <param name="upper">The upper limit.</param>
        /// <param name="fullDefault">The full default value</param>
        /// <param name="defaultData">The default value</param>
        public ScanVariablesType(VwdMethod root, ScanVariablesType lower, ScanVariablesType upper, ScanVariablesType fullDefault, ScanVariablesType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Accessors

        /// <summary>
        /// Gets or sets the scan type.
        /// </summary>
        /// <value>The scan type.</value>
        [IncludeIntoReport(false)]
        public Int32 ScanType 
        {
            get { return m_scanType; } 
            set 
            { 
                // Every setter in this class compares before assigning, so writing the same value
                // again raises no change notification and copy operations only notify for fields
                // that really differ.
                if (m_scanType != value)
                {
                    m_scanType = value;
                    OnPropertyChanged("ScanType");
                }
            } 
        }

        /// <summary>
        /// Gets or sets the wavelength from.
        /// </summary>
        /// <value>The wavelength from.</value>
        public Int32 WavelengthFrom
        {
            get { return m_wavelengthFrom; }
            set
            {
                if (m_wavelengthFrom != value)
                {
                    m_wavelengthFrom = value;
                    OnPropertyChanged("WavelengthFrom");
                }
            }
        }

        /// <summary>
        /// Gets or sets the wavelength to.
        /// </summary>
        /// <value>The wavelength to.</value>
        public Int32 WavelengthTo
        {
            get { return m_wavelengthTo; }
            set
            {
                if (m_wavelengthTo != value)
                {
                    m_wavelengthTo = value;
                    OnPropertyChanged("WavelengthTo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the wavelength step.
        /// </summary>
        /// <value>The wavelength step.</value>
        public Int32 WavelengthStep
        {
            get { return m_wavelengthStep; }
            set
            {
                if (m_wavelengthStep != value)
                {
                    m_wavelengthStep = value;
                    OnPropertyChanged("WavelengthStep");
                }
            }
        }

        /// <summary>
        /// Wavelength from unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthFrom_Unit
        {
            get { return m_wavelengthFromUnit; }
            set
            {
                if (m_wavelengthFromUnit != value)
                {
                    m_wavelengthFromUnit = value;
                    OnPropertyChanged("WavelengthFrom_Unit");
                }
            }
        }

        /// <summary>
        /// Wavelength from format string
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthFrom_FormatString
        {
            get { return m_wavelengthFromFormatString; }
            set
            {
                if (m_wavelengthFromFormatString != value)
                {
                    m_wavelengthFromFormatString = value;
                    OnPropertyChanged("WavelengthFrom_FormatString");
                }
            }
        }

        /// <summary>
        /// Wavelength from input mask
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthFrom_InputMask
        {
            get { return m_wavelengthFromInputMask; }
            set
            {
                if (m_wavelengthFromInputMask != value)
                {
                    m_wavelengthFromInputMask = value;
                    OnPropertyChanged("WavelengthFrom_InputMask");
                }
            }
        }

        /// <summary>
        /// Wavelength to unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthTo_Unit
        {
            get { return m_wavelengthToUnit; }
            set
            {
                if (m_wavelengthToUnit != value)
                {
                    m_wavelengthToUnit = value;
                    OnPropertyChanged("WavelengthTo_Unit");
                }
            }
        }

        /// <summary>
        /// Wavelength to format string
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthTo_FormatString
        {
            get { return m_wavelengthToFormatString; }
            set
            {
                if (m_wavelengthToFormatString != value)
                {
                    m_wavelengthToFormatString = value;
                    OnPropertyChanged("WavelengthTo_FormatString");
                }
            }
        }

        /// <summary>
        /// Wavelength to input mask
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthTo_InputMask
        {
            get { return m_wavelengthToInputMask; }
            set
            {
                if (m_wavelengthToInputMask != value)
                {
                    m_wavelengthToInputMask = value;
                    OnPropertyChanged("WavelengthTo_InputMask");
                }
            }
        }

        /// <summary>
        /// Wavelength step unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthStep_Unit
        {
            get { return m_wavelengthStepUnit; }
            set
            {
                if (m_wavelengthStepUnit != value)
                {
                    m_wavelengthStepUnit = value;
                    OnPropertyChanged("WavelengthStep_Unit");
                }
            }
        }

        /// <summary>
        /// Wavelength step format string
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthStep_FormatString
        {
            get { return m_wavelengthStepFormatString; }
            set
            {
                if (m_wavelengthStepFormatString != value)
                {
                    m_wavelengthStepFormatString = value;
                    OnPropertyChanged("WavelengthStep_FormatString");
                }
            }
        }

        /// <summary>
        /// Wavelength step input mask
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthStep_InputMask
        {
            get { return m_wavelengthStepInputMask; }
            set
            {
                if (m_wavelengthStepInputMask != value)
                {
                    m_wavelengthStepInputMask = value;
                    OnPropertyChanged("WavelengthStep_InputMask");
                }
            }
        }

        /// <summary>
        /// The unit, format string and input mask fields are display metadata only; they are marked
        /// NoLimitCheck and IncludeIntoReport(false) and are never written to or read from the
        /// serializer object.
        /// </summary>
        string m_wavelengthFromUnit;
        string m_wavelengthFromFormatString;
        string m_wavelengthFromInputMask;
        string m_wavelengthToUnit;
        string m_wavelengthToFormatString;
        string m_wavelengthToInputMask;
        string m_wavelengthStepUnit;
        string m_wavelengthStepFormatString;
        string m_wavelengthStepInputMask;
        #endregion

        #region Methods
        /// <summary>
        /// Creates a serializer object for the Method part.
        /// </summary>
        /// <returns>Serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            // The serializer counterpart carries only the four numeric scan values; units, formats
            // and masks are left out.
            return new Serializer.ScanVariablesType();
        }

        /// <summary>
        /// Copy all data from source to this object. 
        /// </summary>
        /// <param name="src">Object that should be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first so that inherited state is in place before this class
            // raises its own property change notifications.
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if the source is another MethodPart type, so
            // callers must pass a ScanVariablesType.
            ScanVariablesType srcData = (ScanVariablesType)src;

            // Numeric values are copied before the display metadata; each assignment goes through
            // its setter, so listeners hear one notification per changed field.
            ScanType = srcData.ScanType;
            WavelengthFrom = srcData.WavelengthFrom;
            WavelengthTo = srcData.WavelengthTo;
            WavelengthStep = srcData.WavelengthStep;
            // Unit, format and mask strings are copied here even though serialization drops them,
            // so an in-memory copy keeps the display settings that a save and reload would lose.
            WavelengthFrom_Unit = srcData.WavelengthFrom_Unit;
            WavelengthFrom_FormatString = srcData.WavelengthFrom_FormatString;
            WavelengthFrom_InputMask = srcData.WavelengthFrom_InputMask;
            WavelengthTo_Unit = srcData.WavelengthTo_Unit;
            WavelengthTo_FormatString = srcData.WavelengthTo_FormatString;
            WavelengthTo_InputMask = srcData.WavelengthTo_InputMask;
            WavelengthStep_Unit = srcData.WavelengthStep_Unit;
            WavelengthStep_FormatString = srcData.WavelengthStep_FormatString;
            WavelengthStep_InputMask = srcData.WavelengthStep_InputMask;
        }

        /// <summary>
        /// Copy all data for serialization from serializer object to this object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ScanVariablesType src = (Serializer.ScanVariablesType)serObj;
            
            // Only the four numeric values are restored from the saved method; unit, format and
            // mask strings keep whatever this instance already held.
            ScanType = FromSerInt(src.ScanType);
            WavelengthFrom = FromSerInt(src.WavelengthFrom);
            WavelengthTo = FromSerInt(src.WavelengthTo);
            WavelengthStep = FromSerInt(src.WavelengthStep);
        }

        /// <summary>
        /// Copy all data needed for serialization from this object to the serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ScanVariablesType dst = (Serializer.ScanVariablesType)serObj;
            
            // Values are written as they stand with no check that WavelengthFrom is below
            // WavelengthTo or that WavelengthStep is positive.
            dst.ScanType = ScanType;
            dst.WavelengthFrom = WavelengthFrom;
            dst.WavelengthTo = WavelengthTo;
            dst.WavelengthStep = WavelengthStep;
        }
        #endregion
    }
}
