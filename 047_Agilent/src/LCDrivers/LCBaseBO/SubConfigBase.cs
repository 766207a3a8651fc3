using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Base business object for a sub-configuration. 
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "High coupling ok.")]
    public abstract class SubConfigBase : ConfigPart, ISubConfigBase
    {
        /// <summary>
        /// The inner BindingList holds the concrete traces, and the wrapper exposes them read-only
        /// through the interface type.
        /// </summary>
        private readonly Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<DiagTraceProperty, IConfigDiagTraceProperty> m_diagTraceProperties =
            new Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<DiagTraceProperty, IConfigDiagTraceProperty>();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="isInfrastructure">Infrastructure configuration?</param>
        /// <param name="root">The configuration root.</param>
        /// <param name="defaultData">The default values.</param>
        protected SubConfigBase(bool isInfrastructure, LCConfigBaseType root, SubConfigBase defaultData)
            : base(isInfrastructure, root, defaultData)
        {
            // Registering the list makes the traces take part in the base class handling of nested
            // objects.
            RegisterNestedObjectList(m_diagTraceProperties);
        }
        
        private string m_serialNumber;

        /// <summary>
        /// The serial number of the connected submodule, defined by the device driver.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Is generated code.")]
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
        private string m_moduleDisplayType;
        /// <summary>
        /// The display text for MODULETYPE of the connected module during configuration.
        /// </summary>
        public string ModuleDisplayType
        {
            get { return m_moduleDisplayType; }
            private set
            {
                if (m_moduleDisplayType != value)
                {
                    m_moduleDisplayType = value;
                    OnPropertyChanged("ModuleDisplayType");
                }
            }
        }
        private string m_moduleType;
        /// <summary>
        /// The MODULETYPE is a free-formed string that is produced by the device driver, and must be parseable for <see cref="ILCStaticInfo"/> in the DCI layer of the data analysis software.
        /// </summary>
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
        private string m_firmwareRevision;
        /// <summary>
        /// The firmware revision of the module.
        /// </summary>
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
        private string m_firmwareRevisionOfHostedModule;
        /// <summary>
        /// The firmaware revison of the module that the supmodule is connected to.
        /// </summary>
        public string FirmwareRevisionOfHostedModule
        {
            get { return m_firmwareRevisionOfHostedModule; }
            set
            {
                if (m_firmwareRevisionOfHostedModule != value)
                {
                    m_firmwareRevisionOfHostedModule = value;
                    OnPropertyChanged("FirmwareRevisionOfHostedModule");
                }
            }
        }
        private bool m_firmwareRevisionOfHostedModuleSpecified;
        /// <summary>
        /// Specifies whether the property FirmwareRevisionOfHostedModule has a value.
        /// </summary>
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
        /// <summary>
        /// Wrapped property for backing field.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private BindingList<DiagTraceProperty> DiagTraceProperties
        {
            get { return m_diagTraceProperties.InnerList; }
        }
        /// <summary>
        /// Creates a business object to be used in the list of traces that can be diagnosed.
        /// </summary>
        /// <param name="type">The type of diag signal property to create.</param>
        /// <param name="index">The channel index.</param>
        /// <returns>The created object.</returns>
        private DiagTraceProperty CreateDiagSignalProperties(System.Type type, int index)
        {
            // An infrastructure trace is always created first, because a customer trace takes it
            // as its default data.
            var infra = new DiagTraceProperty(true, Root, null);
            // Infrastructure objects hold the infrastructure trace itself, and customer objects
            // hold a trace that falls back to it.
            if (ContainsInfrastructureData)
            {
                return infra;
            }

            // The type and index arguments are ignored; every trace is built the same way.
            var cust = new DiagTraceProperty(false, Root, infra);
            return cust;
        }      

        /// <summary>
        /// Copies data from a source business object into <see cref="this"/> business object.
        /// </summary>
        /// <param name="src">The source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var sub = (SubConfigBase)src;
            SerialNumber = sub.SerialNumber;
            ModuleDisplayType = sub.ModuleDisplayType;
            ModuleType = sub.ModuleType;
            FirmwareRevision = sub.FirmwareRevision;
            // Unlike the root configuration, this setter does not recompute the flag from the
            // value, so the copied flag is kept as it is.
            FirmwareRevisionOfHostedModuleSpecified = sub.FirmwareRevisionOfHostedModuleSpecified;
            FirmwareRevisionOfHostedModule = sub.FirmwareRevisionOfHostedModule;
            // ListHelper builds the missing entries through CreateDiagSignalProperties, so
            // infrastructure or customer defaults come out the same as on creation.
            ListHelper.CopyFrom(DiagTraceProperties, sub.DiagTraceProperties, CreateDiagSignalProperties);
        }

        /// <summary>
        /// Copies data from a serialization object into <see cref="this"/> business object.
        /// </summary>
        /// <param name="serObj">The serialization object.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification="Redundant code due to LCA-generated code.")]
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var serObjActual = (Serializer.SubConfigBaseType) serObj;
            SerialNumber = serObjActual.SerialNumber.FromSerString();
            ModuleDisplayType = serObjActual.ModuleDisplayType.FromSerString();
            ModuleType = serObjActual.ModuleType.FromSerString();
            FirmwareRevision = serObjActual.FirmwareRevision.FromSerString();
            // A null serialized value marks the firmware revision as unspecified; the flag must be
            // set before the next line reads it.
            FirmwareRevisionOfHostedModuleSpecified = serObjActual.FirmwareRevisionOfHostedModule != null;
            FirmwareRevisionOfHostedModule = serObjActual.FirmwareRevisionOfHostedModule.FromSerString(string.Empty, FirmwareRevisionOfHostedModuleSpecified);
            ListHelper.CopyFromSerializer(DiagTraceProperties, serObjActual.DiagTraceProperties, CreateDiagSignalProperties);
        }

        /// <summary>
        /// Copies the data from <see cref="this"/> business object to a serialization object.
        /// </summary>
        /// <param name="serObj">The serialization object.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Redundant code in LCA-generated code.")]
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var serObjActual = (Serializer.SubConfigBaseType) serObj;
            serObjActual.SerialNumber = SerialNumber.ToSerString();
            serObjActual.ModuleDisplayType = ModuleDisplayType.ToSerString();
            serObjActual.ModuleType = ModuleType.ToSerString();
            serObjActual.FirmwareRevision = FirmwareRevision.ToSerString();
            serObjActual.FirmwareRevisionOfHostedModule = FirmwareRevisionOfHostedModule.ToSerString(FirmwareRevisionOfHostedModuleSpecified);
            // The list is always converted, even when it is empty.
            serObjActual.DiagTraceProperties = ListHelper.CopyToSerializer<DiagTraceProperty, Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>(DiagTraceProperties, true);
        }

        /// <summary>
        /// Copies data from a LC device configuration.
        /// </summary>
        /// <param name="source">The source object to copy data from.</param>
        public void CopyFromSubConfig(LCConfigBaseType source)
        {
            OnCopyFromSubConfig(source);
        }

        /// <summary>
        /// Copies data to another LC device configuration.
        /// </summary>
        /// <param name="dest">The destination object to copy data to.</param>
        public void CopyToSubConfig(LCConfigBaseType dest)
        {
            OnCopyToSubConfig(dest);
        }

        /// <summary>
        /// Called when copying data from a source object.
        /// </summary>
        /// <param name="source">The source object to copy data from.</param>
        protected virtual void OnCopyFromSubConfig(LCConfigBaseType source)
        {
            SerialNumber = source.SerialNumber;
            ModuleDisplayType = source.ModuleDisplayType;
            ModuleType = source.ModuleType;
            FirmwareRevision = source.FirmwareRevision;
            FirmwareRevisionOfHostedModuleSpecified = source.FirmwareRevisionOfHostedModuleSpecified;
            FirmwareRevisionOfHostedModule = source.FirmwareRevisionOfHostedModule;
            // The cast is needed because the diag traces are reached through IConfiguration; they
            // are rebuilt from their values rather than shared with the source.
            UpdateDiagTraces(((IConfiguration)source).DiagTraceProperties);
        }

        /// <summary>
        /// Called when copying data to a destination object.
        /// </summary>
        /// <param name="dest">The destination object to copy data from.</param>
        protected virtual void OnCopyToSubConfig(LCConfigBaseType dest)
        {
            // The identity and firmware fields are written before the connection details and
            // traces.
            dest.SerialNumber = SerialNumber;
            dest.ModuleDisplayType = ModuleDisplayType;
            dest.ModuleType = ModuleType;
            dest.FirmwareRevision = FirmwareRevision;
            dest.FirmwareRevisionOfHostedModuleSpecified = FirmwareRevisionOfHostedModuleSpecified;
            dest.FirmwareRevisionOfHostedModule = FirmwareRevisionOfHostedModule;

            // The connection fields come from this object's root rather than from the
            // sub-configuration, so the destination takes over the root's connection.
            dest.ConnectionInfo.ConnectionType = ((LCConfigBaseType)Root).ConnectionInfo.ConnectionType;
            dest.ConnectionInfo.Hostname = ((LCConfigBaseType)Root).ConnectionInfo.Hostname;
            dest.ConnectionInfo.IPAddress = ((LCConfigBaseType)Root).ConnectionInfo.IPAddress;

            dest.UpdateDiagTraces(DiagTraceProperties);
        }

        /// <summary>
        /// Updates internal list of diag traces with new ones.
        /// </summary>
        /// <param name="diagSignalProperties">The collection of new traces.</param>
        private void UpdateDiagTraces(IEnumerable<IConfigDiagTraceProperty> diagSignalProperties)
        {
            // A temporary list of new objects is built so the copy does not keep references to the
            // source's trace objects.
            BindingList<DiagTraceProperty> diagTraceProperties = new BindingList<DiagTraceProperty>();
            foreach (IConfigDiagTraceProperty config in diagSignalProperties)
            {
                // Each trace is created with the same default setup as the other creation paths,
                // then only its four values are copied in.
                DiagTraceProperty diag = CreateDiagSignalProperties(null, 0);
                diag.RawdataChannel = config.RawdataChannel;
                diag.SampleInterval = config.SampleInterval;
                diag.TraceName = config.TraceName;
                diag.YAxisMultiplier = config.YAxisMultiplier;
                diagTraceProperties.Add(diag);
            }

            UpdateDiagTraces(diagTraceProperties);
        }

        /// <summary>
        /// Updates internal list of diag traces with new ones.
        /// </summary>
        /// <param name="diagTraces">The collection of new traces.</param>
        private void UpdateDiagTraces(BindingList<DiagTraceProperty> diagTraces)
        {
            ListHelper.CopyFrom(DiagTraceProperties, diagTraces, CreateDiagSignalProperties);
        }
    }
}
