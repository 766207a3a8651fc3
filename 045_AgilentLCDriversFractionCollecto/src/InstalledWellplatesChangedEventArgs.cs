using System;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    /// <summary>
    /// Event arguments for a change of the installed wellplates
    /// </summary>
    public class InstalledWellplatesChangedEventArgs : EventArgs
    {
        #region Fields
        /// <summary>
        /// The value is set once in the constructor, and it may be null if the caller passes null.
        /// </summary>
        private readonly IInstalledWellplates m_newInstalledWellplates;
        #endregion Fields

        #region ctor
        /// <summary>
        /// constructor
        /// </summary>
        public InstalledWellplatesChangedEventArgs(IInstalledWellplates newInstalledWellplates)
        {
            m_newInstalledWellplates = newInstalledWellplates;
        }

        #endregion ctor

        #region Properties
        /// <summary>
        /// Gets the new installed wellplate information
        /// </summary>
        public IInstalledWellplates NewInstalledWellplates
        {
            get { return m_newInstalledWellplates; }
        }

        #endregion Properties
    }
}
