/*
 * Holds the port and position counts of a valve as a config part of a PumpValveClusterConfig. The
 * counts can come from another instance through OnCopyFrom, from a capability source through
 * CopyFromCapabilities, or from a valve configuration through the assembly-internal
 * CopyFromValveConfig. Unlike the pump-side parts in this namespace, both setters are public, so
 * other code can also assign them directly. Each setter notifies only on a real change.
 */
using System;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverLibrary;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Pci.Legacy.RapidControl;
using AgilentLC = Agilent.LabDeviceToolkit.IO.AgilentLC;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class ConfigSupportedValveCapabilities : ConfigPart, IConfigSupportedValveCapabilities
    {
        #region Fields

        private int m_numberOfPositions;
        private int m_numberOfPorts;

        #endregion

        #region Constructors

        public ConfigSupportedValveCapabilities(bool isInfrastructure, PumpValveClusterConfig root, ConfigSupportedValveCapabilities defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// No range check: a zero or negative position count is stored and notified like any other
        /// change.
        /// </summary>
        public int NumberOfPositions
        {
            get
            {
                return this.m_numberOfPositions;
            }
            set
            {
                if (this.m_numberOfPositions != value)
                {
                    this.m_numberOfPositions = value;
                    OnPropertyChanged("NumberOfPositions");
                }
            }
        }
        /// <summary>
        /// Same pattern as NumberOfPositions: public setter, no bounds, notification only when the
        /// value differs.
        /// </summary>
        public int NumberOfPorts
        {
            get
            {
                return this.m_numberOfPorts;
            }
            set
            {
                if (this.m_numberOfPorts != value)
                {
                    this.m_numberOfPorts = value;
                    OnPropertyChanged("NumberOfPorts");
                }
            }
        }


        #endregion

        #region Serialization methods

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException for any other source type, after the base copy
            // has run.
            ConfigSupportedValveCapabilities sourceCAPCCOD = (ConfigSupportedValveCapabilities)src;
            this.NumberOfPositions = sourceCAPCCOD.NumberOfPositions;
            this.NumberOfPorts = sourceCAPCCOD.NumberOfPorts;
        }

        /// <summary>
        /// Ports are set before positions here and in CopyFromValveConfig, the reverse of
        /// OnCopyFrom. Listeners reacting to both notifications therefore see them in a different
        /// order depending on which path filled the part.
        /// </summary>
        public void CopyFromCapabilities(ISupportedValveCapabilities source)
        {
            this.NumberOfPorts = source.NumberOfPorts;
            this.NumberOfPositions = source.NumberOfPositions;
        }

        /// <summary>
        /// Same mapping as CopyFromCapabilities, taken from an IValveConfiguration whose members
        /// are named NumPorts and NumPositions; being internal, it can be called only from within
        /// this assembly.
        /// </summary>
        internal void CopyFromValveConfig(IValveConfiguration valveConfig)
        {
            this.NumberOfPorts = valveConfig.NumPorts;
            this.NumberOfPositions = valveConfig.NumPositions;
        }

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
