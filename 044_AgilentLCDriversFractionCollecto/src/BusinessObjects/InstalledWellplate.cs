using System;

using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// This class describes a single wellplate installation
    /// </summary>
    public sealed class InstalledWellplate : InstalledWellplatesPart, IInstalledWellplate
    {
        /// <summary>
        /// ctor
        /// </summary>   
        public InstalledWellplate(InstalledWellplates root)
            : base(root)
        {
            // A new plate has an empty type ID and is not upside down, whatever the summary of
            // UpsideDown says; the default data passed in is not read for these two fields.
            m_wellplateID = string.Empty;
            m_upsideDown = false;
        }

        /// <summary>
        /// ctor
        /// </summary>   
        public InstalledWellplate(InstalledWellplates root, InstalledWellplate defaultData)
            : base(root, defaultData)
        {
            // The default data only reaches the base class; both fields still start empty and not
            // upside down.
            m_wellplateID = string.Empty;
            m_upsideDown = false;
        }

        /// <summary>
        /// The ID of the wellplate type, which is one of the available<br/>
        /// wellplate types as returned in the answer to GetAvailableWellplateTypes method<br/>
        /// </summary>       
        public string WellplateID
        {
            get { return m_wellplateID; }
            set
            {
                // Raises the notice only on a real change, so copying an equal value fires no
                // PropertyChanged.
                if (m_wellplateID != value)
                {
                    m_wellplateID = value;
                    OnPropertyChanged("WellplateID");
                }
            }
        }
        /// <summary>
        /// Orientation of the wellplate<br/>
        /// The default of this flag is up side down.<br/>
        /// This can be changed hoowever (online) to real up<br/>
        /// This information is needed to identify the correct start positions of the wellplate rows
        /// </summary>        
        public bool UpsideDown
        {
            get { return m_upsideDown; }
            set
            {
                if (m_upsideDown != value)
                {
                    m_upsideDown = value;
                    OnPropertyChanged("UpsideDown");
                }
            }
        }

        #region implementation of InstalledWellplate

        /// <summary>
        /// These objects live only in memory and are rebuilt from the tray configuration, so every
        /// serializer hook throws.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // InstalledWellplate shall not be serialized!
            throw new NotSupportedException();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if the source is not an InstalledWellplate.
            InstalledWellplate cfg = (InstalledWellplate)src;
            // Copying goes through the public setters, so listeners get a notice for each field
            // that differs.
            WellplateID = cfg.WellplateID;
            UpsideDown = cfg.UpsideDown;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // InstalledWellplate shall not be serialized!
            throw new NotSupportedException();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // InstalledWellplate shall not be serialized!
            throw new NotSupportedException();
        }

        #endregion

        #region managed/nested properties
        string m_wellplateID;
        bool m_upsideDown;
        #endregion

    }
}
