using System;
using System.ComponentModel;
using Agilent.Diagnostics;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.hpcoreApiInternal;

namespace Agilent.ChemStation.ChemMain
{
    /// <summary>
    /// Base class for CSInfo and StatusInfo
    /// </summary>
    internal abstract class InfoBase : Component
    {
        #region Services (3) 

        /// <summary>
        /// Gets ChemStation service provider
        /// </summary>
        protected IServiceProvider Services
        {
            // Null in design mode, and null when the "EcmServices" entry is missing or is not an
            // IServiceProvider.
            get
            {
                IServiceProvider service = null;
                if (!DesignMode)
                {
                    service = HpCore.getInstance().GetObjectKeeper()["EcmServices"] as IServiceProvider;
                }
                return service;
            }
        }

        /// <summary>
        /// Gets ChemStation HP core service provider.
        /// </summary>
        protected IHPCore HPCore
        {
            get
            {
                // Not cached; the core instance is fetched on every access.
                return hpcoreApi.HpCore.getInstance();
            }
        }

        /// <summary>
        /// Gets ChemStation HP core internal service provider.
        /// </summary>
        protected IHPCoreInternal HPCoreInternal
        {
            get
            {
                // One wrapper per instance, created on first use and reused afterwards.
                if (this.hPCoreInternal == null)
                {
                    this.hPCoreInternal = new HpcoreInternal(HpCore.getInstance());
                }
                return this.hPCoreInternal;
            }
        }

        #endregion Services 

        #region Fields (1) 

        private IHPCoreInternal hPCoreInternal;

        #endregion Fields 
    }
}
