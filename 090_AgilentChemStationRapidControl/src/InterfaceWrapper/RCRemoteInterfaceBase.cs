using System;
using System.Diagnostics;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    using Agilent.RapidControl.KeyValueInterfaces;
    using Agilent.RapidControl.ResourceInterfaces;

    /// <summary>
    /// Base class for Remote Proxy object for RCInterface class.
    /// </summary>
    internal class RCRemoteInterfaceBase : MarshalByRefObject, IDisposable
    {
        // Member variables

        /// <summary>
        /// Trace source object for the RCControllerIF
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("ObveTo.RapidControlIF");
        /// <summary>
        /// Client proxy instance.
        /// </summary>
        protected RCInterfaceBase m_RCInterface = null;


        #region IDisposable Members

        /// <summary>
        /// Deletes wrapped Client proxy instance.
        /// </summary>
        public virtual void Dispose()
        {
            // Dropping the reference lets the wrapped interface be collected, but this object
            // stays reachable remotely because its lease never expires. Any forwarding method
            // called after Dispose throws NullReferenceException, since none of them checks the
            // field.
            this.m_RCInterface = null;
        }

        #endregion

        #region IRCResources Members

        /// <summary>
        /// Implements IRCResources_CheckResource Method of IRCResources interface.
        /// </summary>
        /// <param name="itemID">Item ID of a resource.</param>
        /// <returns>IRC resourse result object</returns>
        public IRCResourceResult IRCResources_CheckResource(string itemID)
        {
            // Every forwarding method assumes m_RCInterface has been set by a derived class before
            // the first remote call. This base class never assigns it.
            return this.m_RCInterface.IRCResources_CheckResource(itemID);
        }

        /// <summary>
        /// Implements IRCResources_CheckResources Method of IRCResources interface.
        /// </summary>
        /// <param name="itemIDs">Array of item IDs of resources.</param>
        /// <param name="results">Array of results of validation on these resources.</param>
        /// <returns>The boolean value whether or not the all validation action are valid. </returns>
        public bool IRCResources_CheckResources(string[] itemIDs, out IRCResourceResult[] results)
        {
            // The out array comes straight from the wrapped interface. Whether results lines up
            // one-to-one with itemIDs, and what happens with an empty or null array, is decided
            // there and not here.
            return this.m_RCInterface.IRCResources_CheckResources(itemIDs, out results);
        }

        /// <summary>
        /// Implements IRCResources_ExecuteResourceAction Method of IRCResources interface.
        /// </summary>
        /// <param name="resourceID">Resource ID of executing resource.</param>
        /// <param name="inParameters">Parameters which was sent to the executing of a resource.</param>
        /// <param name="outParameters">Parameters which was received by the executing of a resource.</param>
        /// <returns>IRC resourse result object</returns>
        public IRCResourceResult IRCResources_ExecuteResourceAction(string resourceID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters)
        {
            // The key-value collections cross the application domain boundary as they are passed.
            // Whether they travel by reference or by value depends on how their types are
            // marshaled, not on this wrapper.
            return this.m_RCInterface.IRCResources_ExecuteResourceAction(resourceID, inParameters, out outParameters);
        }

        /// <summary>
        /// Implements IRCResources_GetResourceProperties Method of IRCResources interface.
        /// </summary>
        /// <param name="itemIDs">Array of item IDs of resources.</param>
        /// <param name="values">Array of property values of resources.</param>
        /// <param name="results">Array of results of validation on these resources.</param>
        /// <returns>The boolean value whether or not the all validation action are valid. </returns>
        public bool IRCResources_GetResourceProperties(string[] itemIDs, out IRCKeyValue[] values, out IRCResourceResult[] results)
        {
            return this.m_RCInterface.IRCResources_GetResourceProperties(itemIDs, out values, out results);
        }

        /// <summary>
        /// Implements IRCResources_GetResourceProperty Method of IRCResources interface.
        /// </summary>
        /// <param name="itemID">Item ID of a resource.</param>
        /// <param name="value">Key value object of the specified property.</param>
        /// <returns>IRC resourse result object</returns>
        public IRCResourceResult IRCResources_GetResourceProperty(string itemID, out IRCKeyValue value)
        {
            return this.m_RCInterface.IRCResources_GetResourceProperty(itemID, out value);
        }

        /// <summary>
        /// Implements IRCResources_SetResourceProperties Method of IRCResources interface.
        /// </summary>
        /// <param name="values">Array of property values of resources.</param>
        /// <param name="bRollbackOnError">If set "TRUE" clients are required to rollback the properties for the resource on exception.</param>
        /// <param name="results">Array of results of validation on these resources.</param>
        /// <returns>The boolean value whether or not the all validation action are valid. </returns>
        public bool IRCResources_SetResourceProperties(IRCKeyValue[] values, bool bRollbackOnError, out IRCResourceResult[] results)
        {
            // bRollbackOnError is forwarded unchanged. Any rollback on a partial failure is
            // carried out by the wrapped interface, not by this class.
            return this.m_RCInterface.IRCResources_SetResourceProperties(values, bRollbackOnError, out results);
        }

        /// <summary>
        /// Implements IRCResources_SetResourceProperty Method of IRCResources interface.
        /// </summary>
        /// <param name="value">Key value object of the specified property.</param>
        /// <returns>IRC resourse result object</returns>
        public IRCResourceResult IRCResources_SetResourceProperty(IRCKeyValue value)
        {
            return this.m_RCInterface.IRCResources_SetResourceProperty(value);
        }

        #endregion

        #region MarshalByRefObject Members

        /// <summary>
        /// Overrides InitializeLifetimeService function.<br />
        /// Controls time-out of proxy object.
        /// </summary>
        /// <returns>Whether or not to destroy the RCRemoteInterface object.</returns>
        public override object InitializeLifetimeService()
        {
            // Returning null gives this object an infinite remoting lease, so the proxy held in
            // the other application domain never times out. The object therefore stays alive until
            // its domain unloads, whether or not Dispose has been called.
            return null;
        }

        /// <summary>
        /// Return the result of judgement whether the IRC resource interfaces is supported.
        /// </summary>
        /// <returns>
        /// The boolean value whether the IRC resource interfaces is supported or not.
        /// </returns>
        public bool IsIRCResourcesSupported()
        {
            // Callers may need to check this before using the IRCResources_ methods. This class
            // forwards those calls without testing support itself.
            return this.m_RCInterface.IsIRCResourcesSupported();
        }
        #endregion
    }
}
