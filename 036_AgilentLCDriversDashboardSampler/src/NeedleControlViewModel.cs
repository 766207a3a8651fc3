using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Sampler.BusinessObjects;


namespace Agilent.LCDrivers.Dashboard.Sampler
{
    //
    // Summary:
    //     This Class contains the Sampler Needle Control User Interface Properties.
    // Remarks:
    //     The Control UI Module Need access to the Injecting Property from the Business
    //     Object.
    internal class NeedleControlViewModel : NotifyPropertyChangedImpl
    {
        public bool Injecting
        {
            get { return m_isInjecting; }
            private set { SetProperty(ref m_isInjecting, value); }
        }

        /// <summary>
        /// Only the Injecting state sets this flag true. Every other injection state, including
        /// Undefined, clears it.
        /// </summary>
        internal void Update(SamplerStatusBO statusBo)
        {
            if (statusBo.Status.InjectionState == InjectionStateEnum.Injecting)
            {
                Injecting = true;
            }
            else
            {
                Injecting = false;
            }
        }

        private bool m_isInjecting;
    }
}
