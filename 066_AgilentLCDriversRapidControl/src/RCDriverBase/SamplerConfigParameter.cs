/*
 * Holds an unchangeable set of sampler configuration values, a module descriptor plus syringe and
 * seat volumes, exposed through ISamplerConfigParameter. Both constructors store the values once;
 * the copy constructor reads them from another instance and puts its module into a new private
 * ModuleDescriptor. The snapshot therefore keeps the id and serial number read at construction
 * time and does not point to the source's descriptor object.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public class SamplerConfigParameter : ISamplerConfigParameter
    {
        private readonly ModuleDescriptor m_module;
        private readonly double m_syringeVolume;
        private readonly double m_seatVolume;

        /// <summary>
        /// Both the source and its Module must be non-null, because both are read straight away.
        /// </summary>
        public SamplerConfigParameter(ISamplerConfigParameter samplerConfigParameter)
        {
            m_module = new ModuleDescriptor(samplerConfigParameter.Module);
            m_syringeVolume = samplerConfigParameter.SyringeVolume;
            m_seatVolume = samplerConfigParameter.SeatVolume;
        }

        public SamplerConfigParameter(string moduleID, string serialNumber, double syringeVolume, double seatVolume)
        {
            m_module = new ModuleDescriptor(moduleID, serialNumber);
            m_syringeVolume = syringeVolume;
            m_seatVolume = seatVolume;
        }

        #region ISamplerConfigParameter

        public IModuleDescriptor Module
        {
            get { return m_module; }
        }

        public double SyringeVolume
        {
            get { return m_syringeVolume; }
        }

        public double SeatVolume
        {
            get { return m_seatVolume; }
        }
        #endregion

        #region class ModuleDescriptor

        /// <summary>
        /// A read-only id and serial number pair, so the outer class can return its module without
        /// callers being able to change it.
        /// </summary>
        private class ModuleDescriptor : IModuleDescriptor
        {
            private readonly string m_moduleID;
            private readonly string m_serialNumber;

            /// <summary>
            /// Copies the two strings at this moment; later changes to the source descriptor are
            /// not seen.
            /// </summary>
            public ModuleDescriptor(IModuleDescriptor moduleDescriptor)
            {
                m_moduleID = moduleDescriptor.ModuleID;
                m_serialNumber = moduleDescriptor.SerialNumber;
            }

            public ModuleDescriptor(string moduleID, string serialNumber)
            {
                m_moduleID = moduleID;
                m_serialNumber = serialNumber;
            }

            #region IModuleDescriptor
            public string ModuleID
            {
                get { return m_moduleID; }
            }

            public string SerialNumber
            {
                get { return m_serialNumber; }
            }
            #endregion
        }
        #endregion
    }
}
