using System;
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Event args carrying a changed configuration.
    /// </summary>
    public class ConfigChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Read-only after construction; null is not rejected.
        /// </summary>
        private readonly IConfiguration m_newConfig;

        #region constructors
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="newConfig">Specifies the config that should be sent to the device.</param>
        public ConfigChangedEventArgs(IConfiguration newConfig)
        {
            m_newConfig = newConfig;
        }

        #endregion

        #region properties
        /// <summary>
        /// The property getter to fetch the new configuration.
        /// </summary>
        public IConfiguration NewConfig
        {
            get
            {
                return m_newConfig;
            }
        }
        #endregion
    }

    /// <summary>
    /// Event args carrying a changed method.
    /// </summary>
    public class MethodChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Read-only after construction; null is not rejected.
        /// </summary>
        private readonly IMethod m_newMethod;

        #region constructors
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="newMethod">Specifies the method that should be sent to the device.</param>
        public MethodChangedEventArgs(IMethod newMethod)
        {
            m_newMethod = newMethod;
        }

        #endregion

        #region properties
        /// <summary>
        /// The property getter to fetch the new method.
        /// </summary>
        public IMethod NewMethod
        {
            get
            {
                return m_newMethod;
            }
        }
        #endregion
    }

    /// <summary>
    /// Event args carrying a changed diagnostic object.
    /// </summary>
    public class DiagChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Read-only after construction; null is not rejected.
        /// </summary>
        private readonly IDiag m_newDiag;

        #region constructors
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="newDiag">Specifies the diagnostic object that should be sent to the device.</param>
        public DiagChangedEventArgs(IDiag newDiag)
        {
            m_newDiag = newDiag;
        }

        #endregion

        #region properties
        /// <summary>
        /// The property getter to fetch the new diag object.
        /// </summary>
        public IDiag NewDiag
        {
            get
            {
                return m_newDiag;
            }
        }
        #endregion
    }
}
