/*
 * Exposes method-related ChemStation variables, looked up by string keys through the CpProxy, as
 * typed properties that read and write through the inherited GetValue/SetValue accessors.
 * SetupBspLinks makes sure the two injection-mode flags exist, then links to them so that each
 * change raises a parameterless event. Subscribers then read IsManualInjectionActive or
 * IsNoInjectorActive for the new value.
 */
using System.Threading;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.OfflineMethodAccess;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Wraps data access to "MethodVariable"s
    /// </summary>
    public class MethodContext : ChemDataAccessor
    {
        #region Delegates and Events

        /// <summary>
        /// Raised from ManualInjectionActiveChanged. It carries no data, so handlers must read
        /// IsManualInjectionActive themselves.
        /// </summary>
        public delegate void ManualInjectionActiveChangedHandler();
        public event ManualInjectionActiveChangedHandler OnManualInjectionActiveChanged;

        /// <summary>
        /// Raised from NoInjectorActiveChanged. Handlers read IsNoInjectorActive for the current
        /// value.
        /// </summary>
        public delegate void NoInjectorActiveChangedHandler();
        public event NoInjectorActiveChangedHandler OnNoInjectorActiveChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Both constructors only forward to the base class: this one takes a CpProxy object, the
        /// next takes an int handle.
        /// </summary>
        public MethodContext(CpProxy CP) : base(CP)
        {
        }

        public MethodContext(int hCP)
            : base(hCP)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// ConfigMethodPath
        /// </summary>
        public string ConfigMethodPath { get { return GetValueString("_CONFIGMETPATH$"); } }

        /// <summary>
        /// IsManualInjectionActive
        /// </summary>
        public bool IsManualInjectionActive { get { return GetValueBool("_ManualInjActive"); } }

        /// <summary>
        /// IsNoInjectorActive
        /// </summary>
        public bool IsNoInjectorActive { get { return GetValueBool("_NoInjActive"); } }

        /// <summary>
        /// MethodChanged
        /// </summary>
        public bool MethodChanged { get { return GetValueBool("_METHODCHANGED"); } }

        /// <summary>
        /// MethodFile
        /// </summary>
        public string MethodFile { get { return GetValueString("_METHFILE$"); } }

        /// <summary>
        /// MethodPath
        /// </summary>
        public string MethodPath { get { return GetValueString("_METHPATH$"); } }

        /// <summary>
        /// MethodContains Overlapped-Injection?
        /// </summary>
        public bool OverlappedInjectionActive
        {
            get
            {
                // A method without the overlap variable counts as not overlapped, because the
                // value is read only once the variable is known to exist.
                if (!VariableExists("_MTH_OVERLAP"))
                    return false;
                return GetValueBool("_MTH_OVERLAP");
            }
            set
            {
                // Unlike the getter, the setter does no existence check before writing.
                SetValueBool("_MTH_OVERLAP", value);
            }
        }

        /// <summary>
        /// Does current run contain Overlapped-Injection?
        /// </summary>
        public bool OverlappedInjectionActiveForCurrentRun
        {
            get
            {
                // Same pattern as OverlappedInjectionActive: a missing variable reads as false.
                if (!VariableExists("_INJ_OVERLAP"))
                    return false;
                return GetValueBool("_INJ_OVERLAP");
            }
            set
            {
                SetValueBool("_INJ_OVERLAP", value);
            }
        }

        /// <summary>
        /// SelectedInjector
        /// </summary>
        public EMethodInjectorChannel SelectedInjector
        {
            // The stored int is cast straight to the enum, with no check that it is a defined
            // member.
            get { return (EMethodInjectorChannel)GetValueInt("_methodinjectors"); }
        }

        #endregion

        #region Methods

        public void SetMethodDirty()
        {
            // Sets the flag that MethodChanged reads back. Nothing in this class clears it again.
            SetValueBool("_METHODCHANGED", true);
        }

        protected override void SetupBspLinks()
        {
            try
            {
                // When the variable has no type yet (TYPE_NA), it is created with the value 0
                // before a link subscribes to it, so the flag exists with a defined value.
                if (m_CpProxy.CpGetType("_ManualInjActive") == CpProxy.CpTypes.TYPE_NA)
                {
                    m_CpProxy.SetVarNumber("_ManualInjActive", 0);
                }
                // The subject names the variable to watch, and the link routes its change
                // notifications to ManualInjectionActiveChanged.
                var subject = new BspTypes.Subject();
                subject.cpvar("_ManualInjActive");
                var lnk = new BspLink(subject);
                lnk.MySubjectChanged += ManualInjectionActiveChanged;
                m_BspProxy.AddLink(lnk);

                // Same creation step for the no-injector flag before linking it.
                if (m_CpProxy.CpGetType("_NoInjActive") == CpProxy.CpTypes.TYPE_NA)
                {
                    m_CpProxy.SetVarNumber("_NoInjActive", 0);
                }
                subject = new BspTypes.Subject();
                subject.cpvar("_NoInjActive");
                lnk = new BspLink(subject);
                lnk.MySubjectChanged += NoInjectorActiveChanged;
                m_BspProxy.AddLink(lnk);
            }
            catch
            {
            }
            // Runs after the catch, so the base links are set up even when linking the two flags
            // threw an exception.
            base.SetupBspLinks();
        }

        #endregion

        #region Event handling
        
        void ManualInjectionActiveChanged(object obj, BspEventArgs e)
        {
            // A null check skips raising the event when nobody has subscribed. The BSP arguments
            // are not passed on.
            if (OnManualInjectionActiveChanged != null) OnManualInjectionActiveChanged();
        }

        void NoInjectorActiveChanged(object obj, BspEventArgs e)
        {
            if (OnNoInjectorActiveChanged != null) OnNoInjectorActiveChanged();
        }

        #endregion
    }
}
