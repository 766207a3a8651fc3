/*
 * Wraps a driver object that is loaded by assembly file name and class name, and exposes its
 * optional interfaces through logged call methods that wrap exceptions. Init creates the object,
 * either in the current domain with Assembly.LoadFrom or inside a given AppDomain. On the
 * current-domain path, InternalSetupInterfaces casts the object to each known interface, leaving
 * null for those it lacks, subscribes to its three driver-data events and then runs the subclass's
 * SetupInterfaces. Each outgoing call traces a scope, logs entry and exit to the instance's log
 * file, and on failure passes through HandleException before being rethrown as RCCallException.
 * Subclasses supply thread marshaling for calls and events, the required-interface check and extra
 * setup and release; Dispose undoes the setup once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
	/// <summary>
	/// Deriving from MarshalByRefObject lets an instance be used by reference across AppDomain
	/// boundaries. IDisposable is implemented by the virtual Dispose below, which a subclass may
	/// override.
	/// </summary>
	internal abstract class RCInterfaceBase : System.MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Holds the driver object returned by CreateInstance. It is null when creation failed or
		/// after Dispose. Every interface field below is this same object cast with 'as'.
		/// </summary>
		protected object m_IRCUnknown;
		public object IRCUnknown
		{
			get
			{
				return m_IRCUnknown;
			}
		}
		protected object m_LockIF = new object();

		/// <summary>
		/// Each interface field is m_IRCUnknown cast with 'as' in InternalSetupInterfaces, so null
		/// means the driver object does not implement that interface. InternalReleaseInterfaces
		/// sets them all back to null. The Is*Supported methods and the getters read these fields
		/// directly.
		/// </summary>
		Agilent.RapidControl.DriverStorageInterfaces.IRCDriverDataEventsIF m_IRCDriverDataEventsIF;
		Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessConsumer m_IRCInterfaceAccessConsumer;
		Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptions m_IRCResourceDescriptions;
		Agilent.RapidControl.ResourceInterfaces.IRCResources m_IRCResources;
		Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider m_IRCResourcesProvider;
		Agilent.RapidControl.UnifiedControlInterfaces.IRCUnifiedControlResourcesProvider m_IRCUnifiedControlResourcesProvider;
		Agilent.RapidControl.UI.Common.IRCBookmark m_IRCBookmark;
		Agilent.RapidControl.InterfaceAccess.IRCUnifiedInterfaceAccessConsumer m_IRCUnifiedInterfaceAccessConsumer;

		/// <summary>
		/// Static, so all instances share one trace source. Each outgoing call opens a ScopeTracer
		/// on it, named "Interface::Function".
		/// </summary>
		protected static System.Diagnostics.TraceSource m_TraceSource = new System.Diagnostics.TraceSource("ObveTo.RapidControlIF");

		/// <summary>
		/// May be null, either because Init was given null or because Dispose has run; LogLine then
		/// writes nothing.
		/// </summary>
		protected Agilent.ChemStation.RapidControl.Diagnostics.LogFile m_InterfaceLogFile;

		protected string m_strAssemblyName;
		protected string m_strClassName;

		/// <summary>
		/// Serializes LogLine on this instance, so lines written from event handlers and from
		/// outgoing calls on different threads never interleave inside the log file.
		/// </summary>
		readonly object m_LogFileLock = new object();

		/// <summary>
		/// Set in Dispose's finally block, so a second Dispose returns at once even if the first
		/// one threw partway.
		/// </summary>
		bool m_bDisposed;

		#region Cross Thread Safe Callers/Members

		//Create Instance
		delegate object CreateInstanceDelegate(string strAssemblyName, string strClassName, System.AppDomain appDomain);
		/// <summary>
		/// Passing a null AppDomain selects the Assembly.LoadFrom branch below, which creates the
		/// object in the current domain.
		/// </summary>
		object CreateInstance(string strAssemblyName, string strClassName)
		{
			return CreateInstance(strAssemblyName, strClassName, null);
		}
		object CreateInstance(string strAssemblyName, string strClassName, System.AppDomain appDomain)
		{
			// When the caller is on the wrong thread, the same method is re-entered through
			// DoInvokeCall with identical arguments, and that call's result is returned. The
			// argument checks and the loading then run only on the thread where IsInvokeNecessary
			// is false.
			if (IsInvokeNecessary())
			{
				return DoInvokeCall(new CreateInstanceDelegate(CreateInstance), strAssemblyName, strClassName, appDomain);
			}

			object m_RCUnknown = null;

			// These checks are the only failures that throw; load and create failures further down
			// show a message box and return null instead.
			if (string.IsNullOrEmpty(strAssemblyName))
			{
				throw new ArgumentException("AssemblyName is NULL or empty", "strAssemblyName");
			}

			if (string.IsNullOrEmpty(strClassName))
			{
				throw new ArgumentException("ClassName is NULL or empty", "strClassName");
			}

			// A non-null AppDomain creates the object inside that domain. The caller then receives
			// a proxy (for a MarshalByRefObject type) rather than a local instance.
			if (appDomain != null)
			{
				// The file name is resolved against the driver directory. For example, "x.dll"
				// becomes "<driver path>\x.dll"; if strAssemblyName is already a rooted path,
				// Path.Combine returns it unchanged.
				string strAssemblyFileName = System.IO.Path.Combine(Agilent.ChemStation.RapidControl.Common.RCNetEnvironment.GetRCNetDriverPath(), strAssemblyName);
				try
				{
					m_RCUnknown = appDomain.CreateInstanceFromAndUnwrap(strAssemblyFileName, strClassName);
				}
				catch (Exception ex)
				{
					// The error is only displayed, so m_RCUnknown stays null and Init skips
					// interface setup.
					Agilent.ChemStation.RapidControl.Common.AppContext.ShowErrorMessage(
						"Failed to load assembly from " + strAssemblyFileName + " \r\n\r\nException: \r\n" + 
									ex.Message,
						"Device Driver Error");
				}
			}
			else
			{
				// use LoadFrom to make sure we use the directory where the file is located to load a dll
				string strAssemblyFileName = System.IO.Path.Combine(Agilent.ChemStation.RapidControl.Common.RCNetEnvironment.GetRCNetDriverPath(), strAssemblyName);
				// Stays null when LoadFrom fails, which the try block below then runs into.
				System.Reflection.Assembly assembly = null;
				try
				{
					assembly = System.Reflection.Assembly.LoadFrom(strAssemblyFileName);

				}
				catch (Exception ex)
				{
					Agilent.ChemStation.RapidControl.Common.AppContext.ShowErrorMessage(
						"Failed to load assembly from " + strAssemblyFileName + " \r\n\r\nException: \r\n" +
									ex.Message,
						"Device Driver Error");
				}

                // If loading failed, assembly is null here. This call then throws, and the catch
                // shows it as a create failure, after the load message above.
                try
                {
                    m_RCUnknown = assembly.CreateInstance(strClassName);
                    // Assembly.CreateInstance returns null rather than throwing when the class
                    // name is not found in the loaded assembly.
                    if (m_RCUnknown == null)
                    {
                        Agilent.ChemStation.RapidControl.Common.AppContext.ShowErrorMessage(
                            "Failed to create instance! \r\n\r\nAssembly: " + strAssemblyName + "\r\nClass: " + strClassName,
                            "Device Driver Error");
                    }
                }
                catch (Exception ex)
                {
                    Agilent.ChemStation.RapidControl.Common.AppContext.ShowErrorMessage(
                        "Failed to create instance! \r\n\r\nAssembly: " + strAssemblyName + "\r\nClass: " + strClassName + "\r\n\r\nException: \r\n" +
                                    ex.Message,
                        "Device Driver Error");
                }
			}
			// Null on every failure path. Init treats null as "no driver object" and sets up no
			// interfaces.
			return m_RCUnknown;
		}

		#endregion//Cross Thread Safe Callers/Members

		#region Event Handler/event

		//RequestDriverData
		delegate void RequestDriverDataHandler(string ID, Agilent.RapidControl.DataInterfaces.IRCDriverDataOptions options, ref Agilent.RapidControl.DataInterfaces.IRCDriverData data, ref int cookie);
		/// <summary>
		/// Raised to this wrapper's subscribers whenever the driver raises RequestDriverData.
		/// Subscribers can replace data and cookie through the ref parameters, and those values
		/// flow back to the driver.
		/// </summary>
		public event Agilent.RapidControl.DriverStorageInterfaces.RequestDriverDataEventHandler RequestDriverData;
		/// <summary>
		/// Subscribed to the driver's event in InternalSetupInterfaces. It relays the event
		/// synchronously, because the driver needs the ref results before it continues.
		/// </summary>
		void IRCDriverDataEventsIF_RequestDriverData(string ID, Agilent.RapidControl.DataInterfaces.IRCDriverDataOptions options, ref Agilent.RapidControl.DataInterfaces.IRCDriverData data, ref int cookie)
		{
			if (IsEventInvokeNecessary())
			{
				// The ref arguments cannot cross a delegate invoke directly. Their current values
				// are placed in an array instead, and cookie is boxed.
				object[] args = new object[4] { ID, options, data, cookie };
				DoInvokeEvent(new RequestDriverDataHandler(IRCDriverDataEventsIF_RequestDriverData), args);
				// After the synchronous dispatch, data and cookie are read back from positions 2
				// and 3. The driver's ref parameters therefore receive whatever the dispatched
				// call left in the array.
				data = (Agilent.RapidControl.DataInterfaces.IRCDriverData)args[2];
				cookie = (int)args[3];
				return;
			}

			try
			{
				LogIncommingEvent("IRCDriverDataEventsIF", "RequestDriverData", "ID={0}, options={1}, data={2}, cookie={3}", ID, options, data, cookie);
				// With no subscribers, data and cookie are returned to the driver unchanged.
				if (RequestDriverData != null)
				{
					RequestDriverData(ID, options, ref data, ref cookie);
				}
				LogIncommingEventResult("IRCDriverDataEventsIF", "RequestDriverData");
			}
			catch (Exception ex)
			{
				LogIncommingEventException("IRCDriverDataEventsIF", "RequestDriverData", ex);
				// The exception is logged first, then rethrown with its stack intact, so the
				// driver sees the subscriber's failure.
				throw;
			}
		}

		//StoreDriverData
		delegate void StoreDriverDataHandler(string ID, Agilent.RapidControl.DataInterfaces.IRCDriverDataOptions options, Agilent.RapidControl.DataInterfaces.IRCDriverData data, int cookie);
		/// <summary>
		/// Raised to this wrapper's subscribers when the driver raises StoreDriverData; nothing
		/// flows back to the driver.
		/// </summary>
		public event Agilent.RapidControl.DriverStorageInterfaces.StoreDriverDataEventHandler StoreDriverData;
		void IRCDriverDataEventsIF_StoreDriverData(string ID, Agilent.RapidControl.DataInterfaces.IRCDriverDataOptions options, Agilent.RapidControl.DataInterfaces.IRCDriverData data, int cookie)
		{
			if (IsEventInvokeNecessary())
			{
				// Store has no outputs, so it is dispatched with DoInvokeEventAsync and this call
				// returns to the driver without waiting for subscribers.
				DoInvokeEventAsync(new StoreDriverDataHandler(IRCDriverDataEventsIF_StoreDriverData), ID, options, data, cookie);
				return;
			}

			try
			{
				LogIncommingEvent("IRCDriverDataEventsIF", "StoreDriverData", "ID={0}, options={1}, data={2}, cookie={3}", ID, options, data, cookie);
				if (StoreDriverData != null)
				{
					StoreDriverData(ID, options, data, cookie);
				}
				LogIncommingEventResult("IRCDriverDataEventsIF", "StoreDriverData");
			}
			catch (Exception ex)
			{
				LogIncommingEventException("IRCDriverDataEventsIF", "StoreDriverData", ex);
				throw;
			}
		}

		//UnlockDriverData
		delegate void UnlockDriverDataHandler(string ID, Agilent.RapidControl.DataInterfaces.IRCDriverDataOptions options, int cookie);
		/// <summary>
		/// Raised to this wrapper's subscribers when the driver raises UnlockDriverData.
		/// </summary>
		public event Agilent.RapidControl.DriverStorageInterfaces.UnlockDriverDataEventHandler UnlockDriverData;
		void IRCDriverDataEventsIF_UnlockDriverData(string ID, Agilent.RapidControl.DataInterfaces.IRCDriverDataOptions options, int cookie)
		{
			if (IsEventInvokeNecessary())
			{
				// Dispatched asynchronously like StoreDriverData, since there are no results to
				// return to the driver.
				DoInvokeEventAsync(new UnlockDriverDataHandler(IRCDriverDataEventsIF_UnlockDriverData), ID, options, cookie);
				return;
			}

			try
			{
				LogIncommingEvent("IRCDriverDataEventsIF", "UnlockDriverData", "ID={0}, options={1}, cookie={2}", ID, options, cookie);
				if (UnlockDriverData != null)
				{
					UnlockDriverData(ID, options, cookie);
				}
				LogIncommingEventResult("IRCDriverDataEventsIF", "UnlockDriverData");
			}
			catch (Exception ex)
			{
				LogIncommingEventException("IRCDriverDataEventsIF", "UnlockDriverData", ex);
				throw;
			}
		}

		#endregion//Event Handler/event

		#region Interface Getter

		/// <summary>
		/// Each getter returns the cached cast. That is null when the driver object lacks the
		/// interface, when the appDomain overload of Init was used, or after Dispose.
		/// </summary>
		public Agilent.RapidControl.UI.Common.IRCBookmark GetIRCBookmark()
		{
			return m_IRCBookmark;
		}

		public Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptions GetIRCResourceDescriptions()
		{
			return m_IRCResourceDescriptions;
		}

		public Agilent.RapidControl.ResourceInterfaces.IRCResources GetIRCResources()
		{
			return m_IRCResources;
		}

		public Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider GetIRCResourcesProvider()
		{
			return m_IRCResourcesProvider;
		}

		public Agilent.RapidControl.UnifiedControlInterfaces.IRCUnifiedControlResourcesProvider GetIRCUnifiedControlResourcesProvider()
		{
			return m_IRCUnifiedControlResourcesProvider;
		}
		
		#endregion

		#region IRC Interface Callers

		#region IRCBookmark

		/// <summary>
		/// Every outgoing call follows this pattern: open a trace scope, log entry with arguments,
		/// call through the cached interface field, then log exit with the results. On any
		/// exception, HandleException logs it and may throw NotImplementedException itself;
		/// otherwise the exception is wrapped in RCCallException.
		/// </summary>
		public void IRCBookmark_CreateBookmark(out string xmlBookmark)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCBookmark::CreateBookmark"))
			{
				try
				{
					LogOutgoingCall("IRCBookmark", "CreateBookmark");
					// When the driver lacks IRCBookmark, the field is null and this line throws
					// NullReferenceException in this assembly. HandleException turns that into
					// NotImplementedException.
					m_IRCBookmark.CreateBookmark(out xmlBookmark);
					LogOutgoingCallResult("IRCBookmark", "CreateBookmark", "xmlBookmark={0}", xmlBookmark);
				}
				catch (Exception ex)
				{
					HandleException("IRCBookmark", "CreateBookmark", ex);
					// Reached only when HandleException returns, meaning the failure came from the
					// driver rather than from a missing interface.
					throw new RCCallException("IRCBookmark", "CreateBookmark", ex);
				}
			}
		}

		public void IRCBookmark_NavigateTo(string xmlBookmark)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCBookmark::NavigateTo"))
			{
				try
				{
					LogOutgoingCall("IRCBookmark", "NavigateTo", "xmlBookmark={0}", xmlBookmark);
					m_IRCBookmark.NavigateTo(xmlBookmark);
					LogOutgoingCallResult("IRCBookmark", "NavigateTo");
				}
				catch (Exception ex)
				{
					HandleException("IRCBookmark", "NavigateTo", ex);
					throw new RCCallException("IRCBookmark", "NavigateTo", ex);
				}
			}
		}

		#endregion
		#region IRCInterfaceAccessConsumer

		/// <summary>
		/// Passes the provider object straight to the driver. A null field for this interface
		/// surfaces as NotImplementedException through HandleException.
		/// </summary>
		public void IRCInterfaceAccessConsumer_SetInterfaceAccessProvider(Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessProvider interfaceAccess)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCInterfaceAccessConsumer::SetInterfaceAccessProvider"))
			{
				try
				{
					LogOutgoingCall("IRCInterfaceAccessConsumer", "SetInterfaceAccessProvider", "interfaceAccess={0}", interfaceAccess);
					m_IRCInterfaceAccessConsumer.SetInterfaceAccessProvider(interfaceAccess);
					LogOutgoingCallResult("IRCInterfaceAccessConsumer", "SetInterfaceAccessProvider");
				}
				catch (Exception ex)
				{
					HandleException("IRCInterfaceAccessConsumer", "SetInterfaceAccessProvider", ex);
					throw new RCCallException("IRCInterfaceAccessConsumer", "SetInterfaceAccessProvider", ex);
				}
			}
		}

		#endregion
		#region IRCResourceDescriptions

		/// <summary>
		/// Returns null only if the driver returns null; a failure throws instead.
		/// </summary>
		public Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[] IRCResourceDescriptions_GetResourceDescriptions()
		{
			Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[] ResourceDescriptions = null;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResourceDescriptions::GetResourceDescriptions"))
			{
				try
				{
					LogOutgoingCall("IRCResourceDescriptions", "GetResourceDescriptions");
					// Always passes an empty string as the argument to GetResourceDescriptions.
					ResourceDescriptions = m_IRCResourceDescriptions.GetResourceDescriptions(string.Empty);
					LogOutgoingCallResult("IRCResourceDescriptions", "GetResourceDescriptions");
				}
				catch (Exception ex)
				{
					HandleException("IRCResourceDescriptions", "GetResourceDescriptions", ex);
					throw new RCCallException("IRCResourceDescriptions", "GetResourceDescriptions", ex);
				}
			}
			return ResourceDescriptions;
		}
#endregion
		#region IRCResourcesProvider

		/// <summary>
		/// Obtains the provider's IRCResources through GetResourceInterface and returns it cast
		/// with 'as'. The result is null when that object does not also implement
		/// IRCResourceDescriptions.
		/// </summary>
		public Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptions IRCResourcesProvider_GetResourceDescriptionsInterface(string Provider)
		{
			Agilent.RapidControl.ResourceInterfaces.IRCResources pIface = null;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResourcesProvider::GetResourceDescriptionsInterface"))
			{
				try
				{
					LogOutgoingCall("IRCResourcesProvider", "GetResourceDescriptionsInterface", "Provider={0}", Provider);
					// pIface keeps its initial null if the driver does not assign it.
					m_IRCResourcesProvider.GetResourceInterface(Provider, out pIface);
					LogOutgoingCallResult("IRCResourcesProvider", "GetResourceDescriptionsInterface");
				}
				catch (Exception ex)
				{
					HandleException("IRCResourcesProvider", "GetResourceDescriptionsInterface", ex);
					throw new RCCallException("IRCResourcesProvider", "GetResourceDescriptionsInterface", ex);
				}
			}
			return pIface as Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptions;
		}

		/// <summary>
		/// Same driver call as the method above, but returns the IRCResources object without a
		/// cast.
		/// </summary>
		public Agilent.RapidControl.ResourceInterfaces.IRCResources IRCResourcesProvider_GetResourceInterface(string Provider)
		{
			Agilent.RapidControl.ResourceInterfaces.IRCResources pIface = null;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResourcesProvider::GetResourceInterface"))
			{
				try
				{
					LogOutgoingCall("IRCResourcesProvider", "GetResourceInterface", "Provider={0}", Provider);
					m_IRCResourcesProvider.GetResourceInterface(Provider, out pIface);
					LogOutgoingCallResult("IRCResourcesProvider", "GetResourceInterface");
				}
				catch (Exception ex)
				{
					HandleException("IRCResourcesProvider", "GetResourceInterface", ex);
					throw new RCCallException("IRCResourcesProvider", "GetResourceInterface", ex);
				}
			}
			return pIface;
		}
		#endregion
		#region IRCResources

		public Agilent.RapidControl.ResourceInterfaces.IRCResourceResult IRCResources_CheckResource(string itemID)
		{
			// Assigned on every path that reaches the return, because the catch block always
			// throws.
			Agilent.RapidControl.ResourceInterfaces.IRCResourceResult pResourceResult;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResources::CheckResource"))
			{
				try
				{
					LogOutgoingCall("IRCResources", "CheckResource", "itemID={0}", itemID);
					pResourceResult = m_IRCResources.CheckResource(itemID);
					LogOutgoingCallResult("IRCResources", "CheckResource", "ResourceResult={0}", pResourceResult);
				}
				catch (Exception ex)
				{
					HandleException("IRCResources", "CheckResource", ex);
					throw new RCCallException("IRCResources", "CheckResource", ex);
				}
			}
			return pResourceResult;
		}

		/// <summary>
		/// Returns the driver's overall status flag; per-item outcomes come back in results.
		/// </summary>
		public bool IRCResources_CheckResources(string[] itemIDs, out Agilent.RapidControl.ResourceInterfaces.IRCResourceResult[] results)
		{
			bool bStatus;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResources::CheckResources"))
			{
				try
				{
					// A string[] converts to object[], so it binds directly as the params array
					// and "{0}" prints its first ID. An empty or null array logs the format-error
					// marker instead.
					LogOutgoingCall("IRCResources", "CheckResources", "itemIDs={0}", itemIDs);
					bStatus = m_IRCResources.CheckResources(itemIDs, out results);
					LogOutgoingCallResult("IRCResources", "CheckResources", "Results={0}", results);
				}
				catch (Exception ex)
				{
					HandleException("IRCResources", "CheckResources", ex);
					throw new RCCallException("IRCResources", "CheckResources", ex);
				}
			}
			return bStatus;
		}

		/// <summary>
		/// Passes the input collection through and returns the driver's output collection via
		/// outParameters.
		/// </summary>
		public Agilent.RapidControl.ResourceInterfaces.IRCResourceResult IRCResources_ExecuteResourceAction(string resourceID, 
																Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueCollection inParameters, 
																out Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueCollection outParameters)
		{
			Agilent.RapidControl.ResourceInterfaces.IRCResourceResult pResourceResult;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResources::ExecuteResourceAction"))
			{
				try
				{
					// Both values are logged via their ToString output.
					LogOutgoingCall("IRCResources", "ExecuteResourceAction", "resourceID={0} inParameters={1}", resourceID, inParameters);
					pResourceResult = m_IRCResources.ExecuteResourceAction(resourceID, inParameters, out outParameters);
					LogOutgoingCallResult("IRCResources", "ExecuteResourceAction", "ResourceResult={0} outParameters={1}", pResourceResult, outParameters);
				}
				catch (Exception ex)
				{
					HandleException("IRCResources", "ExecuteResourceAction", ex);
					throw new RCCallException("IRCResources", "ExecuteResourceAction", ex);
				}
			}
			return pResourceResult;
		}

		/// <summary>
		/// values and results are filled by the driver. Both arrays are passed as the two format
		/// arguments of the exit log line.
		/// </summary>
		public bool IRCResources_GetResourceProperties(string[] itemIDs, out Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] values, out Agilent.RapidControl.ResourceInterfaces.IRCResourceResult[] results)
		{
			bool bStatus;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResources::GetResourceProperties"))
			{
				try
				{
					LogOutgoingCall("IRCResources", "GetResourceProperties", "itemID's={0}", itemIDs);
					bStatus = m_IRCResources.GetResourceProperties(itemIDs, out values, out results);
					LogOutgoingCallResult("IRCResources", "GetResourceProperties", "KeyValue={0} ResourceResult{1}", values, results);
				}
				catch (Exception ex)
				{
					HandleException("IRCResources", "GetResourceProperties", ex);
					throw new RCCallException("IRCResources", "GetResourceProperties", ex);
				}
			}
			return bStatus;
		}

		public Agilent.RapidControl.ResourceInterfaces.IRCResourceResult IRCResources_GetResourceProperty(string itemID, out Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue value)
		{
			Agilent.RapidControl.ResourceInterfaces.IRCResourceResult pResourceResult;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResources::GetResourceProperty"))
			{
				try
				{
					LogOutgoingCall("IRCResources", "GetResourceProperty", "itemID={0}", itemID);
					pResourceResult = m_IRCResources.GetResourceProperty(itemID, out value);
					LogOutgoingCallResult("IRCResources", "GetResourceProperty", "ResourceResult={0} KeyValue={1}", pResourceResult, value);
				}
				catch (Exception ex)
				{
					HandleException("IRCResources", "GetResourceProperty", ex);
					throw new RCCallException("IRCResources", "GetResourceProperty", ex);
				}
			}
			return pResourceResult;
		}

		/// <summary>
		/// bRollbackOnError is passed to the driver but does not appear in the log line.
		/// </summary>
		public bool IRCResources_SetResourceProperties(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] values, bool bRollbackOnError, out Agilent.RapidControl.ResourceInterfaces.IRCResourceResult[] results)
		{
			bool bStatus;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResources::SetResourceProperties"))
			{
				try
				{
					// As with CheckResources, a reference-type array binds as the params array
					// itself, so only its first element is printed.
					LogOutgoingCall("IRCResources", "SetResourceProperties", "values={0}", values);
					bStatus = m_IRCResources.SetResourceProperties(values, bRollbackOnError, out results);
					LogOutgoingCallResult("IRCResources", "SetResourceProperties", "ResourceResult={0}", results);
				}
				catch (Exception ex)
				{
					HandleException("IRCResources", "SetResourceProperties", ex);
					throw new RCCallException("IRCResources", "SetResourceProperties", ex);
				}
			}
			return bStatus;
		}

		/// <summary>
		/// Sets a single property and returns the driver's result object for it.
		/// </summary>
		public Agilent.RapidControl.ResourceInterfaces.IRCResourceResult IRCResources_SetResourceProperty(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue value)
		{
			Agilent.RapidControl.ResourceInterfaces.IRCResourceResult pResourceResult;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCResources::SetResourceProperty"))
			{
				try
				{
					LogOutgoingCall("IRCResources", "SetResourceProperty", "value={0}", value);
					pResourceResult = m_IRCResources.SetResourceProperty(value);
					LogOutgoingCallResult("IRCResources", "SetResourceProperty", "ResourceResult={0}", pResourceResult);
				}
				catch (Exception ex)
				{
					HandleException("IRCResources", "SetResourceProperty", ex);
					throw new RCCallException("IRCResources", "SetResourceProperty", ex);
				}
			}
			return pResourceResult;
		}
		#endregion
		#region IRCUnifiedControlResourcesProvider

		/// <summary>
		/// The device-scoped counterpart of IRCResourcesProvider_GetResourceDescriptionsInterface.
		/// It returns the IRCResources object cast with 'as', or null if that object does not
		/// implement IRCResourceDescriptions.
		/// </summary>
		public Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptions IRCUnifiedControlResourcesProvider_GetResourceDescriptionsInterface(int DeviceID, string Provider)
		{
			Agilent.RapidControl.ResourceInterfaces.IRCResources pIface = null;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUnifiedControlResourcesProvider::GetResourceDescriptionsInterface"))
			{
				try
				{
					LogOutgoingCall("IRCUnifiedControlResourcesProvider", "GetResourceDescriptionsInterface", "Device={0} Provider={1}", DeviceID, Provider);
					m_IRCUnifiedControlResourcesProvider.GetResourceInterface(DeviceID, Provider, out pIface);
					LogOutgoingCallResult("IRCUnifiedControlResourcesProvider", "GetResourceDescriptionsInterface");
				}
				catch (Exception ex)
				{
					HandleException("IRCUnifiedControlResourcesProvider", "GetResourceDescriptionsInterface", ex);
					throw new RCCallException("IRCUnifiedControlResourcesProvider", "GetResourceDescriptionsInterface", ex);
				}
			}
			return pIface as Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptions;
		}

		/// <summary>
		/// Device-scoped lookup that returns the IRCResources object as the driver supplied it.
		/// </summary>
		public Agilent.RapidControl.ResourceInterfaces.IRCResources IRCUnifiedControlResourcesProvider_GetResourceInterface(int DeviceID, string Provider)
		{
			Agilent.RapidControl.ResourceInterfaces.IRCResources pIface = null;
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUnifiedControlResourcesProvider::GetResourceInterface"))
			{
				try
				{
					LogOutgoingCall("IRCUnifiedControlResourcesProvider", "GetResourceInterface", "Device={0} Provider={1}", DeviceID, Provider);
					m_IRCUnifiedControlResourcesProvider.GetResourceInterface(DeviceID, Provider, out pIface);
					LogOutgoingCallResult("IRCUnifiedControlResourcesProvider", "GetResourceInterface");
				}
				catch (Exception ex)
				{
					HandleException("IRCUnifiedControlResourcesProvider", "GetResourceInterface", ex);
					throw new RCCallException("IRCUnifiedControlResourcesProvider", "GetResourceInterface", ex);
				}
			}
			return pIface;
		}
		#endregion
		#region IRCUnifiedInterfaceAccessConsumer

		public void IRCUnifiedInterfaceAccessConsumer_SetInterfaceAccessProvider(int deviceID, Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessProvider interfaceAccess)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer hTracer = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUnifiedInterfaceAccessConsumer::SetInterfaceAccessProvider"))
			{
				try
				{
					// Only interfaceAccess appears in the log line; deviceID is passed through to
					// the driver but not logged.
					LogOutgoingCall("IRCUnifiedInterfaceAccessConsumer", "SetInterfaceAccessProvider", "interfaceAccess={0}", interfaceAccess);
					m_IRCUnifiedInterfaceAccessConsumer.SetInterfaceAccessProvider(deviceID, interfaceAccess);
					LogOutgoingCallResult("IRCUnifiedInterfaceAccessConsumer", "SetInterfaceAccessProvider");
				}
				catch (Exception ex)
				{
					HandleException("IRCUnifiedInterfaceAccessConsumer", "SetInterfaceAccessProvider", ex);
					throw new RCCallException("IRCUnifiedInterfaceAccessConsumer", "SetInterfaceAccessProvider", ex);
				}
			}
		}
		#endregion

		#region Interface check methods

		#region IRCBookmark
		/// <summary>
		/// The Is*Supported methods report whether the matching cached cast is non-null. They
		/// return false after Dispose or before a successful Init.
		/// </summary>
		public bool IsIRCBookmarkSupported()
		{
			return m_IRCBookmark == null ? false : true;
		}
		#endregion
		#region IRCDriverDataEventsIF
		public bool IsIRCDriverDataEventsIFSupported()
		{
			return m_IRCDriverDataEventsIF == null ? false : true;
		}
		#endregion
		#region IRCInterfaceAccessConsumer
		public bool IsIRCInterfaceAccessConsumerSupported()
		{
			return m_IRCInterfaceAccessConsumer == null ? false : true;
		}
		#endregion
		#region IRCResourceDescriptions
		public bool IsIRCResourceDescriptionsSupported()
		{
			return m_IRCResourceDescriptions == null ? false : true;
		}
		#endregion
		#region IRCResourcesProvider
		public bool IsIRCResourcesProviderSupported()
		{
			return m_IRCResourcesProvider == null ? false : true;
		}
		#endregion
		#region IRCResources
		public bool IsIRCResourcesSupported()
		{
			return m_IRCResources == null ? false : true;
		}
		#endregion
		#region IRCUnifiedControlResourcesProvider
		public bool IsIRCUnifiedControlResourcesProviderSupported()
		{
			return m_IRCUnifiedControlResourcesProvider == null ? false : true;
		}
		#endregion
		#region IRCUnifiedInterfaceAccessConsumer
		public bool IsIRCUnifiedInterfaceAccessConsumerSupported()
		{
			return m_IRCUnifiedInterfaceAccessConsumer == null ? false : true;
		}
		#endregion

		#endregion

		#endregion

		#region Exception handling

		/// <summary>
		/// Distinguishes a call through a null interface field from a driver failure. A
		/// NullReferenceException whose Source is this executing assembly's name means the field
		/// was null. It is logged and rethrown as NotImplementedException, so the caller's
		/// RCCallException is never created. Example: a missing IRCBookmark yields
		/// "IRCBookmark::CreateBookmark is not implemented."
		/// </summary>
		protected void HandleException(string strRCInterfaceName, string strRCFunctionName, Exception ex)
		{
			// Check if the exception was thrown by a missing interface.
			if ((ex.GetType() == typeof(NullReferenceException)) && (ex.Source == System.Reflection.Assembly.GetExecutingAssembly().GetName().Name))
			{
				System.Exception callException = new NotImplementedException(strRCInterfaceName + "::" + strRCFunctionName + " is not implemented.", ex);
				LogOutgoingCallException(strRCInterfaceName, strRCFunctionName, callException);
				throw callException;
			}
			else
			{
				// Driver failures are only logged here; the caller then wraps them in
				// RCCallException.
				LogOutgoingCallException(strRCInterfaceName, strRCFunctionName, ex);
			}
		}

		#endregion

		#region Init & Setup

		/// <summary>
		/// AppDomain overload. It calls SetupInterfaces directly rather than
		/// InternalSetupInterfaces. The base interface fields therefore stay null, driver events
		/// are not subscribed and CheckRequiredInterfaces is not run.
		/// </summary>
		protected void Init(string strAssemblyName, string strClassName, System.AppDomain appDomain, Agilent.ChemStation.RapidControl.Diagnostics.LogFile LogFile)
		{
			m_strAssemblyName = strAssemblyName;
			m_strClassName = strClassName;

			m_InterfaceLogFile = LogFile;

			// Null here, after an error message has been shown, leaves the wrapper with no driver
			// object; Init still returns normally.
			m_IRCUnknown = CreateInstance(strAssemblyName, strClassName, appDomain);

			// Setup default interfaces.
			if (m_IRCUnknown != null)
			{
				SetupInterfaces();
			}
		}

		/// <summary>
		/// Current-domain overload. It loads via Assembly.LoadFrom, caches all interface casts,
		/// subscribes driver events and runs the subclass's SetupInterfaces before checking the
		/// required interfaces.
		/// </summary>
		protected void Init(string strAssemblyName, string strClassName, Agilent.ChemStation.RapidControl.Diagnostics.LogFile LogFile)
		{
			m_strAssemblyName = strAssemblyName;
			m_strClassName = strClassName;

			m_InterfaceLogFile = LogFile;

			m_IRCUnknown = CreateInstance(strAssemblyName, strClassName);

			// Setup default interfaces.
			if (m_IRCUnknown != null)
			{
				// This must run before CheckRequiredInterfaces, because the check reads the
				// interface fields this step fills.
				InternalSetupInterfaces();

				// Check
				string strMissingInterfaces = string.Empty;
				// The subclass returns false and fills strMissingInterfaces with the names of the
				// missing interfaces. The constructed exception then carries those names together
				// with the assembly and class.
				if (!CheckRequiredInterfaces(ref strMissingInterfaces))
				{
					// Fail.
					throw new RCRequiredInterfaceNotSuportedException(strMissingInterfaces, strAssemblyName, strClassName);
				}
			}
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Does nothing on repeated calls. If releasing throws, the finally block still marks the
		/// instance disposed and drops the object and log file, and the exception propagates to the
		/// caller.
		/// </summary>
		public virtual void Dispose()
		{
			//  Check if already disposed.
			if (m_bDisposed)
			{
				return;
			}

			try
			{
				// Release device interfaces.
				if (m_IRCUnknown != null)
				{
					// Unhooks the driver events and clears all interface fields, including the
					// subclass's, before the object itself is disposed.
					InternalReleaseInterfaces();

					// Free the IRCUnknown pointer.
					IDisposable iface = m_IRCUnknown as IDisposable;
					// The driver object is disposed only if it implements IDisposable; otherwise
					// it is simply dropped below.
					if (iface != null)
					{
						iface.Dispose();
						iface = null;
					}
				}
			}
			finally
			{
				m_bDisposed = true;
				m_IRCUnknown = null;
                
                // Clearing the log file makes any later LogLine call, such as one from a late
                // event, write nothing.
                m_InterfaceLogFile = null;
			}
		}

		#endregion

		#region Internal setup & release interfaces

		/// <summary>
		/// Each 'as' cast yields null for an interface the object lacks, so a driver may implement
		/// any subset. SetupInterfaces runs last, so the subclass sees all base fields already
		/// populated.
		/// </summary>
		protected void InternalSetupInterfaces()
		{
			m_IRCResources = m_IRCUnknown as Agilent.RapidControl.ResourceInterfaces.IRCResources;
			m_IRCResourcesProvider = m_IRCUnknown as Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider;
			m_IRCResourceDescriptions = m_IRCUnknown as Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptions;
			m_IRCUnifiedControlResourcesProvider = m_IRCUnknown as Agilent.RapidControl.UnifiedControlInterfaces.IRCUnifiedControlResourcesProvider;
			m_IRCInterfaceAccessConsumer = m_IRCUnknown as Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessConsumer;
			m_IRCUnifiedInterfaceAccessConsumer = m_IRCUnknown as Agilent.RapidControl.InterfaceAccess.IRCUnifiedInterfaceAccessConsumer;
			m_IRCDriverDataEventsIF = m_IRCUnknown as Agilent.RapidControl.DriverStorageInterfaces.IRCDriverDataEventsIF;
			m_IRCBookmark = m_IRCUnknown as Agilent.RapidControl.UI.Common.IRCBookmark;
			
			// The driver-data events are hooked only when the object implements that interface.
			// The three handlers re-dispatch to the event thread before raising this wrapper's
			// events.
			if (m_IRCDriverDataEventsIF != null)
			{
				m_IRCDriverDataEventsIF.RequestDriverData += new Agilent.RapidControl.DriverStorageInterfaces.RequestDriverDataEventHandler(IRCDriverDataEventsIF_RequestDriverData);
				m_IRCDriverDataEventsIF.StoreDriverData += new Agilent.RapidControl.DriverStorageInterfaces.StoreDriverDataEventHandler(IRCDriverDataEventsIF_StoreDriverData);
				m_IRCDriverDataEventsIF.UnlockDriverData += new Agilent.RapidControl.DriverStorageInterfaces.UnlockDriverDataEventHandler(IRCDriverDataEventsIF_UnlockDriverData);
			}

			SetupInterfaces();
		}

		protected void InternalReleaseInterfaces()
		{
			if (m_IRCDriverDataEventsIF != null)
			{
				// Removal with newly created delegates works because delegate equality compares
				// the target and the method, not the instance.
				m_IRCDriverDataEventsIF.RequestDriverData -= new Agilent.RapidControl.DriverStorageInterfaces.RequestDriverDataEventHandler(IRCDriverDataEventsIF_RequestDriverData);
				m_IRCDriverDataEventsIF.StoreDriverData -= new Agilent.RapidControl.DriverStorageInterfaces.StoreDriverDataEventHandler(IRCDriverDataEventsIF_StoreDriverData);
				m_IRCDriverDataEventsIF.UnlockDriverData -= new Agilent.RapidControl.DriverStorageInterfaces.UnlockDriverDataEventHandler(IRCDriverDataEventsIF_UnlockDriverData);
			}

			// Release IRC interface pointers.
			m_IRCResources = null;
			m_IRCResourcesProvider = null;
			m_IRCResourceDescriptions = null;
			m_IRCUnifiedControlResourcesProvider = null;
			m_IRCInterfaceAccessConsumer = null;
			m_IRCUnifiedInterfaceAccessConsumer = null;
			m_IRCDriverDataEventsIF = null;
			m_IRCBookmark = null;

			// Runs after the base fields are nulled, so a subclass's ReleaseInterfaces cannot rely
			// on them.
			ReleaseInterfaces();
		}

		protected abstract void SetupInterfaces();
		protected abstract void ReleaseInterfaces();

		#endregion

		#region Log file

		/// <summary>
		/// Any exception from the log file is swallowed, so logging can never make a driver call or
		/// an event fail.
		/// </summary>
		protected void LogLine(string strLine)
		{
			lock (m_LogFileLock)
			{
				if (m_InterfaceLogFile != null)
				{
					try
					{
						m_InterfaceLogFile.LogLine(strLine);
					}
					catch (Exception)
					{
					}
				}
			}
		}

		/// <summary>
		/// Produces lines such as "Enter Call      =&gt; IRCResources::CheckResource()". The
		/// fixed-width label keeps Enter and Exit lines aligned.
		/// </summary>
		protected void LogOutgoingCall(string strRCInterfaceName, string strRCFunctionName)
		{
			string strLine = "Enter Call      => " + strRCInterfaceName + "::" + strRCFunctionName + "()";
			LogLine(strLine);
		}
		
		/// <summary>
		/// Example: ("IRCResources", "CheckResource", "itemID={0}", "A1") logs "Enter Call
		/// =&gt; IRCResources::CheckResource()  ==&gt; Arguments: itemID=A1".
		/// </summary>
		protected void LogOutgoingCall(string strRCInterfaceName, string strRCFunctionName, string strParamsFormat, params object[] args)
		{
			string strLine = "Enter Call      => " + strRCInterfaceName + "::" + strRCFunctionName + "()  ==> Arguments: ";
			try
			{
				// An empty or null argument array writes the error marker rather than attempting
				// to format, as does a format that throws.
				if (args != null && args.Length > 0)
				{
					strLine += string.Format(strParamsFormat, args);
				}
				else
				{
					strLine += "(#format_error#)";
				}
			}
			catch (System.Exception)
			{
				strLine += "(#format_error#)";
			}
			LogLine(strLine);
		}		

		/// <summary>
		/// Writes a header line, then one line per exception in the InnerException chain. For
		/// example, a NotImplementedException wrapping a NullReferenceException gives a header plus
		/// two lines.
		/// </summary>
		protected void LogOutgoingCallException(string strRCInterfaceName, string strRCFunctionName, System.Exception ex)
		{
			string callName = strRCInterfaceName + "::" + strRCFunctionName + "()";
			string strLine = "==> ERROR: Exception in call '" + callName + "' occured.";
			LogLine(strLine);

			while (ex != null)
			{
				strLine = "           Exception: >>" + ex.Message + "<<   Stack Trace: >>" + ex.StackTrace + "<<";
				LogLine(strLine);
				ex = ex.InnerException;
			}
		}

		protected void LogOutgoingCallResult(string strRCInterfaceName, string strRCFunctionName)
		{
			string strLine = "Exit Call       => " + strRCInterfaceName + "::" + strRCFunctionName + "()";
			LogLine(strLine);
		}
		protected void LogOutgoingCallResult(string strRCInterfaceName, string strRCFunctionName, string strParamsFormat, params object[] args)
		{
			// Same layout as the entry overload but labelled "Exit Call".
			string strLine = "Exit Call       => " + strRCInterfaceName + "::" + strRCFunctionName + "()  ==> Arguments: ";
			try
			{
				if (args != null && args.Length > 0)
				{
					strLine += string.Format(strParamsFormat, args);
				}
				else
				{
					strLine += "(#format_error#)";
				}
			}
			catch (System.Exception)
			{
				strLine += "#format_error#";
			}
			LogLine(strLine);
		}

		/// <summary>
		/// Event counterpart of LogOutgoingCall, labelled "Enter Event".
		/// </summary>
		protected void LogIncommingEvent(string strRCInterfaceName, string strRCEventName)
		{
			string strLine = "Enter Event     => " + strRCInterfaceName + "::" + strRCEventName + "()";
			LogLine(strLine);
		}

		/// <summary>
		/// Unlike the call overloads, there is no argument-count check here. An empty Args with
		/// "{0}" makes string.Format throw, which is caught and logged as the marker.
		/// </summary>
		protected void LogIncommingEvent(string strRCInterfaceName, string strRCEventName, string strParamsFormat, params object[] Args)
		{
			string strLine = "Enter Event     => " + strRCInterfaceName + "::" + strRCEventName + "()  ==> Arguments: ";
			try
			{
				strLine += string.Format(strParamsFormat, Args);
			}
			catch (System.Exception)
			{
				strLine += "(#format_error#)";
			}
			LogLine(strLine);
		}

		/// <summary>
		/// Same chain walk as LogOutgoingCallException, with "event" in the header line.
		/// </summary>
		protected void LogIncommingEventException(string strRCInterfaceName, string strRCEventName, System.Exception ex)
		{
			string eventName = strRCInterfaceName + "::" + strRCEventName + "()";
			string strLine = "==> ERROR: Exception in event '" + eventName + "' occured.";
			LogLine(strLine);

			while (ex != null)
			{
				strLine = "           Exception: >>" + ex.Message + "<<   Stack Trace: >>" + ex.StackTrace + "<<";
				LogLine(strLine);
				ex = ex.InnerException;
			}
		}

		protected void LogIncommingEventResult(string strRCInterfaceName, string strRCEventName)
		{
			string strLine = "Exit Event      => " + strRCInterfaceName + "::" + strRCEventName + "()";
			LogLine(strLine);
		}
		/// <summary>
		/// Exit-line counterpart with formatted arguments, for events that report results.
		/// </summary>
		protected void LogIncommingEventResult(string strRCInterfaceName, string strRCEventName, string strParamsFormat, params object[] Args)
		{
			string strLine = "Exit Event      => " + strRCInterfaceName + "::" + strRCEventName + "()  ==> Arguments: ";
			try
			{
				strLine += string.Format(strParamsFormat, Args);
			}
			catch (System.Exception)
			{
				strLine += "#format_error#";
			}
			LogLine(strLine);
		}
		#endregion
		#region Interface queries

		/// <summary>
		/// Called only by the current-domain Init, after interface setup. It returns false and
		/// fills strMissingInterfaces when the driver lacks an interface the subclass needs.
		/// </summary>
		protected abstract bool CheckRequiredInterfaces(ref string strMissingInterfaces);

		#endregion
		#region Invoke cross thread safe calls

		/// <summary>
		/// Subclasses decide which thread outgoing work runs on. CreateInstance re-enters itself
		/// through DoInvokeCall when IsInvokeNecessary is true.
		/// </summary>
		protected abstract bool IsInvokePossible();
		protected abstract bool IsInvokeNecessary();
		protected abstract object DoInvokeCall(System.Delegate method);
		protected abstract object DoInvokeCall(System.Delegate method, params object[] args);

		#endregion
		#region Invoke cross thread safe events

		/// <summary>
		/// Event marshaling is separate from call marshaling. DoInvokeEvent must run synchronously
		/// so that the ref results of RequestDriverData can be read back from its argument array.
		/// </summary>
		protected abstract bool IsEventInvokePossible();
		protected abstract bool IsEventInvokeNecessary();
		protected abstract object DoInvokeEvent(System.Delegate method);
		protected abstract object DoInvokeEvent(System.Delegate method, params object[] args);
		/// <summary>
		/// The Async overloads are used for StoreDriverData and UnlockDriverData, whose handlers
		/// return nothing to the driver.
		/// </summary>
		protected abstract void DoInvokeEventAsync(System.Delegate method);
		protected abstract void DoInvokeEventAsync(System.Delegate method, params object[] args);

		#endregion
	}
}
