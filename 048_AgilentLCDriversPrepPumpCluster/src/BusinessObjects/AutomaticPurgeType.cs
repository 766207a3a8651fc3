using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects {
    /// <summary>
    /// The cluster's automatic purge setting: a mode, and a value that is meaningful only when the
    /// mode is AutomaticPurgeValueSet.
    /// </summary>
    public sealed class AutomaticPurgeType : MethodPart, IAutomaticPurge {
        #region private members
        private string m_automaticPurgeValueSetFormatString;
        private string m_automaticPurgeValueSetFirmwareFormatString;
        private string m_automaticPurgeValueSetInputMask;
        private string m_automaticPurgeValueSetUnit;
        private double m_automaticPurgeValueSet;
        private AutomaticPurgeModeEnum m_automaticPurgeMode;
        private bool m_automaticPurgeValueSetSpecified;
        #endregion

        // keeps AutomaticPurgeValueSetSpecified synchronous with AutomaticPurgeMode
        private void UpdateAutomaticPurgeValueSetSpecified()
        {
            // Invariant: the value counts as specified exactly when the mode is
            // AutomaticPurgeValueSet, so a NoAutomaticPurge method never writes a value.
            AutomaticPurgeValueSetSpecified = (AutomaticPurgeMode == AutomaticPurgeModeEnum.AutomaticPurgeValueSet);
        }

        #region construction / initialization
        /// <summary>
        /// Constructor for a <see cref="AutomaticPurgeType "/> with invalid values
        /// </summary>
        public AutomaticPurgeType(PrepPumpClusterMethod root, DataType type)
			: base(root, type)
		{
            // A freshly constructed object has its Specified flag matching its initial mode.
            UpdateAutomaticPurgeValueSetSpecified();
		}

		/// <summary>
		/// Constructor for a <see cref="AutomaticPurgeType "/> with only limits specified
		/// </summary>
        public AutomaticPurgeType(PrepPumpClusterMethod root, AutomaticPurgeType lower, AutomaticPurgeType upper, AutomaticPurgeType fullDefault, AutomaticPurgeType defaultValue)
			: base(root, lower, upper, fullDefault, defaultValue)
		{
            UpdateAutomaticPurgeValueSetSpecified();
		}
		#endregion

        #region properties

        public AutomaticPurgeModeEnum AutomaticPurgeMode
        {
            get { return m_automaticPurgeMode; }
            set
            {
                if (m_automaticPurgeMode != value)
                {
                    m_automaticPurgeMode = value; 
                    OnPropertyChanged("AutomaticPurgeMode");                    

                    // needed for synchronicity with AutomaticPurgeValueSetSpecified
                    UpdateAutomaticPurgeValueSetSpecified();
                }
            }
        }

        public double AutomaticPurgeValueSet
        {
            get { return m_automaticPurgeValueSet; }
            set
            {
                if (m_automaticPurgeValueSet != value)
                {
                    m_automaticPurgeValueSet = value; 
                    OnPropertyChanged("AutomaticPurgeValueSet");
                }
            }
        }

        /// <summary>
        /// The setter is public, so an external write can break the link with the mode until the
        /// mode changes again.
        /// </summary>
        public bool AutomaticPurgeValueSetSpecified
        {
            get { return m_automaticPurgeValueSetSpecified; }
            set
            {
                if (m_automaticPurgeValueSetSpecified!= value)
                {
                    m_automaticPurgeValueSetSpecified = value; 
                    OnPropertyChanged("AutomaticPurgeValueSetSpecified");
                }
            }
        }


        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string AutomaticPurgeValueSet_FormatString
        {
            get { return m_automaticPurgeValueSetFormatString; }
            set
            {
                if (m_automaticPurgeValueSetFormatString!= value)
                {
                    m_automaticPurgeValueSetFormatString = value; 
                    OnPropertyChanged("AutomaticPurgeValueSet_FormatString");
                }
            }
        }


        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string AutomaticPurgeValueSet_FirmwareFormatString
        {
            get { return m_automaticPurgeValueSetFirmwareFormatString; }
            set
            {
                if (m_automaticPurgeValueSetFirmwareFormatString != value)
                {
                    m_automaticPurgeValueSetFirmwareFormatString = value;
                    OnPropertyChanged("AutomaticPurgeValueSet_FirmwareFormatString");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string AutomaticPurgeValueSet_InputMask
        {
            get { return m_automaticPurgeValueSetInputMask; }
            set
            {
                if (m_automaticPurgeValueSetInputMask!= value)
                {
                    m_automaticPurgeValueSetInputMask = value; 
                    OnPropertyChanged("AutomaticPurgeValueSet_InputMask");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string AutomaticPurgeValueSet_Unit
        {
            get { return m_automaticPurgeValueSetUnit; }
            set
            {
                if (m_automaticPurgeValueSetUnit != value)
                {
                    m_automaticPurgeValueSetUnit = value;
                    OnPropertyChanged("AutomaticPurgeValueSet_Unit");
                }
            }
        }
        #endregion 
        
        #region IAutomaticPurge implementation
        /// <summary>
        /// Copies the current object to a given object for submethod generation.
        /// </summary>
        /// <param name="automaticPurge"><see cref="Pump.BusinessObjects.AutomaticPurgeType"/> to copy object to</param>
        /// <remarks>This method does not check AutomaticPurgeValueSetSpecified</remarks>
        public void CopyToSubMethod(Pump.BusinessObjects.AutomaticPurgeType automaticPurge)
        {
            //AutomaticPurgeMode property mapping
            automaticPurge.AutomaticPurgeMode		= MapAutomaticPurgeModeForSubMethod(AutomaticPurgeMode);

            //AutomaticPurgeValueSet property mapping
            automaticPurge.AutomaticPurgeValueSet		= AutomaticPurgeValueSet;
        }

        /// <summary>
        /// Copies from a submethod to the current object. Can throw exceptions.
        /// </summary>
        /// <param name="automaticPurge"><see cref="Pump.BusinessObjects.AutomaticPurgeType"/> to copy object from</param>
        public void CopyFromSubMethod(Pump.BusinessObjects.AutomaticPurgeType automaticPurge)
        {
            //AutomaticPurgeMode property mapping
            AutomaticPurgeMode		= MapAutomaticPurgeModeForSubMethod(automaticPurge.AutomaticPurgeMode);

            //AutomaticPurgeValueSet property mapping
            AutomaticPurgeValueSet		= automaticPurge.AutomaticPurgeValueSet;
        }
        #endregion

        #region mapping enums
        /// <summary>
        /// Maps an AutomaticPurgeModeEnum from the businessobject object into the instrument's submethod enum
        /// </summary>
        Pump.BusinessObjects.AutomaticPurgeModeEnum MapAutomaticPurgeModeForSubMethod(AutomaticPurgeModeEnum src)
        {
            // Only the two purge modes are supported. Any value added to the enum throws here
            // until it is mapped.
            switch(src)
            {
                case AutomaticPurgeModeEnum.AutomaticPurgeValueSet:
                    return Pump.BusinessObjects.AutomaticPurgeModeEnum.AutomaticPurgeValueSet;

                case AutomaticPurgeModeEnum.NoAutomaticPurge:
                    return Pump.BusinessObjects.AutomaticPurgeModeEnum.NoAutomaticPurge;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Maps an AutomaticPurgeModeEnum from the instrument's submethod enum into the businessobject object 
        /// </summary>
        AutomaticPurgeModeEnum MapAutomaticPurgeModeForSubMethod(Pump.BusinessObjects.AutomaticPurgeModeEnum src)
        {
            switch(src)
            {
                case Pump.BusinessObjects.AutomaticPurgeModeEnum.AutomaticPurgeValueSet:
                    return AutomaticPurgeModeEnum.AutomaticPurgeValueSet;

                case Pump.BusinessObjects.AutomaticPurgeModeEnum.NoAutomaticPurge:
                    return AutomaticPurgeModeEnum.NoAutomaticPurge;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Maps an AutomaticPurgeModeEnum from the serializer object into the businessobject object
        /// </summary>
        AutomaticPurgeModeEnum MapAutomaticPurgeMode(Serializer.AutomaticPurgeModeEnum src)
        {
            switch(src)
            {
                case Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet:
                    return AutomaticPurgeModeEnum.AutomaticPurgeValueSet;

                case Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge:
                    return AutomaticPurgeModeEnum.NoAutomaticPurge;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Maps an AutomaticPurgeModeEnum from the businessobject object into the serializer enum
        /// </summary>
        Serializer.AutomaticPurgeModeEnum MapAutomaticPurgeMode(AutomaticPurgeModeEnum src)
        {
            switch(src)
            {
                case AutomaticPurgeModeEnum.AutomaticPurgeValueSet:
                    return Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet;

                case AutomaticPurgeModeEnum.NoAutomaticPurge:
                    return Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        #endregion


        #region overrides

        /// <summary>
        /// Overridden virtual method. Implements business object copy
        /// </summary>
        /// <param name="src">business object to copy</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom (src);
            AutomaticPurgeType objSrc = (AutomaticPurgeType)src;

            // copy backing fields only
            AutomaticPurgeMode		= objSrc.AutomaticPurgeMode;
            AutomaticPurgeValueSet		= objSrc.AutomaticPurgeValueSet;
            // The display format string is not copied; only the firmware format, the mask and the
            // unit are.
            AutomaticPurgeValueSet_FirmwareFormatString		= objSrc.AutomaticPurgeValueSet_FirmwareFormatString;
            AutomaticPurgeValueSet_InputMask		= objSrc.AutomaticPurgeValueSet_InputMask;
            AutomaticPurgeValueSet_Unit		= objSrc.AutomaticPurgeValueSet_Unit;
        }

        /// <summary>
        /// Overridden virtual method. Must return a valid serializer object of the corrsponding type.
        /// </summary>
        /// <returns>valid serializer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.AutomaticPurgeType();
        }

        /// <summary>
        /// Overridden virtual method. Do custom copy here (copies data from serializer to data object)
        /// </summary>
        /// <param name="serObject">serializer object</param>
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            Serializer.AutomaticPurgeType objSer = (Serializer.AutomaticPurgeType)serObject;

            // cast member from serializer mode into business object mode type
            AutomaticPurgeMode		= FromSerEnum<AutomaticPurgeModeEnum>(MapAutomaticPurgeMode(objSer.AutomaticPurgeMode));

            // NOTE: The order in which properties are copied is important!
            // 1.) AutomaticPurgeValueSet backing field
            // 2.) AutomaticPurgeValueSetSpecified
            if (ContainsInfrastructureData)
            {
                // With infrastructure data, the stored value is taken only if the XML marked it as
                // specified.
                AutomaticPurgeValueSet		= FromSerDouble(objSer.AutomaticPurgeValueSet, objSer.AutomaticPurgeValueSetSpecified);
            }
            else
            {
                // Without infrastructure data, the Default value is the fallback, and the
                // mode-derived Specified flag decides whether that fallback applies.
                AutomaticPurgeValueSet		= FromSerDouble(objSer.AutomaticPurgeValueSet, objSer.AutomaticPurgeValueSetSpecified, ((AutomaticPurgeType)Default).AutomaticPurgeValueSet, AutomaticPurgeValueSetSpecified);
            }
        }

        /// <summary>
        /// Overridden virtual method. Do custom copy here (copies data from businessobject to serializer object)
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            Serializer.AutomaticPurgeType objSer = (Serializer.AutomaticPurgeType)serObj;
            objSer.AutomaticPurgeMode = MapAutomaticPurgeMode(AutomaticPurgeMode);

            // NOTE: The order in which properties are copied is important!
            // 1.) AutomaticPurgeValueSetSpecified
            // 2.) AutomaticPurgeValueSet backing field
            objSer.AutomaticPurgeValueSetSpecified = AutomaticPurgeValueSetSpecified;
            objSer.AutomaticPurgeValueSet = AutomaticPurgeValueSet;
        }
        #endregion
    }
}
