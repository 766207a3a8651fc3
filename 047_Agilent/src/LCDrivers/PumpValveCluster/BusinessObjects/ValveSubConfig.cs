/*
 * Configuration of one valve inside the pump valve cluster. It stores an index, a description and
 * a head id; the valve version is derived from the head id through LCValveDeviceHelper, and the
 * HeadIdSpecified and ValveVersionSpecified flags follow ModuleType through the cascade in
 * OnPropertyChanged. ValveDeviceConfig lazily creates a ValveConfigBO through the config BO
 * service and re-syncs it whenever OnObjectChanged marks it dirty. The copy and serializer
 * overrides move index, description and head id, while the sub-config copies move the valve
 * version.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Serializer = Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class ValveSubConfig
        : SubConfigBase
        , IValveSubConfig
    {
        /// <summary>
        /// Created on the first ValveDeviceConfig read and reused afterwards; only its settings are
        /// refreshed.
        /// </summary>
        private ValveConfigBO m_valveDeviceConfigBOCache = null;
        /// <summary>
        /// Starts true so the first read pushes ModuleType into the cached config; OnObjectChanged
        /// sets it true again.
        /// </summary>
        private bool m_valveDeviceConfigBOCacheDirty = true;
        /// <summary>
        /// -1 means no index has been assigned, so the first real index counts as a change and may
        /// fill in the description.
        /// </summary>
        private int m_valveIndex = -1;
        private String m_valveDescription = String.Empty;


        #region Constructors

        public ValveSubConfig(
            bool isInfrastructure,
            PumpValveClusterConfig root,
            ValveSubConfig defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }
        #endregion

        #region Properties

        [NoLimitCheck(true),IncludeIntoReport(false)]
        public ValveConfig ValveDeviceConfig
        {
            get
            {
                // The service overload depends on whether ModuleType is set: with no ModuleType
                // the config is created without a module type.
                if (m_valveDeviceConfigBOCache == null)
                {
                    IConfigBOService configBOService = (IConfigBOService)Services.Service;
                    if (String.IsNullOrEmpty(ModuleType))
                    {
                        m_valveDeviceConfigBOCache = (ValveConfigBO)configBOService.Create((IServiceProvider)this.Root.ServiceProvider);
                    }
                    else
                    {
                        m_valveDeviceConfigBOCache = (ValveConfigBO)configBOService.Create((IServiceProvider)this.Root.ServiceProvider, ModuleType);
                    }
                }

                // Sync happens only when the cache is dirty and ModuleType is non-empty. With an
                // empty ModuleType the flag stays set, so a later read tries again.
                if (m_valveDeviceConfigBOCacheDirty && !String.IsNullOrEmpty(ModuleType))
                {
                    m_valveDeviceConfigBOCache.Config.ModuleType = ModuleType;
                    // The version is passed on only when the created config's capability reports
                    // exchangeable valve heads.
                    if (m_valveDeviceConfigBOCache.Config.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported)
                    {
                        m_valveDeviceConfigBOCache.Config.ValveVersion = ValveVersion;
                    }
                    m_valveDeviceConfigBOCacheDirty = false;
                }
                return m_valveDeviceConfigBOCache.Config;
            }
        }

        /// <summary>
        /// The index of the valve within the cluster.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        internal int ValveIndex
        {
            get
            {
                return m_valveIndex;
            }
            set
            {
                if (m_valveIndex != value)
                {
                    m_valveIndex = value;
                    OnPropertyChanged("ValveIndex");
                    // A default description is generated only while the description is empty,
                    // using the one-based index; index 0 is formatted as 1. An explicit
                    // description is kept.
                    if (String.IsNullOrEmpty(ValveDescription))
                    {
                        ValveDescription = String.Format(PumpValveClusterConfigResources.String_Valve_Description, m_valveIndex + 1);
                    }
                }
            }
        }

        /// <summary>
        /// The valve instance description.
        /// </summary>
        public String ValveDescription
        {
            get
            {
                return m_valveDescription;
            }
            set
            {
                if (m_valveDescription != value)
                {
                    m_valveDescription = value;
                    OnPropertyChanged("ValveDescription");
                }
            }
        }

        #region HeadId
        /*****************************
         * Logic for exchangable heads
         * */
 
        private bool m_headIdSpecified = false;
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool HeadIdSpecified
        {
            get
            {
                return m_headIdSpecified;
            }
            set
            {
                if (m_headIdSpecified != value)
                {
                    m_headIdSpecified = value;
                    OnPropertyChanged("HeadIdSpecified");
                }
            }
        }
        /// <summary>
        /// True only when ModuleType starts with "G1170"; it is recomputed on each ModuleType
        /// change.
        /// </summary>
        void UpdateHeadIdSpecified()
        {
            HeadIdSpecified = ModuleType.StartsWith("G1170");
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public Agilent.LCDrivers.LCBaseBO.ValveVersionEnum ValveVersion
        {
            get
            {
                ValveVersionEnum result;

                // The version is looked up from HeadId; if that fails, a fixed head id is tried,
                // and if that also fails the getter throws InvalidOperationException.
                if (!LCValveDeviceHelper.GetKnownValveVersion(HeadId, out result))
                {
                    if (!LCValveDeviceHelper.GetKnownValveVersion("5067-4147", out result))
                    {
                        throw new InvalidOperationException("Generic Valves are not supported in PumpValveCluster");
                    }
                }

                return result;
            }
            set
            {
                String headId;
                // The version is stored as a head id. Notification fires only when the head id
                // changes: first HeadId, then ValveVersion.
                LCValveDeviceHelper.GetHeadId(value, out headId);

                if (headId != HeadId)
                {
                    HeadId = headId;
                    OnPropertyChanged("ValveVersion");
                }
            }
        }

        private String m_headId = null;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        String HeadId
        {
            get
            {
                return m_headId;
            }
            set
            {
                if (m_headId != value)
                {
                    m_headId = value;
                    OnPropertyChanged("HeadId");
                }
            }
        }

        private bool m_valveVersionSpecified = false;
        public bool ValveVersionSpecified
        {
            get
            {
                return m_valveVersionSpecified;
            }
            set
            {
                if (m_valveVersionSpecified != value)
                {
                    m_valveVersionSpecified = value;
                    OnPropertyChanged("ValveVersionSpecified");
                }
            }
        }

        void UpdateValveVersionSpecified()
        {
            // ValveVersionSpecified simply mirrors HeadIdSpecified.
            ValveVersionSpecified = HeadIdSpecified;
        }

        /// <summary>
        /// Keeps ValveVersion valid for the current module type. If it is not among
        /// PossibleValveVersions, it becomes the version of the first possible valve type with the
        /// same module type, an exchangeable head and a known head id; if none matches, it is left
        /// unchanged.
        /// </summary>
        private void UpdateValveVersion()
        {
            bool valveVersionIsKnownValue = false;
            //check whether the current ValveVersion is a known value
            foreach (EnumerationValue enumerationValue in PossibleValveVersions)
            {
                if ((ValveVersionEnum)enumerationValue.Value == ValveVersion)
                {
                    valveVersionIsKnownValue = true;
                    break;
                }
            }
            if (!valveVersionIsKnownValue)
            {
                foreach (IPossibleValveType possibleValveType in ((IPumpValveClusterCapability)Root.DeviceCapability).SupportedClusterCapabilities.PossibleValveTypes)
                {
                    ValveVersionEnum enumerationValue;
                    if ((possibleValveType.ModuleType == ModuleType) && possibleValveType.SupportsExchangeableValveHead)
                    {
                        if (LCValveDeviceHelper.GetKnownValveVersion(possibleValveType.HeadId, out enumerationValue))
                        {
                            ValveVersion = enumerationValue;
                            break;
                        }
                    }
                }
            }
        }

        public bool ValveVersionDisplayNameSpecified
        {
            // Tied to ValveVersionSpecified; the cascade raises its notification when that flag
            // changes.
            get
            {
                return ValveVersionSpecified;
            }
        }

        public String ValveVersionDisplayName
        {
            get
            {
                // Returns an empty string when no head id is specified, so no version is shown.
                if (!HeadIdSpecified)
                {
                    return string.Empty;
                }
                return ValveDeviceHelper.GetValveVersionString(ValveVersion);
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public List<string> PossibleModuleTypes
        {
            get
            {
                // Lists distinct module types in order of first appearance; for example, possible
                // types with modules A, B, A give [A, B].
                List<string> possibleModuleTypes = new List<string>();
                foreach (IPossibleValveType possibleValveType in ((IPumpValveClusterCapability)Root.DeviceCapability).SupportedClusterCapabilities.PossibleValveTypes)
                {
                    if (!possibleModuleTypes.Contains(possibleValveType.ModuleType))
                    {
                        possibleModuleTypes.Add(possibleValveType.ModuleType);
                    }
                }
                return possibleModuleTypes;
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public List<EnumerationValue> PossibleValveVersions
        {
            get
            {
                List<EnumerationValue> possibleStateAssignments = new List<EnumerationValue>();
                // Collects display name and value pairs for every possible valve type of the
                // current module type whose head id maps to a known version; duplicates are not
                // removed.
                foreach (IPossibleValveType possibleValveType in ((IPumpValveClusterCapability)Root.DeviceCapability).SupportedClusterCapabilities.PossibleValveTypes)
                {
                    ValveVersionEnum enumerationValue;
                    if ((possibleValveType.ModuleType == ModuleType) && LCValveDeviceHelper.GetKnownValveVersion(possibleValveType.HeadId, out enumerationValue))
                    {
                        possibleStateAssignments.Add(new EnumerationValue(ValveDeviceHelper.GetValveVersionString(enumerationValue), enumerationValue));
                    }
                }
                return possibleStateAssignments;
            }
        }

        #endregion
        #endregion //Properties
      
        #region Methods



        /// <summary>
        /// Base notification runs first, and then dependent properties are recomputed. A ModuleType
        /// change updates HeadIdSpecified, which through this same method updates
        /// ValveVersionSpecified and the display properties, then corrects the version and
        /// announces new possible versions.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "ModuleType":
                    UpdateHeadIdSpecified();
                    UpdateValveVersion();
                    OnPropertyChanged("PossibleValveVersions");
                    break;
                case "HeadIdSpecified":
                    UpdateValveVersionSpecified();
                    OnPropertyChanged("ValveVersionDisplayName");
                    break;
                case "ValveVersion":
                    OnPropertyChanged("ValveVersionDisplayName");
                    break;
                case "ValveVersionSpecified":
                    OnPropertyChanged("ValveVersionDisplayNameSpecified");
                    break;
            }
        }
        #endregion //Methods

        /// <summary>
        /// Any object change marks the cached valve config dirty, so the next ValveDeviceConfig
        /// read applies ModuleType and ValveVersion again.
        /// </summary>
        protected override void OnObjectChanged()
        {
            base.OnObjectChanged();
            m_valveDeviceConfigBOCacheDirty = true;
        }

        #region Serializer

        /// <summary>
        /// Creates the related XML Serializer BO.
        /// </summary>
        /// <returns>Returns the XML Serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveConfigType();
        }

        /// <summary>
        /// Raises the BO from the IBusinessObject object's data.
        /// </summary>
        /// <param name="src">IBusinessObject object's data.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ValveSubConfig srcT = (ValveSubConfig)src;

            // Index is copied before the description because the ValveIndex setter may fill an
            // empty description; the next line then overwrites it with the source's description.
            this.ValveIndex = srcT.ValveIndex;
            this.ValveDescription = srcT.ValveDescription;

            // Copies the head id directly rather than through ValveVersion, so no version lookup
            // runs.
            HeadId = srcT.HeadId;
        }

        /// <summary>
        /// Raises the BO from the XML serializer BO's data.
        /// </summary>
        /// <param name="serObj">XML serializer BO's data.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ValveConfigType ser = (Serializer.ValveConfigType)serObj;

            ValveIndex = FromSerInt(ser.ValveIndex);

            ValveDescription = FromSerString(ser.Name);
            // Infrastructure data takes the serialized head id on its own; other data also passes
            // the Default object's head id and HeadIdSpecified to FromSerString.
            if (ContainsInfrastructureData)
            {
                HeadId = FromSerString(ser.HeadId);
            }
            else
            {
                HeadId = FromSerString(ser.HeadId, ((ValveSubConfig)Default).HeadId, HeadIdSpecified);
            }
        }

        /// <summary>
        /// Fills the provided XML serializer BO with the current BO's data.
        /// </summary>
        /// <param name="serObj">XML serializer BO to be filled.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ValveConfigType ser = (Serializer.ValveConfigType)serObj;

            ser.ValveIndex = ValveIndex;
            ser.Name = ToSerString(ValveDescription);
            // The head id is written together with HeadIdSpecified.
            ser.HeadId = ToSerString(HeadId, HeadIdSpecified);
      }

        protected override void OnCopyFromSubConfig(LCConfigBaseType src)
        {
            base.OnCopyFromSubConfig(src);

            ValveConfig srcTyped = (ValveConfig)src;

            // Goes through the ValveVersion setter, so the head id is derived from the source's
            // version.
            this.ValveVersion = srcTyped.ValveVersion;
        }

        protected override void OnCopyToSubConfig(LCConfigBaseType dest)
        {
            base.OnCopyToSubConfig(dest);
            // Each valve written into a sub-config reports no external contacts board installed.
            dest.IsExternalContactsBoardInstalled = false;

            ValveConfig destTyped = (ValveConfig)dest;

            destTyped.ValveVersion = ValveVersion;
        }
        #endregion Serializer
    }

}
