/*
 * Carries the new set of installed wellplates to handlers of a change event; the value given to
 * the constructor is stored once and exposed read-only.
 */
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    public class InstalledWellplatesChangedEventArgs : EventArgs
    {
        readonly IInstalledWellplates m_newInstalledWellplates;

        public InstalledWellplatesChangedEventArgs(IInstalledWellplates newInstalledWellplates)
        {
            m_newInstalledWellplates = newInstalledWellplates;
        }

        public IInstalledWellplates NewInstalledWellplates
        {
            get { return m_newInstalledWellplates; }
        }
    }
}
