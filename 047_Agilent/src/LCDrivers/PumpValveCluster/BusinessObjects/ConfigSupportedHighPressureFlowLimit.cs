/*
 * Holds one pairing of a maximum flow with a high-pressure limit as a config part of a
 * PumpValveClusterConfig. Both setters are private, so values arrive only through
 * CopyFromCapabilities from a capability source or through OnCopyFrom from another instance. Each
 * setter raises a property-change notification only when the stored value actually differs, so
 * recopying identical data stays silent. ConfigSupportedPumpCapabilities builds these parts and
 * keeps them in its list of high-pressure flow limits.
 */
using System;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverLibrary;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Pci.Legacy.RapidControl;
using Agilent.LCDrivers.Pump.BusinessObjects;
using AgilentLC = Agilent.LabDeviceToolkit.IO.AgilentLC;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class ConfigSupportedHighPressureFlowLimit : ConfigPart, IConfigSupportedHighPressureFlowLimit
    {
        private double m_maxFlow;
        private double m_highPressureLimit;

        public ConfigSupportedHighPressureFlowLimit(bool isInfrastructure, PumpValveClusterConfig root, ConfigSupportedHighPressureFlowLimit defaultData)
            : base(isInfrastructure,  root, defaultData)
        {
        }

        public double MaxFlow
        {
            get
            {
                return m_maxFlow;
            }
            private set
            {
                // Plain != on doubles: a change from 0 to 5.0 notifies once, and a second
                // assignment of 5.0 does nothing. NaN never equals itself, so assigning NaN
                // notifies on every call.
                if (m_maxFlow != value)
                {
                    m_maxFlow = value;
                    OnPropertyChanged("MaxFlow");
                }
            }
        }

        public double HighPressureLimit
        {
            get
            {
                return m_highPressureLimit;
            }
            private set
            {
                if (m_highPressureLimit != value)
                {
                    m_highPressureLimit = value;
                    OnPropertyChanged("HighPressureLimit");
                }
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Direct cast: a source of any other IBusinessObject type throws InvalidCastException
            // after the base copy has already run.
            ConfigSupportedHighPressureFlowLimit sourceCAPCCOD = (ConfigSupportedHighPressureFlowLimit)src;
            this.MaxFlow = sourceCAPCCOD.MaxFlow;
            this.HighPressureLimit = sourceCAPCCOD.HighPressureLimit;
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

        /// <summary>
        /// Copies both limits straight from the capability source with no range check; a null
        /// source throws before anything is assigned.
        /// </summary>
        public void CopyFromCapabilities(IHighPressureFlowLimitPlausibilityType src)
        {
            MaxFlow = src.MaxFlow;
            HighPressureLimit = src.HighPressureLimit;

        }
    }
}
