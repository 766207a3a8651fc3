using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Interface for installed wellplates parts.
    /// </summary>
    public interface IInstalledWellplatesPart : IBusinessObjectWithUnits
    {
        /// <summary>
        /// Gets a reference to the defaults object.
        /// </summary>
        new IInstalledWellplatesPart Default { get; }

        /// <summary>
        /// Gets the root object.
        /// </summary>
        new IInstalledWellplates Root { get; }
    }

    /// <summary>
    /// Base class for the installed wellplates classes. This class has the same functionality as 
    /// <see cref="ConfigurationPart"/> except that it holds a root reference.
    /// </summary>
    public abstract class InstalledWellplatesPart : BusinessObjectWithUnits, IInstalledWellplatesPart
    {
        /// <summary>
        /// m_default is null only when the part was built without defaults;
        /// ContainsInfrastructureData depends on that.
        /// </summary>
        private readonly InstalledWellplatesPart m_default;
        private readonly InstalledWellplates m_root;

        /// <summary>
        /// Initializes a new instance of <see cref="InstalledWellplatesPart"/>
        /// </summary>
        /// <param name="root">Root BO
        /// <note>It is important to keep track of the root object hierarchy.
        /// All notification mechanisms shall be handled at the root level.</note>
        /// </param>
        protected InstalledWellplatesPart(InstalledWellplates root)
        {
            m_root = root;
            m_default = null;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="InstalledWellplatesPart"/>
        /// </summary>
        /// <param name="root">Root BO
        /// <note>It is important to keep track of the root object hierarchy.
        /// All notification mechanisms shall be handled at the root level.</note>
        /// </param>
        /// <param name="defaultData">Default data value.
        /// <note>Typically used to initialize fields to reasonable dafault values.
        /// You shall normally not be able to construct an object without having some
        /// default values and constrains. With this pattern a general method
        /// is given to supply a default object in the 
        ///  constructor.</note></param>
        protected InstalledWellplatesPart(InstalledWellplates root, InstalledWellplatesPart defaultData)
        {
            m_root = root;
            m_default = defaultData;
        }

        /// <summary>
        /// Gets a pointer to the configuration object.
        /// </summary>
        /// <returns></returns>
        protected override IConfiguration GetConfiguration()
        {
            // Reads the configuration from the root, so the root must already be set up with its
            // configuration.
            return Root.Configuration;
        }

        /// <summary>
        /// Gets a reference to the defaults object.
        /// </summary>
        public new InstalledWellplatesPart Default
        {
            get { return m_default; }
        }

        /// <summary>
        /// Gets the root object.
        /// </summary>
        public new InstalledWellplates Root
        {
            get
            {
                // A part built with a null root is taken to be the root itself; the cast throws if
                // this is not an InstalledWellplates.
                if (m_root == null)
                    return (InstalledWellplates)(object)this;
                else
                    return m_root;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if infrastructure data shall be reported.
        /// </summary>
        protected bool ContainsInfrastructureData
        {
            // Only the object without a defaults object, normally the defaults instance itself,
            // reports infrastructure data.
            get { return m_default == null; }
        }

        #region Implementation of IInstalledWellplatesPart

        IInstalledWellplatesPart IInstalledWellplatesPart.Default
        {
            get { return Default; }
        }

        IInstalledWellplates IInstalledWellplatesPart.Root
        {
            get { return Root; }
        }

        #endregion

        #region Implementation of IBusinessObjectWithDefault

        /// <summary>
        /// Explicit so the base interface's Default returns this part's own default object.
        /// </summary>
        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get { return Default; }
        }
        #endregion
    }

    /// <summary>
    /// Specifies the actual values of an installed wellplate.
    /// </summary>
    public interface IInstalledWellplate : IInstalledWellplatesPart
    {
        /// <summary>
        /// ID of the wellplate installed in the given slot.
        /// </summary>
        string WellplateID { get; }

        /// <summary>
        /// Specifies whether the wellplate is installed upside down. This means for *.well wellplates that
        /// well A1 is placed at the position of well H12 and so on. This can be important in some 
        /// applications to guarantee that all different types of wellplates are placed in the same
        /// way on the collection tray.
        /// </summary>
        bool UpsideDown { get; }
    }

    /// <summary>
    /// Specifies the actual values of an installed wellplate.
    /// </summary>
    public sealed class InstalledWellplate : InstalledWellplatesPart, IInstalledWellplate
    {
        private string m_wellplateID;
        private bool m_upsideDown;

        /// <summary>
        /// Initializes a new instance of <see cref="InstalledWellplate"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        public InstalledWellplate(InstalledWellplates root)
            : base(root)
        {
            m_wellplateID = String.Empty;
            m_upsideDown = false;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="InstalledWellplate"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        /// <param name="defaultData">Default data</param>
        public InstalledWellplate(InstalledWellplates root, InstalledWellplate defaultData)
            : base(root, defaultData)
        {
            m_wellplateID = String.Empty;
            m_upsideDown = false;
        }

        /// <summary>
        /// ID of the wellplate installed in the given slot.
        /// </summary>
        public string WellplateID
        {
            get
            {
                return m_wellplateID;
            }

            set
            {
                if (!Equals(m_wellplateID, value))
                {
                    m_wellplateID = value;
                    OnPropertyChanged("WellplateID");
                }
            }
        }

        /// <summary>
        /// Specifies whether the wellplate is installed upside down. This means for *.well wellplates that
        /// well A1 is placed at the position of well H12 and so on. This can be important in some 
        /// applications to guarantee that all different types of wellplates are placed in the same
        /// way on the collection tray.
        /// </summary>
        public bool UpsideDown
        {
            get
            {
                return m_upsideDown;
            }

            set
            {
                // Equals on bools boxes both values but compares them like !=.
                if (!Equals(m_upsideDown, value))
                {
                    m_upsideDown = value;
                    OnPropertyChanged("UpsideDown");
                }
            }
        }

        /// <summary>
        /// Creates a serializer specific object for this BO type.
        /// </summary>
        /// <returns>New serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            // Installed wellplates are not serialized; any call to the serializer paths throws
            // NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Copies data from another business object.
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            InstalledWellplate srcInstalledWellplate = (InstalledWellplate)src;

            // Only business object to business object copying is supported for this type.
            WellplateID = srcInstalledWellplate.WellplateID;
            UpsideDown = srcInstalledWellplate.UpsideDown;
        }

        /// <summary>
        /// Copy data from serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Copy data to serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Specifies the actual values of a wellplate slot.
    /// </summary>
    public interface IWellplateSlot : IInstalledWellplatesPart
    {
        /// <summary>
        /// True if a wellplate is installed in the given slot.
        /// </summary>
        bool WellplateInstalled { get; }

        /// <summary>
        /// Specifies an installed wellplate.
        /// </summary>
        IInstalledWellplate Wellplate { get; }
    }

    /// <summary>
    /// Specifies the actual values of a wellplate slot.
    /// </summary>
    public sealed class WellplateSlot : InstalledWellplatesPart, IWellplateSlot
    {
        private bool m_wellplateInstalled;
        private readonly InstalledWellplate m_wellplate;

        /// <summary>
        /// Initializes a new instance of <see cref="WellplateSlot"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        public WellplateSlot(InstalledWellplates root)
            : base(root)
        {
            m_wellplateInstalled = false;
            // The nested wellplate always exists; WellplateInstalled tells whether its values are
            // meaningful.
            m_wellplate = new InstalledWellplate(root);
            RegisterNestedObject(m_wellplate);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="WellplateSlot"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        /// <param name="defaultData">Default data</param>
        public WellplateSlot(InstalledWellplates root, WellplateSlot defaultData)
            : base(root, defaultData)
        {
            m_wellplateInstalled = false;
            // defaultData must not be null here; its Wellplate becomes the defaults of the nested
            // wellplate.
            m_wellplate = new InstalledWellplate(root, defaultData.Wellplate);
            RegisterNestedObject(m_wellplate);
        }

        /// <summary>
        /// True if a wellplate is installed in the given slot.
        /// </summary>
        public bool WellplateInstalled
        {
            get
            {
                return m_wellplateInstalled;
            }

            set
            {
                if (!Equals(m_wellplateInstalled, value))
                {
                    m_wellplateInstalled = value;
                    OnPropertyChanged("WellplateInstalled");
                }
            }
        }

        /// <summary>
        /// Specifies an installed wellplate.
        /// </summary>
        public InstalledWellplate Wellplate
        {
            get { return m_wellplate; }
        }

        IInstalledWellplate IWellplateSlot.Wellplate
        {
            get { return Wellplate; }
        }

        /// <summary>
        /// Gets a value indicating if the wellplate shall be reported at all.
        /// </summary>
        public bool WellplateSpecified
        {
            // Computed from WellplateInstalled, so it has no field and needs the notification
            // raised in OnPropertyChanged.
            get { return m_wellplateInstalled; }
        }

        /// <summary>
        /// Handles property changes.
        /// </summary>
        /// <param name="propertyName">Name of the property that have been changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // WellplateSpecified is derived, so a change of WellplateInstalled must also announce
            // WellplateSpecified for bound views to refresh.
            if (propertyName == "WellplateInstalled")
            {
                // This notification is raised before the one for WellplateInstalled itself.
                OnPropertyChanged("WellplateSpecified");
            }

            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Creates a serializer specific object for this BO type.
        /// </summary>
        /// <returns>New serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Copies data from another business object.
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            WellplateSlot srcWellplateSlot = (WellplateSlot)src;

            // The installed flag is copied before the nested wellplate data.
            WellplateInstalled = srcWellplateSlot.WellplateInstalled;
            Wellplate.CopyFrom(srcWellplateSlot.Wellplate);
        }

        /// <summary>
        /// Copy data from serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Slots have no serializer form; only CopyFrom between business objects works.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Copy data to serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }
    }
}
