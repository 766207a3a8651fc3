/*
 * Shared part of a sub-configuration that stores module identity strings (serial number, type,
 * display type and firmware revisions) and a list of diagnostic trace properties. Data moves along
 * three paths: copying from another SubConfigBase, reading and writing the serializer type, and
 * exchanging values with a whole LCConfigBaseType through CopyFromSubConfig and CopyToSubConfig.
 * Trace entries created in this class go through CreateDiagSignalProperties, so each gets an
 * infrastructure flag and default that match this object. Copying to a configuration also pushes
 * the root configuration's connection info into the destination.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    public abstract class SubConfigBase : ConfigPart, ISubConfigBase
    {
        #region Internal State
        private readonly BindingListWithReadOnlyInterface<DiagTraceProperty, IConfigDiagTraceProperty> m_diagTraceProperties;
#endregion
        protected SubConfigBase(bool isInfrastructure, LCConfigBaseType root, SubConfigBase defaultData)
            : base(isInfrastructure, root, defaultData)
        {
            // The trace list is created and registered as a nested list in the constructor, before
            // any copy fills it.
            m_diagTraceProperties = new BindingListWithReadOnlyInterface<DiagTraceProperty, IConfigDiagTraceProperty>();
            RegisterNestedObjectList(m_diagTraceProperties);
        }

        #region Backing fields for Properties
        private string m_serialNumber;
        private string m_moduleType, m_moduleDisplayType;
        private string m_firmwareRevision;
        #region BackingFieldCode for FirmwareRevisionOfHostedModule
        private string m_firmwareRevisionOfHostedModule;
        private bool m_firmwareRevisionOfHostedModuleSpecified;

        #endregion
        #endregion

        #region Implementation of ISubConfigBase
        public string SerialNumber
        {
            get { return m_serialNumber; }
            set
            {
                if (m_serialNumber != value)
                    {
                        m_serialNumber = value;
                        OnPropertyChanged("SerialNumber");
                    }
            }
        }
        public string ModuleDisplayType
        {
            get { return m_moduleDisplayType; }
            // The private setter means the display type changes only through this class's copy
            // methods.
            private set
            {
                if (m_moduleDisplayType != value)
                    {
                        m_moduleDisplayType = value;
                        OnPropertyChanged("ModuleDisplayType");
                    }
            }
        }
        public string ModuleType
        {
            get { return m_moduleType; }
            set
            {
                if (m_moduleType != value)
                    {
                        m_moduleType = value;
                        OnPropertyChanged("ModuleType");
                    }
            }
        }
        public string FirmwareRevision
        {
            get { return m_firmwareRevision; }
            set
            {
                if (m_firmwareRevision != value)
                    {
                        m_firmwareRevision = value;
                        OnPropertyChanged("FirmwareRevision");
                    }
            }
        }
        public string FirmwareRevisionOfHostedModule
        {
            get { return m_firmwareRevisionOfHostedModule; }
            // Unlike the root configuration's setter, this one leaves the Specified flag alone, so
            // the two values are stored independently here.
            set
            {
                if (m_firmwareRevisionOfHostedModule != value)
                {
                    m_firmwareRevisionOfHostedModule = value;
                    OnPropertyChanged("FirmwareRevisionOfHostedModule");
                }
            }
        }
        public bool FirmwareRevisionOfHostedModuleSpecified
        {
            get { return m_firmwareRevisionOfHostedModuleSpecified; }
            set
            {
                if (m_firmwareRevisionOfHostedModuleSpecified != value)
                {
                    m_firmwareRevisionOfHostedModuleSpecified = value;
                    OnPropertyChanged("FirmwareRevisionOfHostedModuleSpecified");
                }
            }
        }

        [NoLimitCheck, IncludeIntoReport(false)]
        private BindingList<DiagTraceProperty> DiagTraceProperties
        {
            // Exposes the concrete list behind the read-only wrapper so the copy helpers can fill
            // it.
            get { return m_diagTraceProperties.InnerList; }
        }

        #endregion

        #region Lists, Enums and Complex Types
        /// <summary>
        /// Creates list entries. An infrastructure object gets a plain infrastructure entry. Any
        /// other object gets a non-infrastructure entry whose default is a fresh infrastructure
        /// entry, the same way this object is built.
        /// </summary>
        private DiagTraceProperty CreateDiagSignalProperties( System.Type type, int index)
        {
            DiagTraceProperty defaultData = new DiagTraceProperty(true, Root, null);
            if (ContainsInfrastructureData)
                return defaultData;

            return new DiagTraceProperty(false, Root, defaultData);
        }
 
        #endregion

        #region Persistence

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SubConfigBase source = (SubConfigBase) src;
            SerialNumber = source.SerialNumber;
            ModuleDisplayType = source.ModuleDisplayType;
            ModuleType = source.ModuleType;
            FirmwareRevision = source.FirmwareRevision;

            // The flag is copied before the value. Because this class's revision setter leaves the
            // flag alone, both end up equal to the source.
            FirmwareRevisionOfHostedModuleSpecified = source.FirmwareRevisionOfHostedModuleSpecified;
            FirmwareRevisionOfHostedModule = source.FirmwareRevisionOfHostedModule;
            // The factory is passed in so that entries the helper creates match this object's
            // infrastructure flag.
            ListHelper.CopyFrom(DiagTraceProperties, source.DiagTraceProperties, CreateDiagSignalProperties);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            SubConfigBaseType source = (SubConfigBaseType)serObj;
            SerialNumber = BusinessObject.FromSerString(source.SerialNumber);
            ModuleDisplayType = BusinessObject.FromSerString(source.ModuleDisplayType);
            ModuleType = BusinessObject.FromSerString(source.ModuleType);
            FirmwareRevision = BusinessObject.FromSerString(source.FirmwareRevision);

            // An absent (null) serialized revision means unspecified, while a present value, even
            // an empty one, is specified and read with an empty-string fallback.
            FirmwareRevisionOfHostedModuleSpecified = (source.FirmwareRevisionOfHostedModule != null);
            FirmwareRevisionOfHostedModule = BusinessObject.FromSerString(source.FirmwareRevisionOfHostedModule, string.Empty, FirmwareRevisionOfHostedModuleSpecified);
            ListHelper.CopyFromSerializer(DiagTraceProperties, source.DiagTraceProperties, CreateDiagSignalProperties);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            SubConfigBaseType dest = (SubConfigBaseType)serObj;
            dest.SerialNumber = BusinessObject.ToSerString(SerialNumber);
            dest.ModuleDisplayType = BusinessObject.ToSerString(ModuleDisplayType);
            dest.ModuleType = BusinessObject.ToSerString(ModuleType);
            dest.FirmwareRevision = BusinessObject.ToSerString(FirmwareRevision);

            dest.FirmwareRevisionOfHostedModule =
                BusinessObject.ToSerString(FirmwareRevisionOfHostedModule, FirmwareRevisionOfHostedModuleSpecified);

            dest.DiagTraceProperties = ListHelper.CopyToSerializer<DiagTraceProperty, Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>(DiagTraceProperties, true);
        }

        /// <summary>
        /// The public entry points delegate to virtual hooks so derived sub-configurations can copy
        /// their own fields as well.
        /// </summary>
        public void CopyFromSubConfig(LCConfigBaseType source)
        {
            OnCopyFromSubConfig(source);
        }

        public void CopyToSubConfig(LCConfigBaseType dest)
        {
            OnCopyToSubConfig(dest);
        }

        protected virtual void OnCopyFromSubConfig(LCConfigBaseType source)
        {
            SerialNumber = source.SerialNumber;
            ModuleDisplayType = source.ModuleDisplayType;
            ModuleType = source.ModuleType;
            FirmwareRevision = source.FirmwareRevision;
            FirmwareRevisionOfHostedModuleSpecified = source.FirmwareRevisionOfHostedModuleSpecified;
            FirmwareRevisionOfHostedModule = source.FirmwareRevisionOfHostedModule;
            // The traces are read through the source's IConfiguration view and copied into this
            // object's list.
            UpdateDiagTraces(((IConfiguration)source).DiagTraceProperties);
        }

        protected virtual void OnCopyToSubConfig(LCConfigBaseType dest)
        {
            dest.SerialNumber = SerialNumber;
            dest.ModuleDisplayType = ModuleDisplayType;
            dest.ModuleType = ModuleType;
            dest.FirmwareRevision = FirmwareRevision;
            // On dest, the revision setter recomputes its flag when the value changes, so the flag
            // set here can be replaced by one derived from emptiness.
            dest.FirmwareRevisionOfHostedModuleSpecified = FirmwareRevisionOfHostedModuleSpecified;
            dest.FirmwareRevisionOfHostedModule = FirmwareRevisionOfHostedModule;

            // The destination's connection data comes from this object's root configuration,
            // copied field by field with the type first.
            dest.ConnectionInfo.ConnectionType = ((LCConfigBaseType) Root).ConnectionInfo.ConnectionType;
            dest.ConnectionInfo.Hostname = ((LCConfigBaseType) Root).ConnectionInfo.Hostname;
            dest.ConnectionInfo.IPAddress = ((LCConfigBaseType) Root).ConnectionInfo.IPAddress;

            // This private method is called on dest, which C# allows within the same class, so
            // dest's list is filled through dest's own factory.
            dest.UpdateDiagTraces(DiagTraceProperties);
        }
        /// <summary>
        /// Builds a fresh list with one new entry per source item, copying rawdata channel, sample
        /// interval, trace name and Y-axis multiplier. An empty source yields an empty list, which
        /// is still passed on to the copy.
        /// </summary>
        private void UpdateDiagTraces(IEnumerable<IConfigDiagTraceProperty> diagSignalProperties)
        {
            BindingList<DiagTraceProperty> signalProperties = new BindingList<DiagTraceProperty>();
            foreach (IConfigDiagTraceProperty srcSignalProperty in diagSignalProperties)
            {
                // Each copy is created by the factory, so it carries this object's infrastructure
                // flag and default.
                DiagTraceProperty destSignalProperty = CreateDiagSignalProperties(null , 0);
                destSignalProperty.RawdataChannel = srcSignalProperty.RawdataChannel;
                destSignalProperty.SampleInterval = srcSignalProperty.SampleInterval;
                destSignalProperty.TraceName = srcSignalProperty.TraceName;
                destSignalProperty.YAxisMultiplier = srcSignalProperty.YAxisMultiplier;
                signalProperties.Add(destSignalProperty);
            }
            UpdateDiagTraces(signalProperties);
        }
        private void UpdateDiagTraces(BindingList<DiagTraceProperty> diagTraces)
        {
            // Applies the prepared list to the managed trace list through the shared list helper,
            // using the same factory.
            ListHelper.CopyFrom(DiagTraceProperties, diagTraces, CreateDiagSignalProperties);
        }
 
        #endregion
    }
}
