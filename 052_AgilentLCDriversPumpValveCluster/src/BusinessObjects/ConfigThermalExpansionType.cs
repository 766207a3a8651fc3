using Agilent.LCDrivers.Pump.BusinessObjects;
using Serializer = Agilent.LCDrivers.PumpValveCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Business object class for thermal expansion configuration.
    /// </summary>
    public sealed class ConfigThermalExpansionType : ConfigPart, IConfigThermalExpansion
    {
        /// <summary>
        /// Raw thermal expansion parameters held without limit checks; they are kept out of reports
        /// and can only be set within this assembly.
        /// </summary>
        private float m_fro;
        private int m_fdel;
        private int m_fdr;

        #region Constructor

        /// <summary>
        /// Constructor of this class.
        /// </summary>
        /// <param name="isInfrastructure">True, if object will be initialized with infrastructure values.</param>
        /// <param name="root">The root object of this config thermal expansion object.</param>
        /// <param name="defaultValue">the default config thermal expansion object which is used by this object</param>
        public ConfigThermalExpansionType(bool isInfrastructure, PumpValveClusterConfig root,
            ConfigThermalExpansionType defaultValue)
            : base(isInfrastructure, root, defaultValue)
        {
        }

        #endregion

        // -------------------------------------------------------------

        #region IConfigThermalExpansion Member

        /// <summary>
        /// This property specifies the FRO parameter for thermal expansion
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]//Don't show internal FRO value in report
        public float FRO
        {
            get
            {
                return m_fro;
            }
            internal set
            {
                // Exact float comparison; any differing bit pattern counts as a change and raises
                // a notification.
                if (m_fro != value)
                {
                    m_fro = value;
                    OnPropertyChanged("FRO");
                }
            }
        }

        /// <summary>
        /// This property specifies the FDEL parameter for thermal expansion
        /// </summary>
        [IncludeIntoReport(false)]//Don't show internal FDEL value in report
        [NoLimitCheck(true)]
        public int FDEL
        {
            get
            {
                return m_fdel;
            }
            internal set
            {
                if (m_fdel != value)
                {
                    m_fdel = value;
                    OnPropertyChanged("FDEL");
                }
            }
        }

        /// <summary>
        /// This property specifies the FDR parameter for thermal expansion
        /// </summary>
        [IncludeIntoReport(false)]//Don't show internal FDR value in report
        [NoLimitCheck(true)]
        public int FDR
        {
            get
            {
                return m_fdr;
            }
            internal set
            {
                if (m_fdr != value)
                {
                    m_fdr = value;
                    OnPropertyChanged("FDR");
                }
            }
        }

        #endregion

        #region Serialization functions

        /// <summary>
        /// Creates the serializer object of the concrete descendant of this class
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ConfigThermalExpansionType();
        }

        /// <summary>
        /// Does actual copying of members from source object ("src") to "this"
        /// </summary>
        /// <param name="src">Source object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ConfigThermalExpansionType srcObj = (ConfigThermalExpansionType)src;
            FRO = srcObj.FRO;
            FDEL = srcObj.FDEL;
            FDR = srcObj.FDR;
        }

        /// <summary>
        /// Copies the settings from the serializer object to the business object
        /// </summary>
        /// <param name="serObj">Source object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base class runs first so shared part data is restored before these fields are
            // assigned.
            base.OnCopyFromSerializer(serObj);
            //Cast serObj to the correct type...
            Serializer.ConfigThermalExpansionType src = (Serializer.ConfigThermalExpansionType)serObj;
            //Assign all serializer values to business object values...
            FRO = src.FRO;
            // FDEL and FDR go through FromSerInt while FRO is assigned directly, so the two
            // integer fields follow the base class's conversion rule for stored integers.
            FDEL = FromSerInt(src.FDEL);
            FDR = FromSerInt(src.FDR);
        }

        /// <summary>
        /// Write the settings of this object to the serialization object
        /// </summary>
        /// <param name="serObj">Destination object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            //cast serObj to the correct type...
            Serializer.ConfigThermalExpansionType dst = (Serializer.ConfigThermalExpansionType)serObj;
            //Assign all business object values to serializer values...
            dst.FRO = FRO;
            // All three values are always written; there are no specified flags for this type.
            dst.FDEL = FDEL;
            dst.FDR = FDR;
        }

        #endregion
    }
}
