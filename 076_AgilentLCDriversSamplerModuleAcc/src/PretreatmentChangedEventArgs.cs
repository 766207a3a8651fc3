/*
 * Event data holding the new pretreatment passed to the constructor, stored in a readonly field
 * and returned unchanged by NewPretreatment.
 */
using Agilent.LCDrivers.LCBaseBO;
using System;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    public class PretreatmentChangedEventArgs : EventArgs
    {
        readonly IPretreatment m_newPretreatment;

        public PretreatmentChangedEventArgs(IPretreatment newPretreatment)
        {
            m_newPretreatment = newPretreatment;
        }

        public IPretreatment NewPretreatment
        {
            get { return m_newPretreatment; }
        }
    }
}
