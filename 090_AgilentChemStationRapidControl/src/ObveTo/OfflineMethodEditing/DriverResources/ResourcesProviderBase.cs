/*
 * Adapts a RapidControl resource source, seen through the IRC* interfaces, into the ChemStation
 * driver-resource interfaces by wrapping each object in a small private adapter. A derived class
 * supplies the list of resource IDs and the IRCResources object for each ID. GetResources wraps
 * each object in a Resources adapter, caches it by ID, and forwards the adapter's Changed and
 * AfterWrite events to OnResourcesChanged. Reads turn IRC key values into editable Value wrappers
 * that write straight through to the wrapped IRC values, while writes copy driver values into
 * RCValue snapshots before passing them to the backend. Property descriptions are built by
 * type-testing each IRCKeyIdentification and gathering its optional access mode, limits, possible
 * values, formatting, default and sub-item data, and Dispose unhooks every event subscription and
 * empties the cache.
 */
using System;
using System.Collections.Generic;
using Agilent.ChemStation.OfflineMethodAccess;
using Agilent.ChemStation.OfflineMethodAccess.DriverResources;
using System.Linq;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using DriverResourceResult = Agilent.ChemStation.OfflineMethodAccess.DriverResources.ResourceResult;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.DriverResources
{
    /// <summary>
    /// Base for providers that expose IRCResources objects as IDriverResources. A derived class
    /// implements OnGetResourcesIDs and OnGetResources and may override OnResourcesChanged to be
    /// told about writes and backend changes. Adapters are created lazily, one per ID, and live
    /// until Dispose.
    /// </summary>
    public abstract class ResourcesProviderBase : IDriverResourcesProvider, IDisposable
    {
        #region Members
        /// <summary>
        /// Adapter cache keyed by resource ID. A null value is stored when an ID is not listed or
        /// OnGetResources returns null, so a later lookup of that ID returns null from the cache
        /// without asking the derived class again.
        /// </summary>
        private readonly Dictionary<string, Resources> m_resources = new Dictionary<string, Resources>();
        #endregion

        protected ResourcesProviderBase()
        { }


        /// <summary>
        /// Called only from GetResources(string), and only for an ID that OnGetResourcesIDs
        /// currently lists. A null return is cached as null for that ID.
        /// </summary>
        protected abstract IRCResources OnGetResources(string resourcesID);
        /// <summary>
        /// Queried on every cache miss and once at the start of each GetResources() call. Contains
        /// uses default string equality, so IDs match ordinally and case-sensitively.
        /// </summary>
        protected abstract List<string> OnGetResourcesIDs();

        #region IDisposable Members
        /// <summary>
        /// Runs the cleanup path with disposing set to true. There is no finalizer, so the cleanup
        /// runs only when Dispose is called explicitly.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// With disposing set, detaches this provider from every cached adapter, disposes each
        /// adapter, and empties the cache. An override that does not call this base method leaves
        /// the adapters subscribed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && m_resources != null)
            {
                foreach (Resources resources in m_resources.Values)
                {
                    if (resources != null)
                    {
                        // The handlers are removed before disposal so that a late event from an
                        // adapter can no longer reach OnResourcesChanged on this provider.
                        resources.Changed -= resources_Changed;
                        resources.AfterWrite -= resources_AfterWrite;
                        // Resources.Dispose detaches the adapter from the backend change event and
                        // disposes its descriptions adapter. It does not dispose the wrapped
                        // IRCResources object.
                        resources.Dispose();
                    }
                }
                // Because the cache is emptied, a GetResources call made after disposal builds new
                // adapters and subscribes to them again.
                m_resources.Clear();
            }
        }
        #endregion

        #region IRapidControlResourcesProvider Members
        /// <summary>
        /// Returns the cached adapter for an ID or builds one. Example: the first call for a listed
        /// ID "Pump" calls OnGetResources("Pump"), wraps the result, subscribes to it and stores
        /// it, and a second call returns that same instance. Dictionary lookups throw
        /// ArgumentNullException for a null ID.
        /// </summary>
        public IDriverResources GetResources(string resourcesID)
        {
            Resources result;
            // A cached null counts as a hit, so an ID that failed once keeps returning null
            // without a new query.
            if (m_resources.TryGetValue(resourcesID, out result))
            {
                return result;
            }

            // Only IDs in the derived class's current list are built. OnGetResources is never
            // called for any other ID.
            if (OnGetResourcesIDs().Contains(resourcesID))
            {
                IRCResources rcResources = OnGetResources(resourcesID);

                if (rcResources == null)
                {
                    result = null;
                }
                else
                {
                    // Both subscriptions route into OnResourcesChanged, so the derived class hears
                    // about its own writes and about changes reported by the backend through one
                    // hook.
                    result = new Resources(resourcesID, rcResources);
                    result.Changed += resources_Changed;
                    result.AfterWrite += resources_AfterWrite;
                }
            }
            else
            {
                result = null;
            }

            // The indexer adds or overwrites the entry, including a null result, so failed lookups
            // are remembered as well.
            m_resources[resourcesID] = result;
            return result;
        }

        /// <summary>
        /// Makes sure every listed ID is cached, then returns all non-null cached adapters. Because
        /// it reads the whole cache, an adapter cached earlier for an ID the derived class no
        /// longer lists is still returned. The array follows Dictionary enumeration order, which is
        /// not guaranteed to match the ID list.
        /// </summary>
        public IDriverResources[] GetResources()
        {
            foreach (string id in OnGetResourcesIDs())
            {
                // The return value is ignored; the call is made only so that the ID lands in the
                // cache.
                GetResources(id);
            }
            List<IDriverResources> results = new List<IDriverResources>();
            foreach (Resources resources in m_resources.Values)
            {
                if (resources != null)
                {
                    results.Add(resources);
                }
            }
            return results.ToArray();
        }
        #endregion

        /// <summary>
        /// Extension point, called with the adapter after each set call on it and after each
        /// Changed notification from its backend. The base does nothing.
        /// </summary>
        protected virtual void OnResourcesChanged(IDriverResources resources)
        { }


        #region Resource Event Handling
        /// <summary>
        /// The sender is the Resources adapter, which raises AfterWrite with itself as sender, so
        /// the cast holds for every subscription made in GetResources.
        /// </summary>
        void resources_AfterWrite(object sender, EventArgs e)
        {
            OnResourcesChanged((IDriverResources)sender);
        }

        /// <summary>
        /// Forwards a backend change through the same hook as a write, again with the adapter as
        /// sender.
        /// </summary>
        void resources_Changed(object sender, EventArgs e)
        {
            OnResourcesChanged((IDriverResources)sender);
        }
        #endregion


        #region Resource Entities
        /// <summary>
        /// Adapter from one IRCResources object to IDriverResources. Get calls map backend values
        /// into live Value wrappers and backend results into ResourceResult copies, while set calls
        /// copy driver values into RCValue snapshots. AfterWrite is raised after every set call,
        /// and Changed is raised only if the backend implements IRCResourcesChangedEvent.
        /// </summary>
        private sealed class Resources : IDriverResources, IDisposable
        {
            #region Members
            private readonly IRCResources m_rcResources;
            private readonly string m_resourcesID;
            /// <summary>
            /// Captured once in the constructor. Dispose uses it to decide whether the same handler
            /// has to be removed again.
            /// </summary>
            private readonly bool m_supportsChangedEvents;
            /// <summary>
            /// Null when the backend does not implement IRCResourceDescriptions, in which case
            /// Descriptions returns null. Dispose also sets it back to null.
            /// </summary>
            private ResourceDescriptions m_descriptions;
            #endregion


            #region Construction
            public Resources(string resourcesID, IRCResources rcResources)
            {
                m_resourcesID = resourcesID;
                m_rcResources = rcResources;
                // The capability is detected by a type test, so any backend object that also
                // implements IRCResourcesChangedEvent gets its change event forwarded.
                m_supportsChangedEvents = (m_rcResources is IRCResourcesChangedEvent);

                if (m_supportsChangedEvents)
                {
                    ((IRCResourcesChangedEvent)m_rcResources).Changed += Resources_Changed;
                }

                // A descriptions adapter is built only when the same backend object also
                // implements IRCResourceDescriptions.
                if (m_rcResources is IRCResourceDescriptions)
                {
                    m_descriptions = new ResourceDescriptions(m_resourcesID, (IRCResourceDescriptions)m_rcResources);
                }
            }
            #endregion


            #region IResources Members
            /// <summary>
            /// Passes the IDs straight to the backend and maps both output arrays, keeping their
            /// length and order. The bool return comes from the backend unchanged. Both arrays
            /// returned by the backend are enumerated, so they must be non-null.
            /// </summary>
            public bool GetResourceProperties(string[] ids, out IDriverResourcePropertyValueEditable[] values, out IDriverResourceResult[] results)
            {
                IRCKeyValue[] rcValues;
                IRCResourceResult[] rcResults;
                bool returnValue = m_rcResources.GetResourceProperties(ids, out rcValues, out rcResults);
                results = ResourceResult.Map(rcResults);
                // Value.Map keeps a null backend entry as null, so positions still line up with
                // the requested IDs.
                values = Value.Map(rcValues);
                return returnValue;
            }
            /// <summary>
            /// Single-ID form of GetResourceProperties. Element 0 of each mapped array is taken, so
            /// the backend has to return at least one value and one result, or the indexing throws
            /// IndexOutOfRangeException.
            /// </summary>
            public bool GetResourceProperty(string id, out IDriverResourcePropertyValueEditable value, out IDriverResourceResult result)
            {
                string[] ids = { id };
                IRCKeyValue[] rcValues;
                IRCResourceResult[] rcResults;
                bool returnValue = m_rcResources.GetResourceProperties(ids, out rcValues, out rcResults);
                result = ResourceResult.Map(rcResults)[0];
                value = Value.Map(rcValues)[0];
                return returnValue;
            }
            /// <summary>
            /// Copies each driver value into an RCValue snapshot, hands the snapshots to the
            /// backend and maps the results back. AfterWrite is raised whatever the bool return or
            /// the per-item results say, but not when the mapping or the backend throws.
            /// </summary>
            public bool SetResourceProperties(IDriverResourcePropertyValue[] values, bool rollbackOnUnavailableItems, out IDriverResourceResult[] results)
            {
                IRCKeyValue[] rcValues = RCValue.Map(values);
                IRCResourceResult[] rcResults;
                bool returnValue = m_rcResources.SetResourceProperties(rcValues, rollbackOnUnavailableItems, out rcResults);
                results = ResourceResult.Map(rcResults);
                OnAfterWrite();
                return returnValue;
            }
            /// <summary>
            /// Single-value form of SetResourceProperties. The first mapped result is returned, so
            /// the backend must report at least one result.
            /// </summary>
            public bool SetResourceProperty(IDriverResourcePropertyValue value, bool rollbackOnUnavailableItem, out IDriverResourceResult result)
            {
                IRCKeyValue[] rcValues =
                    {
                        RCValue.Map(value)
                    };
                IRCResourceResult[] rcResults;
                bool returnValue = m_rcResources.SetResourceProperties(rcValues, rollbackOnUnavailableItem, out rcResults);
                result = ResourceResult.Map(rcResults)[0];
                OnAfterWrite();
                return returnValue;
            }
            #endregion


            #region After Write
            /// <summary>
            /// Raised after every set call, with this adapter as sender. The provider subscribes to
            /// it and forwards it to OnResourcesChanged.
            /// </summary>
            public event EventHandler AfterWrite;

            /// <summary>
            /// Raises AfterWrite only when there is at least one subscriber, using empty event
            /// arguments.
            /// </summary>
            private void OnAfterWrite()
            {
                if (AfterWrite != null)
                {
                    AfterWrite(this, EventArgs.Empty);
                }
            }
            #endregion


            #region Changed
            /// <summary>
            /// Handler for the backend's parameterless change event. It re-raises the event as
            /// Changed with this adapter as sender.
            /// </summary>
            private void Resources_Changed()
            {
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
            }
            #endregion


            #region IDriverResources Members
            /// <summary>
            /// Null when the backend object does not implement IRCResourceDescriptions, or after
            /// Dispose.
            /// </summary>
            public IDriverResourcesDescriptions Descriptions
            {
                get
                {
                    return m_descriptions;
                }
            }

            public string ID
            {
                get
                {
                    return m_resourcesID;
                }
            }

            /// <summary>
            /// True only when the backend implements IRCResourcesChangedEvent. Without it, Changed
            /// is never raised.
            /// </summary>
            public bool SupportsChangedEvents
            {
                get
                {
                    return m_supportsChangedEvents;
                }
            }

            /// <summary>
            /// Subscribed by the provider in GetResources and removed again in the provider's
            /// Dispose.
            /// </summary>
            public event EventHandler Changed;
            #endregion


            /// <summary>
            /// Undoes the constructor: removes the backend subscription when one was made and
            /// disposes the descriptions adapter. Because the field is set to null, a second call
            /// skips the descriptions step.
            /// </summary>
            public void Dispose()
            {
                if (m_supportsChangedEvents)
                {
                    ((IRCResourcesChangedEvent)m_rcResources).Changed -= Resources_Changed;
                }
                if (m_descriptions != null)
                {
                    m_descriptions.Dispose();
                    m_descriptions = null;
                }
            }
        }

        /// <summary>
        /// Immutable copy of one backend result: the result string and the result enum translated
        /// into the driver enum.
        /// </summary>
        private sealed class ResourceResult : IDriverResourceResult
        {
            #region Members
            private readonly string m_description;
            private readonly DriverResourceResult m_result;
            #endregion


            #region Construction
            /// <summary>
            /// Builds one wrapper per backend result, in the same order. A null sequence throws
            /// when enumerated.
            /// </summary>
            public static IDriverResourceResult[] Map(IEnumerable<IRCResourceResult> rcResults)
            {
                var results = new List<IDriverResourceResult>();
                foreach (var rcResult in rcResults)
                {
                    results.Add(new ResourceResult(rcResult));
                }
                return results.ToArray();
            }

            private ResourceResult(IRCResourceResult rcResult)
            {
                m_description = rcResult.ResultString;

                // Each EResourceResult member maps to the driver member of the same name. Any
                // value outside the seven listed cases throws, so a new member added to
                // EResourceResult needs a new case here.
                switch (rcResult.ResourceResult)
                {
                    case EResourceResult.NotAdded:
                        m_result = DriverResourceResult.NotAdded;
                        break;
                    case EResourceResult.NotChanged:
                        m_result = DriverResourceResult.NotChanged;
                        break;
                    case EResourceResult.NotFound:
                        m_result = DriverResourceResult.NotFound;
                        break;
                    case EResourceResult.NotRemoved:
                        m_result = DriverResourceResult.NotRemoved;
                        break;
                    case EResourceResult.Success:
                        m_result = DriverResourceResult.Success;
                        break;
                    case EResourceResult.SuccessWithChangedValues:
                        m_result = DriverResourceResult.SuccessWithChangedValues;
                        break;
                    case EResourceResult.UnknownError:
                        m_result = DriverResourceResult.UnknownError;
                        break;
                    default:
                        throw new Exception(
                            "Invalid Interface.ResourcesAccess.ResourceResult.EResourceResult");
                }
            }
            #endregion


            #region IResourceResult Members
            public string Description
            {
                get { return m_description; }
            }

            public DriverResourceResult Result
            {
                get { return m_result; }
            }
            #endregion
        }

        /// <summary>
        /// Adapter from IRCResourceDescriptions to IDriverResourcesDescriptions. Every lookup
        /// builds new description wrappers and nothing is cached, and the backend change event is
        /// re-raised when the backend supports it.
        /// </summary>
        private sealed class ResourceDescriptions : IDriverResourcesDescriptions, IDisposable
        {
            #region Members
            private readonly IRCResourceDescriptions m_rcDesc;
            private readonly string m_resourcesID;
            private readonly bool m_supportsChangedEvents;
            #endregion


            #region IResourcesDescriptions Members
            /// <summary>
            /// Returns null for an executable key and throws for a kind that
            /// ResourcePropertyDescription.Map does not know.
            /// </summary>
            public IDriverResourcePropertyDescription GetPropertyDescription(string id)
            {
                IRCKeyIdentification rcResult = m_rcDesc.GetResourceDescription(id);
                return ResourcePropertyDescription.Map(rcResult);
            }

            public IDriverResourcePropertyDescription[] GetPropertyDescriptions()
            {
                // Asks the backend overload that takes a single string, passing string.Empty, and
                // maps each returned entry. Executable entries are dropped by Map, so the result
                // can be shorter than the backend array.
                IRCKeyIdentification[] rcResults = m_rcDesc.GetResourceDescriptions(string.Empty);
                return ResourcePropertyDescription.Map(rcResults);
            }

            /// <summary>
            /// Same mapping for an explicit ID list. The result can be shorter than the input when
            /// entries are executable.
            /// </summary>
            public IDriverResourcePropertyDescription[] GetPropertyDescriptions(string[] ids)
            {
                IRCKeyIdentification[] rcResults = m_rcDesc.GetResourceDescriptions(ids);
                return ResourcePropertyDescription.Map(rcResults);
            }
            #endregion


            #region Construction
            /// <summary>
            /// Detects the change-event capability once and subscribes when it is present. Dispose
            /// later uses the same flag to unsubscribe.
            /// </summary>
            public ResourceDescriptions(string resourcesID, IRCResourceDescriptions rcDesc)
            {
                m_resourcesID = resourcesID;
                m_rcDesc = rcDesc;
                m_supportsChangedEvents = (m_rcDesc is IRCResourceDescriptionsChangedEvent);

                if (m_supportsChangedEvents)
                {
                    ((IRCResourceDescriptionsChangedEvent)m_rcDesc).Changed += Descriptions_Changed;
                }
            }
            #endregion


            /// <summary>
            /// Re-raises the backend notification with this adapter as sender, through the private
            /// event field behind Changed.
            /// </summary>
            void Descriptions_Changed()
            {
                if (changed != null)
                {
                    changed(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Removes the backend subscription made in the constructor. Subscribers to Changed are
            /// left in place.
            /// </summary>
            public void Dispose()
            {
                if (m_supportsChangedEvents)
                {
                    ((IRCResourceDescriptionsChangedEvent)m_rcDesc).Changed -= Descriptions_Changed;
                }
            }

            #region Changed

            /// <summary>
            /// Explicit accessors that forward to the private field event below, which is the
            /// delegate Descriptions_Changed invokes.
            /// </summary>
            public event EventHandler Changed
            {
                add { changed += value; }
                remove { changed -= value; }
            }

            /// <summary>
            /// Backing delegate for Changed. It is null when nothing is subscribed.
            /// </summary>
            private event EventHandler changed;
            #endregion

            #region IResourcesDescriptions Members
            public string ID
            {
                get { return m_resourcesID; }
            }

            public bool SupportsChangedEvents
            {
                get { return m_supportsChangedEvents; }
            }
            #endregion
        }

        /// <summary>
        /// Base description. The constructor probes the backend description for each optional
        /// capability interface and builds a wrapper for each one it finds. Missing capabilities
        /// leave AccessMode, Default and SubItem null and leave Constraints or FormattingInfos
        /// empty, never null.
        /// </summary>
        private abstract class ResourcePropertyDescription : IDriverResourcePropertyDescription
        {
            #region Members
            private readonly AccessMode m_accessMode;
            private readonly IDriverResourcePropertyContraint[] m_constraints;
            private readonly DefaultFactory m_defaultFactory;
            private readonly IDriverResourcePropertyFormattingInfo[] m_formattingInfos;
            private readonly IRCKeyIdentification m_rcDesc;
            private readonly SubItemDesc m_subItemDesc;
            #endregion


            protected ResourcePropertyDescription(IRCKeyIdentification rcDesc)
            {
                m_rcDesc = rcDesc;

                if (m_rcDesc is IRCKeyIdentificationAccessMode)
                {
                    m_accessMode = new AccessMode((IRCKeyIdentificationAccessMode)m_rcDesc);
                }

                if (m_rcDesc is IRCKeyIdentificationSubItem)
                {
                    m_subItemDesc = new SubItemDesc((IRCKeyIdentificationSubItem)m_rcDesc);
                }

                // At most two constraints are collected: a limit first, then a possible-value
                // list. A description can carry either, both or neither.
                List<IDriverResourcePropertyContraint> constraints = new List<IDriverResourcePropertyContraint>();
                if (m_rcDesc is IRCKeyIdentificationLimit)
                {
                    constraints.Add(Limit.Create((IRCKeyIdentificationLimit)m_rcDesc));
                }
                if (m_rcDesc is IRCKeyIdentificationPossibleValues)
                {
                    constraints.Add(PossibleValueList.Create((IRCKeyIdentificationPossibleValues)m_rcDesc));
                }
                m_constraints = constraints.ToArray();

                // Formatting entries are added in the order unit, increment, precision. A
                // description that implements both IRCKeyIdentificationFormatting and
                // IRCKeyIdentificationFormattingDouble gets both an Increment and a Precision
                // entry.
                List<IDriverResourcePropertyFormattingInfo> formattingInfos = new List<IDriverResourcePropertyFormattingInfo>();
                if (m_rcDesc is IRCKeyIdentificationUnit)
                {
                    formattingInfos.Add(new Unit((IRCKeyIdentificationUnit)m_rcDesc));
                }
                if (m_rcDesc is IRCKeyIdentificationFormatting)
                {
                    // Increment.Create throws when the formatting object implements neither the
                    // int nor the double formatting interface.
                    formattingInfos.Add(Increment.Create((IRCKeyIdentificationFormatting)m_rcDesc));
                }
                if (m_rcDesc is IRCKeyIdentificationFormattingDouble)
                {
                    formattingInfos.Add(new Precision((IRCKeyIdentificationFormattingDouble)m_rcDesc));
                }
                m_formattingInfos = formattingInfos.ToArray();

                // The default wrapper only keeps the backend reference; each request for a default
                // value goes back to the backend.
                if (m_rcDesc is IRCKeyIdentificationDefault)
                {
                    m_defaultFactory = new DefaultFactory((IRCKeyIdentificationDefault)m_rcDesc);
                }
            }

            /// <summary>
            /// Picks the subclass from the first matching type test, in the order int, double,
            /// bool, string, collection. An object that implements several value-kind interfaces
            /// becomes the first match. Executable keys give null and any other kind throws.
            /// </summary>
            public static IDriverResourcePropertyDescription Map(IRCKeyIdentification rcDesc)
            {
                if (rcDesc is IRCKeyIdentificationInt)
                {
                    return new ResourceIntPropertyDescription((IRCKeyIdentificationInt)rcDesc);
                }
                if (rcDesc is IRCKeyIdentificationDouble)
                {
                    return new ResourceDoublePropertyDescription((IRCKeyIdentificationDouble)rcDesc);
                }
                if (rcDesc is IRCKeyIdentificationBool)
                {
                    return new ResourceBoolPropertyDescription((IRCKeyIdentificationBool)rcDesc);
                }
                if (rcDesc is IRCKeyIdentificationString)
                {
                    return new ResourceStringPropertyDescription((IRCKeyIdentificationString)rcDesc);
                }
                if (rcDesc is IRCKeyIdentificationCollection)
                {
                    return new ResourceCollectionPropertyDescription((IRCKeyIdentificationCollection)rcDesc);
                }
                // Executable keys have no driver description, so null is returned and callers
                // filter it out.
                if (rcDesc is IRCKeyIdentificationExecutable)
                {
                    return null;
                }

                throw new Exception(
                    "Invalid interface derived from IRCKeyIdentification");
            }

            /// <summary>
            /// Maps each description and skips the null results, which come from executable keys.
            /// It also builds collection entries, which makes nested collections recurse through
            /// here.
            /// </summary>
            public static IDriverResourcePropertyDescription[] Map(IEnumerable<IRCKeyIdentification> rcDescriptions)
            {
                var results = new List<IDriverResourcePropertyDescription>();
                IDriverResourcePropertyDescription result;
                foreach (var rcDescription in rcDescriptions)
                {
                    result = Map(rcDescription);
                    if (result != null)
                    {
                        results.Add(result);
                    }
                }
                return results.ToArray();
            }


            #region IResourcePropertyDescription Members
            /// <summary>
            /// Null when the backend description does not implement IRCKeyIdentificationAccessMode.
            /// </summary>
            public IDriverResourcePropertyAccessMode AccessMode
            {
                get
                {
                    return m_accessMode;
                }
            }

            /// <summary>
            /// Returns the array built in the constructor itself; it is empty when there are no
            /// limits or possible values.
            /// </summary>
            public IDriverResourcePropertyContraint[] Constraints
            {
                get
                {
                    return m_constraints;
                }
            }

            /// <summary>
            /// Null when the backend description does not implement IRCKeyIdentificationDefault.
            /// </summary>
            public IDriverResourcePropertyDefault Default
            {
                get
                {
                    return m_defaultFactory;
                }
            }

            /// <summary>
            /// Returns the array built in the constructor; it is empty when no formatting interface
            /// is implemented.
            /// </summary>
            public IDriverResourcePropertyFormattingInfo[] FormattingInfos
            {
                get
                {
                    return m_formattingInfos;
                }
            }

            /// <summary>
            /// ID and Name are read from the backend description on every access rather than
            /// copied.
            /// </summary>
            public string ID
            {
                get
                {
                    return m_rcDesc.ID;
                }
            }

            public string Name
            {
                get
                {
                    return m_rcDesc.Name;
                }
            }

            /// <summary>
            /// Null unless the backend description implements IRCKeyIdentificationSubItem.
            /// </summary>
            public IDriverResourceSubProperty SubItem
            {
                get
                {
                    return m_subItemDesc;
                }
            }
            #endregion
        }

        /// <summary>
        /// Adds nothing to the base class. It exists so that callers can tell the value kind by
        /// testing for IDriverResourcePropertyDescriptionInt.
        /// </summary>
        private sealed class ResourceIntPropertyDescription : ResourcePropertyDescription, IDriverResourcePropertyDescriptionInt
        {
            #region Construction
            public ResourceIntPropertyDescription(IRCKeyIdentificationInt rcDesc)
                : base(rcDesc)
            { }
            #endregion
        }

        /// <summary>
        /// Kind marker for double properties, like the int variant above.
        /// </summary>
        private sealed class ResourceDoublePropertyDescription : ResourcePropertyDescription, IDriverResourcePropertyDescriptionDouble
        {
            #region Construction
            public ResourceDoublePropertyDescription(IRCKeyIdentificationDouble rcDesc)
                : base(rcDesc)
            { }
            #endregion
        }

        /// <summary>
        /// Kind marker for bool properties.
        /// </summary>
        private sealed class ResourceBoolPropertyDescription : ResourcePropertyDescription, IDriverResourcePropertyDescriptionBool
        {
            #region Construction
            public ResourceBoolPropertyDescription(IRCKeyIdentificationBool rcDesc)
                : base(rcDesc)
            { }
            #endregion
        }

        /// <summary>
        /// Kind marker for string properties.
        /// </summary>
        private sealed class ResourceStringPropertyDescription : ResourcePropertyDescription, IDriverResourcePropertyDescriptionString
        {
            #region Construction
            public ResourceStringPropertyDescription(IRCKeyIdentificationString rcDesc)
                : base(rcDesc)
            { }
            #endregion
        }

        /// <summary>
        /// Description of a collection property. Its entry descriptions are mapped once, when the
        /// object is built.
        /// </summary>
        private sealed class ResourceCollectionPropertyDescription : ResourcePropertyDescription, IDriverResourcePropertyDescriptionCollection
        {
            #region Members
            private readonly IDriverResourcePropertyDescription[] m_entries;
            #endregion


            #region Construction
            public ResourceCollectionPropertyDescription(IRCKeyIdentificationCollection rcDesc)
                : base(rcDesc)
            {
                // Calls the static sequence overload of Map, so executable entries are dropped and
                // nested collections build their own entries recursively.
                m_entries = Map(rcDesc.Entries);
            }
            #endregion


            #region IResourcePropertyCollectionDescription Members
            public IDriverResourcePropertyDescription[] Entries
            {
                get
                {
                    return m_entries;
                }
            }
            #endregion
        }
        #endregion


        #region Value Entities
        /// <summary>
        /// Read and write flags copied once from the backend access mode.
        /// </summary>
        private sealed class AccessMode : IDriverResourcePropertyAccessMode
        {
            #region Members
            private readonly bool m_canRead;
            private readonly bool m_canWrite;
            #endregion


            #region Construction
            public AccessMode(IRCKeyIdentificationAccessMode rcAccessMode)
            {
                // NA gives neither flag, O gives read only, RW gives both, and W gives write only.
                // Any other enum value throws, so a new access-mode member needs a case here.
                switch (rcAccessMode.AccessMode)
                {
                    case eKeyIdentificationAccessModeTypes.NA:
                        m_canRead = false;
                        m_canWrite = false;
                        break;
                    case eKeyIdentificationAccessModeTypes.O:
                        m_canRead = true;
                        m_canWrite = false;
                        break;
                    case eKeyIdentificationAccessModeTypes.RW:
                        m_canRead = true;
                        m_canWrite = true;
                        break;
                    case eKeyIdentificationAccessModeTypes.W:
                        m_canRead = false;
                        m_canWrite = true;
                        break;
                    default:
                        throw new Exception(
                            "Invalid Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes");
                }
            }
            #endregion


            #region IAccessMode Members
            /// <summary>
            /// Implemented explicitly, so the flags can be read only through the driver interface.
            /// </summary>
            bool IDriverResourcePropertyAccessMode.CanRead
            {
                get { return m_canRead; }
            }

            bool IDriverResourcePropertyAccessMode.CanWrite
            {
                get { return m_canWrite; }
            }
            #endregion
        }

        /// <summary>
        /// Base for live value wrappers. Each subclass reads and writes the wrapped IRCKeyValue
        /// directly, so setting Value on an object returned by GetResourceProperties changes that
        /// backend object.
        /// </summary>
        private abstract class Value : IDriverResourcePropertyValueEditable
        {
            #region Members
            private readonly IRCKeyValue m_rcValue;
            #endregion


            #region Construction
            protected Value(IRCKeyValue rcValue)
            {
                m_rcValue = rcValue;
            }
            #endregion


            #region IValue Members
            string IDriverResourcePropertyValue.ID
            {
                get { return m_rcValue.ID; }
            }
            #endregion


            #region Mapping
            /// <summary>
            /// Turns a null backend value into null. An unrecognized value kind throws.
            /// </summary>
            public static Value Map(IRCKeyValue rcValue)
            {
                if (rcValue == null)
                {
                    return null;
                }
                // The order is as it is, because there might be multiple implemented interfaces. IRCKeyValue and like really 
                // should be extended as class rather than as interfaces.
                if (rcValue is IRCKeyValueInt)
                {
                    return new IntValue((IRCKeyValueInt)rcValue);
                }
                if (rcValue is IRCKeyValueDouble)
                {
                    return new DoubleValue((IRCKeyValueDouble)rcValue);
                }
                if (rcValue is IRCKeyValueBool)
                {
                    return new BoolValue((IRCKeyValueBool)rcValue);
                }
                if (rcValue is IRCKeyValueString)
                {
                    return new StringValue((IRCKeyValueString)rcValue);
                }
                if (rcValue is IRCKeyValueCollection)
                {
                    return new CollectionValue((IRCKeyValueCollection)rcValue);
                }

                throw new Exception(
                    "Invalid interface derived from IRCKeyValue");
            }

            /// <summary>
            /// Maps each backend value in order. Null entries stay null, keeping positions aligned
            /// with the IDs that were asked for.
            /// </summary>
            public static IDriverResourcePropertyValueEditable[] Map(IEnumerable<IRCKeyValue> rcValues)
            {
                var results = new List<IDriverResourcePropertyValueEditable>();
                foreach (IRCKeyValue rcValue in rcValues)
                {
                    // The cast cannot fail for a non-null entry, since every Value implements
                    // IDriverResourcePropertyValueEditable.
                    results.Add((IDriverResourcePropertyValueEditable)Map(rcValue));
                }
                return results.ToArray();
            } 
            #endregion
        }

        /// <summary>
        /// Int wrapper. It keeps a typed reference to the backend value next to the base one so
        /// that the Value accessors need no cast.
        /// </summary>
        private sealed class IntValue : Value, IDriverResourcePropertyValueIntEditable
        {
            #region Members
            private readonly IRCKeyValueInt m_rcValue;
            #endregion


            #region Construction
            public IntValue(IRCKeyValueInt rcValue)
                : base(rcValue)
            {
                m_rcValue = rcValue;
            }
            #endregion


            #region IValueInt Members
            /// <summary>
            /// The getter and setter go to the backend value on every access, and nothing is cached
            /// here.
            /// </summary>
            int IDriverResourcePropertyValueIntEditable.Value
            {
                get { return m_rcValue.Value; }
                set { m_rcValue.Value = value; }
            }

            /// <summary>
            /// Read-only view of the same backend value.
            /// </summary>
            int IDriverResourcePropertyValueInt.Value
            {
                get { return m_rcValue.Value; }
            }
            #endregion
        }

        /// <summary>
        /// Double wrapper; the pattern matches IntValue.
        /// </summary>
        private sealed class DoubleValue : Value, IDriverResourcePropertyValueDoubleEditable
        {
            #region Members
            private readonly IRCKeyValueDouble m_rcValue;
            #endregion


            #region Construction
            public DoubleValue(IRCKeyValueDouble rcValue)
                : base(rcValue)
            {
                m_rcValue = rcValue;
            }
            #endregion


            #region IValueDouble Members
            /// <summary>
            /// Reads and writes go straight to the backend double value.
            /// </summary>
            double IDriverResourcePropertyValueDoubleEditable.Value
            {
                get { return m_rcValue.Value; }
                set { m_rcValue.Value = value; }
            }

            double IDriverResourcePropertyValueDouble.Value
            {
                get { return m_rcValue.Value; }
            }
            #endregion
        }

        /// <summary>
        /// Bool wrapper; the pattern matches IntValue.
        /// </summary>
        private sealed class BoolValue : Value, IDriverResourcePropertyValueBoolEditable
        {
            #region Members
            private readonly IRCKeyValueBool m_rcValue;
            #endregion


            #region Construction
            public BoolValue(IRCKeyValueBool rcValue)
                : base(rcValue)
            {
                m_rcValue = rcValue;
            }
            #endregion


            #region IValueBool Members
            /// <summary>
            /// Reads and writes go straight to the backend bool value.
            /// </summary>
            bool IDriverResourcePropertyValueBoolEditable.Value
            {
                get { return m_rcValue.Value; }
                set { m_rcValue.Value = value; }
            }

            bool IDriverResourcePropertyValueBool.Value
            {
                get { return m_rcValue.Value; }
            }
            #endregion
        }

        /// <summary>
        /// String wrapper; the pattern matches IntValue.
        /// </summary>
        private sealed class StringValue : Value, IDriverResourcePropertyValueStringEditable
        {
            #region Members
            private readonly IRCKeyValueString m_rcValue;
            #endregion


            #region Construction
            public StringValue(IRCKeyValueString rcValue)
                : base(rcValue)
            {
                m_rcValue = rcValue;
            }
            #endregion


            #region IValueString Members
            /// <summary>
            /// Reads and writes go straight to the backend string value.
            /// </summary>
            string IDriverResourcePropertyValueStringEditable.Value
            {
                get { return m_rcValue.Value; }
                set { m_rcValue.Value = value; }
            }

            string IDriverResourcePropertyValueString.Value
            {
                get { return m_rcValue.Value; }
            }
            #endregion
        }

        /// <summary>
        /// Collection wrapper that keeps m_elements parallel to the backend Entries array, so
        /// element i wraps backend entry i. Each editing method changes the backend first and then
        /// the list at the same position, which keeps the indices aligned.
        /// </summary>
        private sealed class CollectionValue : Value, IDriverResourcePropertyValueCollectionEditable
        {
            #region Members
            private readonly IRCKeyValueCollection m_rcValue;
            /// <summary>
            /// Live wrappers for the backend entries, built in the constructor and then edited only
            /// through the methods below.
            /// </summary>
            private readonly List<IDriverResourcePropertyValueEditable> m_elements = new List<IDriverResourcePropertyValueEditable>();
            #endregion


            #region Construction
            public CollectionValue(IRCKeyValueCollection rcValue)
                : base(rcValue)
            {
                m_rcValue = rcValue;
                // The wrappers are built once. Changes made to the backend collection by other
                // code are not reflected in m_elements.
                foreach (var rcEntry in m_rcValue.Entries)
                {
                    m_elements.Add((IDriverResourcePropertyValueEditable)Map(rcEntry));
                }
            }
            #endregion


            #region IValueCollection Members
            /// <summary>
            /// ToArray returns a new array on each call, so editing that array does not change the
            /// collection, although the elements it holds are live wrappers.
            /// </summary>
            IDriverResourcePropertyValueEditable[] IDriverResourcePropertyValueCollectionEditable.Entries
            {
                get { return m_elements.ToArray(); }
            }

            /// <summary>
            /// Read-only view over the same list, again copied into a new array.
            /// </summary>
            IDriverResourcePropertyValue[] IDriverResourcePropertyValueCollection.Entries
            {
                get { return m_elements.ToArray(); }
            }

            /// <summary>
            /// Copies source into an RCValue snapshot, adds it to the backend, then reads back the
            /// last backend entry and wraps that entry, not the snapshot. The ID comparison checks
            /// that the backend appended at the end; if it did not, an exception is thrown and
            /// m_elements is not extended.
            /// </summary>
            IDriverResourcePropertyValueEditable IDriverResourcePropertyValueCollectionEditable.Add(IDriverResourcePropertyValue source)
            {
                IRCKeyValue temp = RCValue.Map(source);
                m_rcValue.Add(temp);
                var actual = m_rcValue.Entries[m_rcValue.Entries.Length - 1];
                if (actual.ID != temp.ID)
                {
                    throw new Exception("Something went wrong.");
                }
                var result = Map(actual);
                m_elements.Add(result);
                return result;
            }

            /// <summary>
            /// Lets the backend create the entry from an ID, then reads back the last entry and
            /// checks its ID before adding a wrapper for it.
            /// </summary>
            IDriverResourcePropertyValueEditable IDriverResourcePropertyValueCollectionEditable.AddNewEntry(string id)
            {
                var temp = m_rcValue.AddNewEntry(id);
                var actual = m_rcValue.Entries[m_rcValue.Entries.Length - 1];
                if (actual.ID != temp.ID)
                {
                    throw new Exception("Something went wrong.");
                }
                var result = Map(actual);
                m_elements.Add(result);
                return result;
            }

            /// <summary>
            /// Clears the backend collection and the wrapper list together, so both stay empty and
            /// aligned.
            /// </summary>
            void IDriverResourcePropertyValueCollectionEditable.Clear()
            {
                m_rcValue.Clear();
                m_elements.Clear();
            }

            /// <summary>
            /// Inserts a snapshot into the backend and reads back the entry at the same index.
            /// Example: backend [a, b] with InsertAt(1, x) becomes [a, x, b], Entries[1] is x, and
            /// m_elements becomes [A, X, B]. The backend decides which indices are valid.
            /// </summary>
            IDriverResourcePropertyValueEditable IDriverResourcePropertyValueCollectionEditable.InsertAt(int index, IDriverResourcePropertyValue source)
            {
                IRCKeyValue temp = RCValue.Map(source);
                m_rcValue.InsertAt(index, temp);
                var actual = m_rcValue.Entries[index];
                if (actual.ID != temp.ID)
                {
                    throw new Exception("Something went wrong.");
                }
                var result = Map(actual);
                m_elements.Insert(index, result);
                return result;
            }

            /// <summary>
            /// Same as InsertAt, except the backend creates the entry from the ID and the read-back
            /// checks it against the entry the backend returned.
            /// </summary>
            IDriverResourcePropertyValueEditable IDriverResourcePropertyValueCollectionEditable.InsertNewEntry(int index, string id)
            {
                var temp = m_rcValue.InsertNewEntry(index, id);
                var actual = m_rcValue.Entries[index];
                if (actual.ID != temp.ID)
                {
                    throw new Exception("Something went wrong.");
                }
                var result = Map(actual);
                m_elements.Insert(index, result);
                return result;
            }

            /// <summary>
            /// Removes every entry whose ID equals id and returns the removed wrappers in their
            /// original order. The IDs are read from m_elements, which works because that list
            /// lines up with the backend entries. If nothing matches, the result is an empty array.
            /// </summary>
            IDriverResourcePropertyValueEditable[] IDriverResourcePropertyValueCollectionEditable.Remove(string id)
            {
                var removeIndizes = new List<int>();
                var results = new List<IDriverResourcePropertyValueEditable>();
                int current = 0;
                foreach (var entry in m_elements)
                {
                    if (entry.ID == id)
                    {
                        removeIndizes.Add(current);
                        results.Add(entry);
                    }
                    current++;
                }

                // Removing from the highest index down keeps the lower indices valid. Example: IDs
                // [p, q, p] with id p give indices [0, 2], reversed to [2, 0]; removing 2 and then
                // 0 leaves [q], whereas removing 0 first would shift the second p to index 1.
                removeIndizes.Reverse();
                foreach (var index in removeIndizes)
                {
                    m_rcValue.RemoveAt(index);
                    m_elements.RemoveAt(index);
                }

                return results.ToArray();
            }

            /// <summary>
            /// The backend is called first, so if it throws, m_elements is left unchanged. On
            /// success the removed wrapper is returned.
            /// </summary>
            IDriverResourcePropertyValueEditable IDriverResourcePropertyValueCollectionEditable.RemoveAt(int index)
            {
                m_rcValue.RemoveAt(index);
                var result = m_elements[index];
                m_elements.RemoveAt(index);
                return result;
            }
            #endregion
        } 
        #endregion


        #region Constraint Entities
        /// <summary>
        /// Empty common base, so limits and possible-value lists can share one
        /// IDriverResourcePropertyContraint array.
        /// </summary>
        private abstract class Constraint : IDriverResourcePropertyContraint
        { }

        /// <summary>
        /// Numeric limit constraint. Create chooses the int or double variant by type test and
        /// throws for any other limit interface.
        /// </summary>
        private abstract class Limit : Constraint, IDriverResourcePropertyLimit
        {
            #region Construction

            public static Limit Create(IRCKeyIdentificationLimit rcLimit)
            {
                if (rcLimit is IRCKeyIdentificationLimitInt)
                {
                    return new IntLimit((IRCKeyIdentificationLimitInt)rcLimit);
                }

                if (rcLimit is IRCKeyIdentificationLimitDouble)
                {
                    return new DoubleLimit((IRCKeyIdentificationLimitDouble)rcLimit);
                }

                throw new Exception(
                    "Invalid interface derived from IRCKeyIdentificationLimit");
            }

            /// <summary>
            /// Int limit that reads MinValue and MaxValue from the backend on every access.
            /// </summary>
            private sealed class IntLimit : Limit, IDriverResourcePropertyLimitInt
            {
                #region Members
                private readonly IRCKeyIdentificationLimitInt m_rcLimit;
                #endregion


                #region Construction
                public IntLimit(IRCKeyIdentificationLimitInt rcLimit)
                {
                    m_rcLimit = rcLimit;
                }
                #endregion


                #region IRuleInt Members
                int IDriverResourcePropertyLimitInt.MaxValue
                {
                    get { return m_rcLimit.MaxValue; }
                }

                int IDriverResourcePropertyLimitInt.MinValue
                {
                    get { return m_rcLimit.MinValue; }
                } 
                #endregion
            }

            /// <summary>
            /// Double limit that reads MinValue and MaxValue from the backend on every access.
            /// </summary>
            private sealed class DoubleLimit : Limit, IDriverResourcePropertyLimitDouble
            {
                #region Members
                private readonly IRCKeyIdentificationLimitDouble m_rcLimit;
                #endregion


                #region Construction
                public DoubleLimit(IRCKeyIdentificationLimitDouble rcLimit)
                {
                    m_rcLimit = rcLimit;
                }
                #endregion


                #region IRuleDouble Members
                double IDriverResourcePropertyLimitDouble.MaxValue
                {
                    get { return m_rcLimit.MaxValue; }
                }

                double IDriverResourcePropertyLimitDouble.MinValue
                {
                    get { return m_rcLimit.MinValue; }
                } 
                #endregion
            } 
            #endregion
        }

        /// <summary>
        /// Allowed-value list constraint. Create chooses the int, double or string variant by type
        /// test and throws for anything else.
        /// </summary>
        private abstract class PossibleValueList : Constraint, IDriverResourcePropertyPossibleValueList
        {
            #region Construction
            public static PossibleValueList Create(IRCKeyIdentificationPossibleValues rcPossVal)
            {
                if (rcPossVal is IRCKeyIdentificationPossibleValuesInt)
                {
                    return new PossibleIntValueList((IRCKeyIdentificationPossibleValuesInt)rcPossVal);
                }

                if (rcPossVal is IRCKeyIdentificationPossibleValuesDouble)
                {
                    return new PossibleDoubleValueList((IRCKeyIdentificationPossibleValuesDouble)rcPossVal);
                }

                if (rcPossVal is IRCKeyIdentificationPossibleValuesString)
                {
                    return new PossibleStringValueList((IRCKeyIdentificationPossibleValuesString)rcPossVal);
                }

                throw new Exception(
                    "Invalid interface derived from IRCKeyIdentificationPossibleValues");
            }

            private sealed class PossibleIntValueList : PossibleValueList, IDriverResourcePropertyPossibleValueListInt
            {
                #region Members
                private readonly IRCKeyIdentificationPossibleValuesInt m_rcPossVal;
                #endregion


                #region Construction
                public PossibleIntValueList(IRCKeyIdentificationPossibleValuesInt rcPossVal)
                {
                    m_rcPossVal = rcPossVal;
                }
                #endregion


                #region IPossibleValueListInt Members
                /// <summary>
                /// Returns the array from the backend property directly, with no copy made here.
                /// </summary>
                int[] IDriverResourcePropertyPossibleValueListInt.PossibleValues
                {
                    get { return m_rcPossVal.PossibleValues; }
                } 
                #endregion
            }

            private sealed class PossibleDoubleValueList : PossibleValueList, IDriverResourcePropertyPossibleValueListDouble
            {
                #region Members
                private readonly IRCKeyIdentificationPossibleValuesDouble m_rcPossVal;
                #endregion


                #region Construction
                public PossibleDoubleValueList(IRCKeyIdentificationPossibleValuesDouble rcPossVal)
                {
                    m_rcPossVal = rcPossVal;
                }
                #endregion


                #region IPossibleValueListDouble Members
                /// <summary>
                /// Returns the backend array directly, as the int variant does.
                /// </summary>
                double[] IDriverResourcePropertyPossibleValueListDouble.PossibleValues
                {
                    get { return m_rcPossVal.PossibleValues; }
                } 
                #endregion
            }

            /// <summary>
            /// Unlike the int and double variants, this copies the named strings once at
            /// construction into NamedStringValue objects.
            /// </summary>
            private sealed class PossibleStringValueList : PossibleValueList, IDriverResourcePropertyPossibleValueListString
            {
                #region Members
                private readonly IOfflineMethodNamedStringValue[] m_values;
                #endregion


                #region Construction
                /// <summary>
                /// Copies every possible value from the backend, in order, into a fixed array.
                /// </summary>
                public PossibleStringValueList(IRCKeyIdentificationPossibleValuesString rcPossVal)
                {
                    var values = new List<IOfflineMethodNamedStringValue>();
                    foreach (IRCKeyIdentificationPossibleValuesNamedString rcNamedValue in rcPossVal.PossibleValues)
                    {
                        values.Add(new NamedStringValue(rcNamedValue));
                    }
                    m_values = values.ToArray();
                }
                #endregion


                #region IPossibleValueListString Members
                IOfflineMethodNamedStringValue[] IDriverResourcePropertyPossibleValueListString.PossibleValues
                {
                    get { return m_values; }
                } 
                #endregion


                /// <summary>
                /// Value and display name of one allowed string, with each falling back to the
                /// other when it is missing.
                /// </summary>
                private sealed class NamedStringValue : IOfflineMethodNamedStringValue
                {
                    #region Members
                    private readonly string m_name;
                    private readonly string m_value;
                    #endregion


                    #region Construction
                    /// <summary>
                    /// When one of the two strings is null or empty, it takes the other's value.
                    /// Example: Value "5" with a null DisplayValue gives both "5", and a null Value
                    /// with DisplayValue "Five" gives both "Five". When both are null or empty,
                    /// both become string.Empty, so neither property returns null.
                    /// </summary>
                    public NamedStringValue(IRCKeyIdentificationPossibleValuesNamedString rcNamedStringValue)
                    {
                        m_value = rcNamedStringValue.Value;
                        m_name = rcNamedStringValue.DisplayValue;
                        if (string.IsNullOrEmpty(m_value))
                        {
                            if (string.IsNullOrEmpty(m_name))
                            {
                                m_value = string.Empty;
                                m_name = string.Empty;
                            }
                            else
                            {
                                m_value = m_name;
                            }
                        }
                        else if (string.IsNullOrEmpty(m_name))
                        {
                            m_name = m_value;
                        }
                    }
                    #endregion


                    #region IOfflineMethodNamedStringValue Members
                    string IOfflineMethodNamedStringValue.DisplayName
                    {
                        get { return m_name; }
                    }

                    string IOfflineMethodNamedStringValue.Value
                    {
                        get { return m_value; }
                    } 
                    #endregion
                }
            } 
            #endregion
        }

        /// <summary>
        /// Passes default-value requests on to the backend description.
        /// </summary>
        private sealed class DefaultFactory : IDriverResourcePropertyDefault
        {
            #region Members
            private readonly IRCKeyIdentificationDefault m_rcFactory;
            #endregion


            #region Construction
            public DefaultFactory(IRCKeyIdentificationDefault rcFactory)
            {
                m_rcFactory = rcFactory;
            }
            #endregion


            #region IFactoryDefault Members
            /// <summary>
            /// Each call asks the backend for a new default and wraps it in a live Value. A null
            /// from the backend gives null.
            /// </summary>
            IDriverResourcePropertyValueEditable IDriverResourcePropertyDefault.CreateDefaultValue()
            {
                IRCKeyValue rcResult = m_rcFactory.CreateDefaultValue();
                return Value.Map(rcResult);
            } 
            #endregion
        }
        #endregion

        
        #region Formatting Entities
        /// <summary>
        /// Empty common base, so units, increments and precisions can share one formatting-info
        /// array.
        /// </summary>
        private abstract class FormattingInfo : IDriverResourcePropertyFormattingInfo
        {
            #region Construction
            protected FormattingInfo()
            { }
            #endregion
        }

        /// <summary>
        /// Step size used for formatting. Create chooses the int or double variant by type test and
        /// throws for any other formatting interface.
        /// </summary>
        private abstract class Increment : FormattingInfo, IDriverResourcePropertyIncrement
        {
            #region Construction
            public static Increment Create(IRCKeyIdentificationFormatting rcFormatting)
            {
                if (rcFormatting is IRCKeyIdentificationFormattingInt)
                {
                    return new IntIncrement((IRCKeyIdentificationFormattingInt)rcFormatting);
                }

                if (rcFormatting is IRCKeyIdentificationFormattingDouble)
                {
                    return new DoubleIncrement((IRCKeyIdentificationFormattingDouble)rcFormatting);
                }

                throw new Exception(
                    "Invalid interface derived from IRCKeyIdentificationFormatting");
            }

            /// <summary>
            /// Int step, read from the backend on every access.
            /// </summary>
            private sealed class IntIncrement : Increment, IDriverResourcePropertyIncrementInt
            {
                #region Members
                private readonly IRCKeyIdentificationFormattingInt m_rcformatting;
                #endregion


                #region Construction
                public IntIncrement(IRCKeyIdentificationFormattingInt rcformatting)
                {
                    m_rcformatting = rcformatting;
                }
                #endregion


                #region IFormattingInfoInt Members
                int IDriverResourcePropertyIncrementInt.Increment
                {
                    get { return m_rcformatting.Increment; }
                } 
                #endregion
            }

            /// <summary>
            /// Double step, read from the backend on every access.
            /// </summary>
            private sealed class DoubleIncrement : Increment, IDriverResourcePropertyIncrementDouble
            {
                #region Members
                private readonly IRCKeyIdentificationFormattingDouble m_rcformatting;
                #endregion


                #region Construction
                public DoubleIncrement(IRCKeyIdentificationFormattingDouble rcformatting)
                {
                    m_rcformatting = rcformatting;
                }
                #endregion


                #region IFormattingInfoDouble Members
                double IDriverResourcePropertyIncrementDouble.Increment
                {
                    get { return m_rcformatting.Increment; }
                } 
                #endregion
            } 
            #endregion
        }

        /// <summary>
        /// Unit text, read from the backend on every access.
        /// </summary>
        private sealed class Unit : FormattingInfo, IDriverResourcePropertyUnit
        {
            #region Members
            private readonly IRCKeyIdentificationUnit m_rcUnit;
            #endregion


            #region Construction
            public Unit(IRCKeyIdentificationUnit rcUnit)
            {
                m_rcUnit = rcUnit;
            }
            #endregion


            #region IFormattingInfoUnit Members
            string IDriverResourcePropertyUnit.Unit
            {
                get { return m_rcUnit.Unit; }
            } 
            #endregion
        }

        /// <summary>
        /// Built from the same double-formatting interface as DoubleIncrement, but exposes
        /// DecimalPlaces instead of the increment.
        /// </summary>
        private sealed class Precision : FormattingInfo, IDriverResourcePropertyPrecision
        {
            #region Members
            private readonly IRCKeyIdentificationFormattingDouble m_rcFormatting;
            #endregion


            #region Construction
            public Precision(IRCKeyIdentificationFormattingDouble rcFormatting)
            {
                m_rcFormatting = rcFormatting;
            }
            #endregion


            #region IFormattingInfoPrecision Members
            int IDriverResourcePropertyPrecision.DecimalPlaces
            {
                get { return m_rcFormatting.DecimalPlaces; }
            } 
            #endregion
        }
        #endregion


        #region Sub Item
        /// <summary>
        /// Optional and Unique flags of a sub-item description, read from the backend on every
        /// access.
        /// </summary>
        private sealed class SubItemDesc : IDriverResourceSubProperty
        {
            #region Members
            private readonly IRCKeyIdentificationSubItem m_rcSubItem;
            #endregion

            public SubItemDesc(IRCKeyIdentificationSubItem rcSubItem)
            {
                m_rcSubItem = rcSubItem;
            }

            bool IDriverResourceSubProperty.Optional
            {
                get { return m_rcSubItem.Optional; }
            }

            bool IDriverResourceSubProperty.Unique
            {
                get { return m_rcSubItem.Unique; }
            }
        }
        #endregion


        #region Mapping
        /// <summary>
        /// Snapshot of a driver value, built to pass values into the backend on set, add and insert
        /// calls. The ID and value are copied at construction. Every setter and collection-editing
        /// member throws, so these objects can serve only as input.
        /// </summary>
        private abstract class RCValue : IRCKeyValue
        {
            #region Members
            private readonly string m_id;
            #endregion


            #region Construction
            protected RCValue(string id)
            {
                m_id = id;
            }
            #endregion


            #region IRCKeyValue Members
            string IRCKeyValue.ID
            {
                get { return m_id; }
                set { throw new Exception("The method or operation is not implemented."); }
            }
            #endregion


            #region Mapping
            /// <summary>
            /// Picks the snapshot kind in the order int, double, bool, string, collection and
            /// throws for anything else. A Value wrapper passed in is copied too, since it
            /// implements the same driver interfaces.
            /// </summary>
            public static RCValue Map(IDriverResourcePropertyValue icfValue)
            {
                if (icfValue is IDriverResourcePropertyValueInt)
                {
                    return new RCIntValue((IDriverResourcePropertyValueInt)icfValue);
                }
                if (icfValue is IDriverResourcePropertyValueDouble)
                {
                    return new RCDoubleValue((IDriverResourcePropertyValueDouble)icfValue);
                }
                if (icfValue is IDriverResourcePropertyValueBool)
                {
                    return new RCBoolValue((IDriverResourcePropertyValueBool)icfValue);
                }
                if (icfValue is IDriverResourcePropertyValueString)
                {
                    return new RCStringValue((IDriverResourcePropertyValueString)icfValue);
                }
                if (icfValue is IDriverResourcePropertyValueCollection)
                {
                    return new RCCollectionValue((IDriverResourcePropertyValueCollection)icfValue);
                }

                throw new Exception(
                    "Invalid interface derived from IDriverResourcePropertyValue");
            }

            /// <summary>
            /// Maps each driver value in order into a new array. Null entries reach the
            /// single-value Map and throw.
            /// </summary>
            public static IRCKeyValue[] Map(IEnumerable<IDriverResourcePropertyValue> icfValues)
            {
                List<IRCKeyValue> results = new List<IRCKeyValue>();
                foreach (var icfValue in icfValues)
                {
                    results.Add(Map(icfValue));
                }
                return results.ToArray();
            }

            /// <summary>
            /// Same as the overload above, for sequences typed as editable values. Each element
            /// goes through the single-value Map.
            /// </summary>
            public static IRCKeyValue[] Map(IEnumerable<IDriverResourcePropertyValueEditable> icfValues)
            {
                List<IRCKeyValue> results = new List<IRCKeyValue>();
                foreach (var icfValue in icfValues)
                {
                    results.Add(Map(icfValue));
                }
                return results.ToArray();
            }
            #endregion
        }

        /// <summary>
        /// Int snapshot. The value is read once in the constructor, so later edits to the source do
        /// not reach it.
        /// </summary>
        private sealed class RCIntValue : RCValue, IRCKeyValueInt
        {
            #region Members
            private readonly int m_value;
            #endregion


            #region Construction
            public RCIntValue(IDriverResourcePropertyValueInt icfValue)
                : base(icfValue.ID)
            {
                m_value = icfValue.Value;
            }
            #endregion


            #region IValueInt Members
            int IRCKeyValueInt.Value
            {
                get { return m_value; }
                set { throw new Exception("The method or operation is not implemented."); }
            }
            #endregion
        }

        /// <summary>
        /// Double snapshot, copied once in the constructor.
        /// </summary>
        private sealed class RCDoubleValue : RCValue, IRCKeyValueDouble
        {
            #region Members
            private readonly double m_value;
            #endregion


            #region Construction
            public RCDoubleValue(IDriverResourcePropertyValueDouble icfValue)
                : base(icfValue.ID)
            {
                m_value = icfValue.Value;
            }
            #endregion


            #region IValueDouble Members
            double IRCKeyValueDouble.Value
            {
                get { return m_value; }
                set { throw new Exception("The method or operation is not implemented."); }
            }
            #endregion
        }

        /// <summary>
        /// Bool snapshot, copied once in the constructor.
        /// </summary>
        private sealed class RCBoolValue : RCValue, IRCKeyValueBool
        {
            #region Members
            private readonly bool m_value;
            #endregion


            #region Construction
            public RCBoolValue(IDriverResourcePropertyValueBool icfValue)
                : base(icfValue.ID)
            {
                m_value = icfValue.Value;
            }
            #endregion


            #region IValueBool Members
            bool IRCKeyValueBool.Value
            {
                get { return m_value; }
                set { throw new Exception("The method or operation is not implemented."); }
            }
            #endregion
        }

        /// <summary>
        /// String snapshot, copied once in the constructor.
        /// </summary>
        private sealed class RCStringValue : RCValue, IRCKeyValueString
        {
            #region Members
            private readonly string m_value;
            #endregion


            #region Construction
            public RCStringValue(IDriverResourcePropertyValueString icfValue)
                : base(icfValue.ID)
            {
                m_value = icfValue.Value;
            }
            #endregion


            #region IValueString Members
            string IRCKeyValueString.Value
            {
                get { return m_value; }
                set { throw new Exception("The method or operation is not implemented."); }
            }
            #endregion
        }

        /// <summary>
        /// Collection snapshot. Its entries are mapped recursively through RCValue.Map, so nested
        /// collections are copied all the way down.
        /// </summary>
        private sealed class RCCollectionValue : RCValue, IRCKeyValueCollection
        {
            #region Members
            private readonly IRCKeyValue[] m_elements;
            #endregion


            #region Construction
            /// <summary>
            /// The ID goes to the base constructor and each source entry becomes its own snapshot,
            /// in the same order.
            /// </summary>
            public RCCollectionValue(IDriverResourcePropertyValueCollection icfValue)
                : base(icfValue.ID)
            {
                List<IRCKeyValue> elements = new List<IRCKeyValue>();
                foreach (var entry in icfValue.Entries)
                {
                    elements.Add(Map(entry));
                }
                m_elements = elements.ToArray();
            }
            #endregion


            #region IValueCollection Members
            /// <summary>
            /// Returns the internal array itself, not a copy.
            /// </summary>
            IRCKeyValue[] IRCKeyValueCollection.Entries
            {
                get { return m_elements; }
                set { throw new Exception("The method or operation is not implemented."); }
            }

            void IRCKeyValueCollection.Add(IRCKeyValue entry)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            IRCKeyValue IRCKeyValueCollection.AddNewEntry(string id)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            void IRCKeyValueCollection.Clear()
            {
                throw new Exception("The method or operation is not implemented.");
            }

            void IRCKeyValueCollection.InsertAt(int entryIndex, IRCKeyValue entry)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            IRCKeyValue IRCKeyValueCollection.InsertNewEntry(int entryIndex, string id)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            void IRCKeyValueCollection.RemoveAt(int entryIndex)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            void IRCKeyValueCollection.RemoveID(string id)
            {
                throw new Exception("The method or operation is not implemented.");
            }
            #endregion
        }
        #endregion
    } 
}
