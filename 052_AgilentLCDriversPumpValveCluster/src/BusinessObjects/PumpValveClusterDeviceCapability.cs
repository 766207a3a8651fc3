/*
 * Builds the capability tree of the pump valve cluster. PumpValveClusterCapabilities is the root;
 * it creates a PumpValveClusterDeviceCapabilityType, which owns one
 * SupportedClusterCapabilitiesType. That object holds the pump type names, the allowed valve
 * entries (PossibleValveType) and the maximum valve count. Nested objects and lists are registered
 * with the base class in the constructors. Each level copies its data from a like object or from a
 * serializer object and passes the work on to its nested parts. IsValveAllowed checks a valve
 * module type, optionally with a head version, against the allowed entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCSystem.Emulation;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class SupportedClusterCapabilitiesType : DeviceCapabilitiesPart, ISupportedClusterCapabilities
    {
        public BindingList<string> PossiblePumpTypes 
        { 
            get
            {
                return m_possiblePumpTypes;
            }
        }

        IEnumerable<string> ISupportedClusterCapabilities.PossiblePumpTypes
        {
            get
            {
                return PossiblePumpTypes;
            }
        }

        /// <summary>
        /// Callers get the mutable inner list, while the interface below returns the read-only
        /// wrapper around the same entries.
        /// </summary>
        public BindingList<PossibleValveType> PossibleValveTypes
        {
            get
            {
                return m_possibleValveTypes.InnerList;
            }
        }

        IReadOnlyBindingList<IPossibleValveType> ISupportedClusterCapabilities.PossibleValveTypes
        {
            get
            {
                return  m_possibleValveTypes;
            }
        }

        public Int32 MaxNumberOfValves
        {
            get
            {
                return m_maxNumberOfValves;
            }
            internal set
            {
                if (m_maxNumberOfValves != value)
                {
                    m_maxNumberOfValves = value;
                    OnPropertyChanged("MaxNumberOfValves");
                }
            }
        }

        private readonly BindingList<string> m_possiblePumpTypes;
        private readonly BindingListWithReadOnlyInterface<PossibleValveType, IPossibleValveType> m_possibleValveTypes;
        private Int32 m_maxNumberOfValves;

        public SupportedClusterCapabilitiesType(PumpValveClusterCapabilities capabilities)
            : base(capabilities)
        {
            m_possiblePumpTypes = new BindingList<String>();
            m_possibleValveTypes = new BindingListWithReadOnlyInterface<PossibleValveType, IPossibleValveType>();

            RegisterNestedScalarList(m_possiblePumpTypes);
            RegisterNestedObjectList(m_possibleValveTypes);
        }

        /// <summary>
        /// Without a version, any entry with an exchangeable head makes the scan return false.
        /// </summary>
        public Boolean IsValveAllowed(String moduleType)
        {
            return IsValveAllowed(moduleType, false, ValveVersionEnum.GenericValve);
        }

        public Boolean IsValveAllowed(String moduleType, ValveVersionEnum valveVersion)
        {
            return IsValveAllowed(moduleType, true, valveVersion);
        }

        /// <summary>
        /// Scans the entries in order, and the first entry that decides wins. A matching entry with
        /// a fixed head returns true. A matching exchangeable-head entry returns false at once when
        /// no version was given. When a version was given, that entry returns true only if its head
        /// id is specified and its known version equals valveVersion; otherwise the scan goes on.
        /// Example: with the entries [A with an exchangeable head, A with a fixed head],
        /// IsValveAllowed("A") returns false at the first entry and never reaches the second.
        /// </summary>
        private Boolean IsValveAllowed(String moduleType, Boolean valveVersionSpecified, ValveVersionEnum valveVersion)
        {
            foreach (PossibleValveType item in m_possibleValveTypes)
            {
                if (item.ModuleType == moduleType)
                {
                    if (!item.SupportsExchangeableValveHead)
                        return true;
                    else if (!valveVersionSpecified)
                        return false;
                    else
                    {
                        ValveVersionEnum headVersion;
                        // Only the out value is used here; the condition below also requires
                        // HeadIdSpecified.
                        LCValveDeviceHelper.GetKnownValveVersion(item.HeadId, out headVersion);
                        if (item.HeadIdSpecified && headVersion == valveVersion)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This is the factory that ListHelper uses to create new list elements. Each new entry is
        /// bound to the same root as this object, cast to PumpValveClusterCapabilities.
        /// </summary>
        private PossibleValveType CreatePossibleValveType(Type type, int index)
        {
            return new PossibleValveType((PumpValveClusterCapabilities)Root);
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SupportedClusterCapabilitiesType _src = (SupportedClusterCapabilitiesType)src;
            // The existing lists are filled in place, because both list fields are readonly and
            // registered in the constructor.
            ListHelper.Copy<string>(PossiblePumpTypes, _src.PossiblePumpTypes);
            ListHelper.CopyFrom<PossibleValveType>(PossibleValveTypes, _src.PossibleValveTypes, CreatePossibleValveType);
            MaxNumberOfValves = _src.MaxNumberOfValves;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType _src = (Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType)serObj;
            ListHelper.Copy<String>(PossiblePumpTypes, _src.PossiblePumpTypes);
            ListHelper.CopyFromSerializer<PossibleValveType>(PossibleValveTypes, _src.PossibleValveTypes, CreatePossibleValveType);
            MaxNumberOfValves = BusinessObject.FromSerInt(_src.MaxNumberOfValves);
        }
    }

    public sealed class PumpValveClusterDeviceCapabilityType : LCDeviceCapabilityBaseType, IPumpValveClusterCapability
    {
        public SupportedClusterCapabilitiesType SupportedClusterCapabilities
        {
            get
            {
                return m_supportedClusterCapabilities;
            }
        }

        ISupportedClusterCapabilities IPumpValveClusterCapability.SupportedClusterCapabilities
        {
            get
            {
                return SupportedClusterCapabilities;
            }
        }

        /// <summary>
        /// This is true for every pump valve cluster capability.
        /// </summary>
        public override bool IsExternalContactsBoardSupported
        {
            get
            {
                return true;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpValveClusterCapabilities Root
        {
            get
            {
                return (PumpValveClusterCapabilities)base.Root;
            }
        }

        private readonly SupportedClusterCapabilitiesType m_supportedClusterCapabilities;

        /// <summary>
        /// Creates a fresh capability object bound to the given root, which must be a
        /// PumpValveClusterCapabilities.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new PumpValveClusterDeviceCapabilityType((PumpValveClusterCapabilities)root);
        }

        internal PumpValveClusterDeviceCapabilityType(PumpValveClusterCapabilities capabilities)
            : base(capabilities)
        {
            // Created once and kept in a readonly field, so copy operations update this instance
            // instead of replacing it.
            m_supportedClusterCapabilities = new SupportedClusterCapabilitiesType(capabilities);
            RegisterNestedObject(m_supportedClusterCapabilities);
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpValveClusterDeviceCapabilityType _src = (PumpValveClusterDeviceCapabilityType)src;
            // Copies into the existing nested object, so references to
            // SupportedClusterCapabilities keep pointing at the same instance.
            SupportedClusterCapabilities.CopyFrom(_src.SupportedClusterCapabilities);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType _src = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType)serObj;
            BusinessObject.FromSerObject(SupportedClusterCapabilities, _src.SupportedClusterCapabilities);
        }
    }

    public sealed class PumpValveClusterCapabilities : LCCapabilitiesBaseType
    {
        internal PumpValveClusterCapabilities(DriverBase.DriverBaseBO.IBOService service)
            : base(service)
        { }

        /// <summary>
        /// Passes this root to the new device capability, which also hands it to its nested
        /// SupportedClusterCapabilitiesType.
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new PumpValveClusterDeviceCapabilityType(this);
        }
    }
}
