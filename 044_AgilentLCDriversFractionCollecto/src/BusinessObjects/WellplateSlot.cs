/*
 * Holds one tray slot's state: whether a wellplate is installed and, in a nested
 * InstalledWellplate, that plate's ID and orientation. WellplateSpecified mirrors the installed
 * flag, and the OnPropertyChanged override raises its change event whenever the flag changes. The
 * object can only be copied from another slot, because every serializer method throws
 * NotSupportedException.
 */
using System;

using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// This class describes the innstallation state within a single wellplate slot
    /// </summary>
    public sealed class WellplateSlot : InstalledWellplatesPart, IWellplateSlot
    {
        /// <summary>
        /// ctor
        /// </summary>   
        public WellplateSlot(InstalledWellplates root)
            : base(root)
        {
            m_wellplateInstalled = false;
            // The nested plate shares this slot's root and is registered as its nested object. The
            // field is readonly, so it stays the same instance for the slot's lifetime.
            m_wellplate = new InstalledWellplate(root);
            RegisterNestedObject(m_wellplate);
        }

        /// <summary>
        /// ctor
        /// </summary>   
        public WellplateSlot(InstalledWellplates root, WellplateSlot defaultData)
            : base(root, defaultData)
        {
            m_wellplateInstalled = false;
            // defaultData must not be null, because its Wellplate is read here; the nested plate
            // takes that plate as its own default.
            m_wellplate = new InstalledWellplate(root, defaultData.Wellplate);
            RegisterNestedObject(m_wellplate);
        }

        /// <summary>
        /// flag, whether a wellplate is installed in this slot
        /// </summary>
        public bool WellplateInstalled
        {
            get { return m_wellplateInstalled; }
            set
            {
                if (m_wellplateInstalled != value)
                {
                    m_wellplateInstalled = value;
                    OnPropertyChanged("WellplateInstalled");
                }
            }
        }

        /// <summary>
        /// the wellplate installation information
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
        /// Has no field of its own and reads the installed flag, so it changes only when
        /// WellplateInstalled does.
        /// </summary>
        public bool WellplateSpecified
        {
            get { return m_wellplateInstalled; }
        }

        #region callbacks
        protected override void OnPropertyChanged(string propertyName)
        {
            // The derived WellplateSpecified event is raised before the base handles
            // WellplateInstalled itself.
            if (propertyName == "WellplateInstalled")
            {
                OnPropertyChanged("WellplateSpecified");
            }
            // continue
            base.OnPropertyChanged(propertyName);
        }
        #endregion    


        #region implementation of InstalledWellplate
        protected override object CreateSerializerObject()
        {
            // WellplateSlot shall not be serialized!
            throw new NotSupportedException();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            WellplateSlot cfg = (WellplateSlot)src;
            WellplateInstalled = cfg.WellplateInstalled;
            // Wellplate is readonly, so the source plate's values are copied into the existing
            // instance instead of replacing it.
            Wellplate.CopyFrom(cfg.Wellplate);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // WellplateSlot shall not be serialized!
            throw new NotSupportedException();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // WellplateSlot shall not be serialized!
            throw new NotSupportedException();
        }
        #endregion

        #region managed/nested properties
        bool m_wellplateInstalled;
        readonly InstalledWellplate m_wellplate;

        #endregion
    }
}
