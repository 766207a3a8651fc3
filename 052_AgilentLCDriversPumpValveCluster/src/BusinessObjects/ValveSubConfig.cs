/*
 * Holds the settings of one valve inside a pump-valve cluster configuration: its index, a
 * description and a head id string in which the valve version is kept. A full valve device
 * configuration is built lazily through the valve business-object service and refreshed with the
 * module type and valve version whenever this object has changed. Property changes cascade through
 * OnPropertyChanged, so a new module type recomputes whether a head id applies, realigns the valve
 * version with what that module supports, and raises follow-up notifications. Copy methods move
 * values between this object, the serializer type, another ValveSubConfig and a standalone valve
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [Serializable]
    public sealed class ValveSubConfig : SubConfigBase, IValveSubConfig
    {
        /// <summary>
        /// Created on the first read of ValveDeviceConfig and never reset to null afterwards; later
        /// changes only mark it dirty.
        /// </summary>
        private ValveConfigBO m_valveDeviceConfigBOCache = null;

        private string m_headId;

        private bool m_headIdSpecified = false;

        private bool m_valveVersionSpecified = false;

        /// <summary>
        /// Starts true so the first read with a known module type pushes module type and version
        /// into the cache; OnObjectChanged sets it back to true.
        /// </summary>
        private bool m_valveDeviceConfigBOCacheDirty = true;

        /// <summary>
        /// -1 means no index assigned yet, so assigning index 0 still counts as a change and can
        /// fill in the default description.
        /// </summary>
        private int m_valveIndex = -1;

        private string m_valveDescription = string.Empty;


        /// <summary>
        /// Constructor
        /// </summary>
        public ValveSubConfig(bool isInfrastructure, PumpValveClusterConfig root, ValveSubConfig defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
        public ValveConfig ValveDeviceConfig
        {
            get
            {
                // The Create overload is chosen by ModuleType at the time of this first read; a
                // later module type change does not recreate the object, it only updates
                // ModuleType on the cached one below.
                if (m_valveDeviceConfigBOCache == null)
                {
                    IConfigBOService valveService = (IConfigBOService)Agilent.LCDrivers.Valve.BusinessObjects.Services.Service;
                    if (string.IsNullOrEmpty(ModuleType))
                    {
                        this.m_valveDeviceConfigBOCache = (ValveConfigBO)valveService.Create(Root.ServiceProvider);
                    }
                    else
                    {
                        this.m_valveDeviceConfigBOCache = (ValveConfigBO)valveService.Create(Root.ServiceProvider, ModuleType);
                    }
              
                }
                // While ModuleType is empty the flag stays set, so the update is retried on the
                // next read.
                if (m_valveDeviceConfigBOCacheDirty && !string.IsNullOrEmpty(ModuleType))
                {
                  m_valveDeviceConfigBOCache.Config.ModuleType = ModuleType;
                  
                  // check if cluster supports exchangeable valve heads (G1170A/B)
                  if (m_valveDeviceConfigBOCache.Config.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported)
                  {
                    // Reading ValveVersion here can throw InvalidOperationException when neither
                    // the head id nor the fallback part number maps to a known version.
                    m_valveDeviceConfigBOCache.Config.ValveVersion = ValveVersion;
                  }
                  m_valveDeviceConfigBOCacheDirty = false;
                }
                // Returns the inner Config of the cached business object, not the business object
                // itself.
                return m_valveDeviceConfigBOCache.Config;
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
        internal int ValveIndex
        {
            get
            {
                return this.m_valveIndex;
            }
            set
            {
                // An equal value skips both the notification and the default description.
                if (this.m_valveIndex != value)
                {
                    this.m_valveIndex = value;
                    this.OnPropertyChanged("ValveIndex");
                    if (string.IsNullOrEmpty( ValveDescription ))
                    {
                        // The displayed number is one-based: index 0 yields the format string
                        // filled with 1. Only applied while the description is empty, so a
                        // description already set or copied is kept.
                        ValveDescription = string.Format( PumpValveClusterConfigResources.String_Valve_Description, m_valveIndex + 1 );
                    }
                }
            }
        }

        public string ValveDescription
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
                    OnPropertyChanged( "ValveDescription" );
                }
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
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
                    OnPropertyChanged( "HeadIdSpecified" );
                }
            }
        }

        /// <summary>
        /// Update HeadIdSpecified value
        /// </summary>
        private void UpdateHeadIdSpecified()
        {
          // Only module types beginning with "G1170" mark the head id as applicable; every other
          // prefix clears the flag.
          this.HeadIdSpecified = ModuleType.StartsWith( "G1170" );
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
        private string HeadId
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
					OnPropertyChanged( "HeadId" );
				}
			}
        }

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

        /// <summary>
        /// Update ValveVersionSpecified value
        /// </summary>
        private void UpdateValveVersionSpecified()
        {
            // Set through the property so that its own change notification, and the cascade in
            // OnPropertyChanged, still fire.
            this.ValveVersionSpecified = HeadIdSpecified;
        }

        /// <summary>
        /// Replaces ValveVersion by one supported for the module type if the current one is not supported.
        /// </summary>
        private void UpdateValveVersion()
        {
          // check if new module type unterstuetzt the set ValveVersion
          bool storedValveVersionSupported = false;
          // PossibleValveVersions is rebuilt on every call from the current ModuleType and the
          // cluster capability list.
          foreach (EnumerationValue curValveTypeItem in this.PossibleValveVersions)
          {
            ValveVersionEnum valveVersionEnum = (ValveVersionEnum)curValveTypeItem.Value;
            if (valveVersionEnum == ValveVersion)
            {
              storedValveVersionSupported = true;
              break;
            }
          }

          // When the current version is not offered, the first possible type with the same module
          // type and an exchangeable head whose head id maps to a known version is taken; if none
          // matches, ValveVersion is left unchanged.
          if (!storedValveVersionSupported)
          {
            // check possible TypeItems for the same moduleType supporting exchangeable valve heads
            foreach (IPossibleValveType curValveTypeItem in ((IPumpValveClusterCapability)Root.DeviceCapability).SupportedClusterCapabilities.PossibleValveTypes)
            {
              if ((curValveTypeItem.ModuleType == ModuleType) && curValveTypeItem.SupportsExchangeableValveHead)
              {
                ValveVersionEnum valveVersionEnum;
                if (LCValveDeviceHelper.GetKnownValveVersion(curValveTypeItem.HeadId, out valveVersionEnum))
                {

                  ValveVersion = valveVersionEnum;
                  break;
                }
              }
            }
          }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
        public ValveVersionEnum ValveVersion
        {
            get
            {
                ValveVersionEnum valveVersion;
                // A missing or unknown head id falls back to the version of the fixed part number
                // below, so an object without a head id still reports a version.
                if( !LCValveDeviceHelper.GetKnownValveVersion( HeadId, out valveVersion ))
                {
                    if (!LCValveDeviceHelper.GetKnownValveVersion("5067-4147", out valveVersion))
                    {
                      throw new InvalidOperationException("Generic Valves are not supported in PumpValveCluster");
                    }
                }
                return valveVersion;
            }
			set
			{
                // The version is stored only as its head id; a value that maps to the current head
                // id raises nothing, otherwise the HeadId setter raises "HeadId" before
                // "ValveVersion" is raised here.
                string newHeadId;
                LCValveDeviceHelper.GetHeadId(value, out newHeadId);
				if (newHeadId != HeadId)
				{
                    HeadId = newHeadId;
					OnPropertyChanged( "ValveVersion" );
				}
			}
        }

        public bool ValveVersionDisplayNameSpecified
        {
            get
            {
                return this.ValveVersionSpecified;
            }
        }

        public string ValveVersionDisplayName
        {
            get
            {

                // Empty while the head id does not apply; otherwise the readable name of the
                // version from the getter, including the fallback version.
                if (!this.HeadIdSpecified)
                {
                    return string.Empty;
                }

                return ValveDeviceHelper.GetValveVersionString( ValveVersion );
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public List<string> PossibleModuleTypes
        {
            get
            {
                List<string> supportedModuleTypes = new List<string>();
                // Collects each distinct module type once, in the order of first appearance in the
                // capability list.
                foreach (IPossibleValveType curExchangableValveHead in ((IPumpValveClusterCapability)Root.DeviceCapability).SupportedClusterCapabilities.PossibleValveTypes)
                {
                    if (!supportedModuleTypes.Contains(curExchangableValveHead.ModuleType))
                    {
                        supportedModuleTypes.Add(curExchangableValveHead.ModuleType);
                    }
                }
                return supportedModuleTypes;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public List<EnumerationValue> PossibleValveVersions
        {
            get
            {
                List<EnumerationValue> supportedValveVersions = new List<EnumerationValue>();
                // Keeps only entries for the current ModuleType whose head id maps to a known
                // version, each as its display string paired with the enum value.
                foreach (IPossibleValveType curExchangableValveHead in ((IPumpValveClusterCapability)Root.DeviceCapability).SupportedClusterCapabilities.PossibleValveTypes)
                {
                    if (curExchangableValveHead.ModuleType == ModuleType)
                    {
                        ValveVersionEnum eqValveVersionEnum;
                        if (LCValveDeviceHelper.GetKnownValveVersion(curExchangableValveHead.HeadId, out eqValveVersionEnum))
                        {
                            supportedValveVersions.Add(new EnumerationValue(ValveDeviceHelper.GetValveVersionString(eqValveVersionEnum), eqValveVersionEnum));
                        }
                    }
                }
                return supportedValveVersions;
            }
        }

        /// <summary>
        /// Delegate function called after object has been changed.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification goes out first, then dependent properties are refreshed. The
            // chain ends because the names raised here, such as "PossibleValveVersions" or
            // "ValveVersionDisplayName", fall to the default case.
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "ModuleType":
                    UpdateHeadIdSpecified();
                    // Runs after UpdateHeadIdSpecified and may assign ValveVersion, which raises
                    // "HeadId" and "ValveVersion" notifications of its own.
                    UpdateValveVersion();
                    this.OnPropertyChanged("PossibleValveVersions");
                    break;
                case "HeadIdSpecified":
                    UpdateValveVersionSpecified();
                    this.OnPropertyChanged("ValveVersionDisplayName");
                    break;
                case "ValveVersion":
                    this.OnPropertyChanged("ValveVersionDisplayName");
                    break;
                case "ValveVersionSpecified":
                    this.OnPropertyChanged("ValveVersionDisplayNameSpecified");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Delegate function called after object has been changed.
        /// </summary>
        protected override void OnObjectChanged()
        {
            base.OnObjectChanged();
            // Any change marks the cached valve configuration stale, so the next ValveDeviceConfig
            // read pushes the current module type and version again.
            m_valveDeviceConfigBOCacheDirty = true;
        }

        /// <summary>
        /// Delegate function to let base class create related serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveConfigType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ValveSubConfig castSrc = (ValveSubConfig)src;
            // The index is copied before the description: a changed index with an empty
            // description first gets the default text, which the source description then replaces.
            ValveIndex = castSrc.ValveIndex;
            ValveDescription = castSrc.ValveDescription;
            // The raw head id is copied as is, without going through the version mapping.
            HeadId = castSrc.HeadId;
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ValveConfigType serObjTyped = (Serializer.ValveConfigType)serObj;
      // As in OnCopyFrom, the index is set before the description so the serialized name wins over
      // a generated default.
      this.ValveIndex = BusinessObject.FromSerInt( serObjTyped.ValveIndex );
            this.ValveDescription = BusinessObject.FromSerString( serObjTyped.Name );
            // Infrastructure data takes the serialized head id as given; otherwise the call also
            // receives the Default object's head id and the HeadIdSpecified flag.
            if (ContainsInfrastructureData)
            {
                this.HeadId = BusinessObject.FromSerString( serObjTyped.HeadId );
            }
            else
            {
                this.HeadId = BusinessObject.FromSerString( serObjTyped.HeadId, ((ValveSubConfig)Default).HeadId, HeadIdSpecified );
            }
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ValveConfigType serObjTyped = (Serializer.ValveConfigType)serObj;
            serObjTyped.ValveIndex = this.ValveIndex;
            serObjTyped.Name = BusinessObject.ToSerString( ValveDescription );
            // The HeadIdSpecified flag is handed to the conversion together with the head id.
            serObjTyped.HeadId = BusinessObject.ToSerString( HeadId, HeadIdSpecified );
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFromSubConfig(LCConfigBaseType src)
        {
            base.OnCopyFromSubConfig(src);

            ValveConfig castSrc = (ValveConfig)src;
            // Goes through the ValveVersion setter, so the source version is turned into a head
            // id.
            this.ValveVersion = castSrc.ValveVersion;
        }


        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyToSubConfig(LCConfigBaseType dest)
        {
            base.OnCopyToSubConfig(dest);

            // No external Contacts for exchangeable valve head (used only for 1300 valves)
            dest.IsExternalContactsBoardInstalled = false;

            ValveConfig castDest = (ValveConfig)dest;
            // Uses the ValveVersion getter, so the fallback version applies and the getter's
            // exception can surface here.
            castDest.ValveVersion = this.ValveVersion;
        }
    }
}
