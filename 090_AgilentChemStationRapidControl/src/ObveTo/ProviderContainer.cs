/*
 * Mirrors the resources of one RapidControl provider into a ChemStation register and back.
 * Descriptions are read into m_keyIdentifications, and the readable IDs derived from them in
 * m_resourceIDs drive value reads into m_values and m_results. Outbound, descriptions and then
 * values are written as named values and tables into register objects. Inbound, a register
 * object's contents are rebuilt into m_values and sent to the provider by SetResourceValues.
 * Provider change events and a register-change link keep both sides in step once enabled, with
 * register work marshalled to the core thread and provider events to the replication worker
 * thread.
 */
using System;
using System.Collections.Generic;

using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;

using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.BspProxyLib;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;


namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Both Enable...Register methods overwrite the same m_RegisterName and m_Object, so the
    /// parameterless fill methods of both directions use whichever target was set last.
    /// </summary>
    internal class ProviderContainer
    {
        /// <summary>
        /// Negative codes are passed as the integer code of RCCPException; in this class only
        /// eOperationNotSupported is thrown, by FillResourceValuesFromRegister when the register or
        /// the object is missing.
        /// </summary>
        public enum EResourceCPErrors
        {
            eUnexpectedException = -1,  // An internal(non recoverable) problem occurred.
            eDeviceIDNotFound = -2,  // The resource was not found
            eDataSourceNotAvailable = -3,  // The base services are not able to provide the requested data.
            eOperationNotSupported = -4,  // The base services are not able to provide the appropriate service.
            eDataTypeConversionFailure = -5  // If containers are used: Container cannot store the desired value.
        }

        /// <summary>
        /// When null, GetResourceDescriptions does nothing, so m_resourceIDs stays null and
        /// GetResourceValues returns false.
        /// </summary>
        private readonly Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptions m_ResourceDescriptionInterface;
        /// <summary>
        /// Provider that reads and writes values; when null, GetResourceValues and
        /// SetResourceValues return false without calling anything.
        /// </summary>
        private readonly Agilent.RapidControl.ResourceInterfaces.IRCResources m_ResourceInterface;
        /// <summary>
        /// Used only by SetResourceValues, to reach the data adapter that raises the config, method
        /// and pretreatment change events.
        /// </summary>
        private readonly ModuleInfo m_ModuleInfo;
        /// <summary>
        /// Thread on which provider change events are handled; the handlers re-post themselves to
        /// it when called from another thread, and run inline when it is null.
        /// </summary>
        private readonly WorkerThread m_WorkerThread;
        /// <summary>
        /// Serializes calls to the parameterless FillResourceDescriptionsIntoRegister; no other
        /// method takes this lock.
        /// </summary>
        private readonly object myLock = new object();
        /// <summary>
        /// Link that makes the register object's changes call RegObjChanged; set by
        /// EnableResourceValuesFromRegister and cleared by DisableResourceValuesFromRegister.
        /// </summary>
        private BspLink m_BspLink = null;
        private string m_Provider = null;
        /// <summary>
        /// Index of the register object used by the parameterless fill methods; with detailed
        /// output, the object at m_Object + 1 holds the metadata.
        /// </summary>
        private int m_Object = 1;
        /// <summary>
        /// Empty means no register target, and the parameterless fill methods then do nothing.
        /// </summary>
        private string m_RegisterName = "";
        /// <summary>
        /// Whether description writes also fill the metadata object that follows the target object.
        /// </summary>
        private bool m_bDetailed = true;
        /// <summary>
        /// Each flag records one direction or subscription; the Get...State methods report them,
        /// and the change handlers check the two register flags before touching the register.
        /// </summary>
        private bool m_ResourceDescriptionsEventEnabled = false;
        private bool m_ResourceValuesEventEnabled = false;
        private bool m_ResourceValuesFromRegisterEnabled = false;
        private bool m_ResourceValuesToRegisterEnabled = false;
        /// <summary>
        /// These three flags choose which data-change events SetResourceValues raises after writing
        /// to the provider; any combination may be set.
        /// </summary>
        private bool m_bIsConfig = false;
        private bool m_bIsMethod = false;
        private bool m_bIsPretreatment = false;
        /// <summary>
        /// Latest descriptions from the provider, in provider order, including write-only and
        /// execute entries that m_resourceIDs leaves out.
        /// </summary>
        private IRCKeyIdentification[] m_keyIdentifications = null;
        /// <summary>
        /// Current values, filled either from the provider by GetResourceValues, in m_resourceIDs
        /// order, or from a register object by FillResourceValuesFromObject, in the order of the
        /// writable descriptions.
        /// </summary>
        private IRCKeyValue[] m_values = null;
        /// <summary>
        /// IDs of readable descriptions of the five basic kinds, in description order; this is the
        /// request list for GetResourceValues.
        /// </summary>
        private string[] m_resourceIDs = null;
        /// <summary>
        /// Per-value outcomes of the last get or set call, read at the same index as m_values.
        /// </summary>
        private IRCResourceResult[] m_results = null;

        /// <summary>
        /// Descriptions are fetched before values because GetResourceValues needs the m_resourceIDs
        /// built from them. Without the description interface, the value read returns false and
        /// m_values stays null. No events or register links are set up here; the Enable methods do
        /// that later.
        /// </summary>
        public ProviderContainer(ModuleInfo moduleInfo, string Provider, IRCResourceDescriptions resourceDescriptionInterface, IRCResources resourceInterface)
        {
            m_WorkerThread = moduleInfo.ReplicationWorkerThread;
            m_Provider = Provider;

            m_ModuleInfo = moduleInfo;

            // resource description interface...
            m_ResourceDescriptionInterface = resourceDescriptionInterface;
            if (m_ResourceDescriptionInterface != null)
            {
                GetResourceDescriptions();
            }

            // resource interface...
            m_ResourceInterface = resourceInterface;
            if (m_ResourceInterface != null)
            {
                GetResourceValues();
            }
        }

        /// <summary>
        /// When set, SetResourceValues raises a ConfigXml change event after each write to the
        /// provider.
        /// </summary>
        public bool IsConfig
        {
            get { return m_bIsConfig; }
            set { m_bIsConfig = value; }
        }

        /// <summary>
        /// When set, SetResourceValues raises a MethodXml change event after each write to the
        /// provider.
        /// </summary>
        public bool IsMethod
        {
            get { return m_bIsMethod; }
            set { m_bIsMethod = value; }
        }

        /// <summary>
        /// When set, SetResourceValues raises a PretreatXml change event after each write to the
        /// provider.
        /// </summary>
        public bool IsPretreatment
        {
            get { return m_bIsPretreatment; }
            set { m_bIsPretreatment = value; }
        }

        /// <summary>
        /// Exposes the provider interface given to the constructor; it may be null.
        /// </summary>
        public IRCResources ResourceInterface
        {
            get { return m_ResourceInterface; }
        }

        /// <summary>
        /// Unsubscribes only if an earlier subscription was made and the interface raises change
        /// events. A new delegate for the same instance and method removes the one added by
        /// EnableResourceDescriptionsEvent, because .NET delegates compare equal by target and
        /// method.
        /// </summary>
        public void DisableResourceDescriptionsEvent()
        {
            if (m_ResourceDescriptionsEventEnabled)
                if (m_ResourceDescriptionInterface is IRCResourceDescriptionsChangedEvent)
                {
                    (m_ResourceDescriptionInterface as IRCResourceDescriptionsChangedEvent).Changed -= new ObjectChangedEventHandler(this.ResourceDescription_Changed);
                    m_ResourceDescriptionsEventEnabled = false;
                }
        }

        /// <summary>
        /// Counterpart of DisableResourceDescriptionsEvent for value events; afterwards, provider
        /// value changes no longer reach ProviderContainer_Changed.
        /// </summary>
        public void DisableResourceValuesEvent()
        {
            if (m_ResourceValuesEventEnabled)
                if (m_ResourceInterface is IRCResourcesChangedEvent)
                {
                    (m_ResourceInterface as IRCResourcesChangedEvent).Changed -= new ObjectChangedEventHandler(this.ProviderContainer_Changed);
                    m_ResourceValuesEventEnabled = false;
                }
        }

        /// <summary>
        /// Removes the Bsp link so RegObjChanged stops firing, then clears the flag. A second call
        /// finds m_BspLink null and only clears the flag again.
        /// </summary>
        public void DisableResourceValuesFromRegister()
        {
            if (m_BspLink != null)
            {
                // A new proxy over the core's main handle is used to remove the link that
                // EnableResourceValuesFromRegister added through the same handle.
                HpCore coreInterfaceObj = HpCore.getInstance();
                BspProxy mainBspProxy = new BspProxy(coreInterfaceObj.hCpMain);
                mainBspProxy.RemoveLink(m_BspLink);
                m_BspLink = null;
            }
            m_ResourceValuesFromRegisterEnabled = false;
        }

        /// <summary>
        /// Only clears the flag. Provider event subscriptions stay in place, and the change
        /// handlers then refresh the cached data without writing it to the register.
        /// </summary>
        public void DisableResourceValuesToRegister()
        {
            m_ResourceValuesToRegisterEnabled = false;
        }

        /// <summary>
        /// Refreshes descriptions before subscribing so the cache is current when the first event
        /// arrives. It does nothing if already subscribed, or if the interface cannot raise change
        /// events, in which case the flag stays false.
        /// </summary>
        public void EnableResourceDescriptionsEvent()
        {
            if (!m_ResourceDescriptionsEventEnabled)
                if (m_ResourceDescriptionInterface is IRCResourceDescriptionsChangedEvent)
                {
                    GetResourceDescriptions();
                    (m_ResourceDescriptionInterface as IRCResourceDescriptionsChangedEvent).Changed += new ObjectChangedEventHandler(this.ResourceDescription_Changed);
                    m_ResourceDescriptionsEventEnabled = true;
                }
        }

        /// <summary>
        /// Same pattern as EnableResourceDescriptionsEvent, for values; GetResourceValues requests
        /// the IDs from the last description fetch.
        /// </summary>
        public void EnableResourceValuesEvent()
        {
            if (!m_ResourceValuesEventEnabled)
                if (m_ResourceInterface is IRCResourcesChangedEvent)
                {
                    GetResourceValues();
                    (m_ResourceInterface as IRCResourcesChangedEvent).Changed += new ObjectChangedEventHandler(this.ProviderContainer_Changed);
                    m_ResourceValuesEventEnabled = true;
                }
        }

        /// <summary>
        /// Marshals itself to the core thread when needed and returns the result from there. The
        /// register name and object index are stored before the existence checks, so they change
        /// even when the method returns false for a missing register or object. On success, the
        /// object's Bsp subject is linked to RegObjChanged.
        /// </summary>
        public bool EnableResourceValuesFromRegister(string RegisterName, int Object)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                // Re-enters this method on the core thread with the same arguments and passes its
                // bool back.
                return (bool)AppContext.CoreInvoker.Invoke(new EnableResourceValuesFromRegisterDelegate(EnableResourceValuesFromRegister), new object[] { RegisterName, Object});
            }
            else
            {
                m_RegisterName = RegisterName;
                m_Object = Object;
                HpCore coreInterfaceObj = HpCore.getInstance();
                RegLib regLibObj = new RegLib(coreInterfaceObj.hRegLibId);
                BspProxy mainBspProxy = new BspProxy(coreInterfaceObj.hCpMain);

                // Nothing is created on this path: the register and the object must already exist.
                if (!regLibObj.reg(m_RegisterName).Exists)
                    return false;

                Reg regObj = regLibObj.reg(m_RegisterName);
                if (!regObj.obj(Object).Exists)
                    return false;

                Obj chemObj = regObj.obj(Object);

                // The callback reads the object back and sends the values to the provider while
                // m_ResourceValuesFromRegisterEnabled is set.
                BspLink.BspLinkHandler Callback = new BspLink.BspLinkHandler(this.RegObjChanged);
                m_BspLink = new BspLink(chemObj.BspSubject, Callback);
                mainBspProxy.AddLink(m_BspLink);

                // Keeps descriptions current, because the inbound conversion builds values only
                // for IDs found in m_keyIdentifications.
                this.EnableResourceDescriptionsEvent();

                // Set last, so a callback arriving before this line finds the flag false and is
                // ignored.
                m_ResourceValuesFromRegisterEnabled = true;
            }
            return true;
        }
              
        /// <summary>
        /// Sets the target, subscribes to both provider events (each subscription first refreshes
        /// its data), and then writes descriptions before values. The order matters: the
        /// description pass creates the named values and columns with the right types, and the
        /// value pass only overwrites an existing named value whose type matches. Unlike
        /// EnableResourceValuesFromRegister, it creates a missing register or object instead of
        /// failing.
        /// </summary>
        public void EnableResourceValuesToRegister(string RegisterName, int Object, bool bDetailed)
        {
            m_RegisterName = RegisterName;
            m_Object = Object;
            m_bDetailed = bDetailed;
            this.EnableResourceDescriptionsEvent();
            this.EnableResourceValuesEvent();
            m_ResourceValuesToRegisterEnabled = true;

            this.FillResourceDescriptionsIntoRegister();
            this.FillResourceValuesIntoRegister();
        }

        /// <summary>
        /// Runs on the core thread and creates the register and objects as needed. For example,
        /// with Object 2 and bDetailed true, objects are appended until index 3 exists; object 2
        /// gets the descriptions and object 3 the metadata. Errors are logged, not thrown.
        /// </summary>
        public void FillResourceDescriptionsIntoRegister(string Register, int Object, bool bDetailed)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new FillResourceDescriptionsIntoRegisterDelegate(FillResourceDescriptionsIntoRegister), new object[] { Register, Object, bDetailed});
            }
            else
            {
                try
                {
                    HpCore coreInterfaceObj = HpCore.getInstance();
                    RegLib regLibObj = new RegLib(coreInterfaceObj.hRegLibId);

                    Reg regObj;
                    // A missing register is created and appended to the library rather than
                    // reported.
                    if (!regLibObj.reg(Register).Exists)
                    {
                        regObj = new Reg(Register);
                        regLibObj.Append(regObj);
                    }
                    else
                    {
                        regObj = regLibObj.reg(Register);
                    }

                    // Appends objects one at a time until one exists at the requested index; each
                    // new object is created with the same fixed object type value.
                    while (!regObj.obj(Object).Exists)
                    {
                        Obj chemObj = new Obj((Obj.ObjType)769);// ObjTypeTable);
                        regObj.Append(chemObj);
                    }

                    Obj obj = regObj.obj(Object);
                    Obj objdetails = null;
                    // The metadata object is the one directly after obj, ensured the same way.
                    if (bDetailed)
                    {
                        while (!regObj.obj(Object + 1).Exists)
                        {
                            objdetails = new Obj((Obj.ObjType)769);
                            regObj.Append(objdetails);
                        }
                        objdetails = regObj.obj(Object + 1);
                    }

                    // Locked around the fill and unlocked in finally, so a failing fill cannot
                    // leave the register locked. The write paths pass true and the read path
                    // passes false.
                    regObj.Lock(true);
                    try
                    {
                        this.FillResourceDescriptionsIntoObject(obj, objdetails);
                    }
                    catch (Exception ex)
                    {
                        // This inner catch logs fill errors; the outer catch below covers failures
                        // in finding or creating the register and the objects.
                        AppContext.getInstance().LogException(ex);
                    }
                    finally
                    {
                        regObj.Unlock();
                    }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }
            }
        }

        /// <summary>
        /// Unlike the Into methods, a missing register or object is an error here: RCCPException
        /// with eOperationNotSupported is thrown instead of creating them. Errors during the
        /// conversion itself are logged, and they leave m_values null.
        /// </summary>
        public void FillResourceValuesFromRegister(string Register, int Object)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new FillResourceValuesFromRegisterDelegate(FillResourceValuesFromRegister), new object[] { Register, Object});
            }
            else
            {
                HpCore coreInterfaceObj = HpCore.getInstance();
                RegLib regLibObj = new RegLib(coreInterfaceObj.hRegLibId);
                if (!regLibObj.reg(Register).Exists)
                {
                    throw new RCCPException((int)EResourceCPErrors.eOperationNotSupported, string.Format("Register '{0}' does not exist", Register));
                }

                Reg regObj = regLibObj.reg(Register);
                if (!regObj.obj(Object).Exists)
                {
                    throw new RCCPException((int)EResourceCPErrors.eOperationNotSupported, string.Format("Object '{0}' does not exist", Object));
                }

                Obj obj = regObj.obj(Object);

                // The read path locks with false; finally releases the lock whether or not the
                // conversion throws.
                regObj.Lock(false);
                try
                {
                    this.FillResourceValuesFromObject(obj);
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }
                finally
                {
                    regObj.Unlock();
                }
            }
        }

        /// <summary>
        /// Value counterpart of FillResourceDescriptionsIntoRegister: it creates the register and
        /// object the same way, uses no metadata object, and logs every error rather than throwing.
        /// </summary>
        public void FillResourceValuesIntoRegister(string Register, int Object)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new FillResourceValuesIntoRegisterDelegate(FillResourceValuesIntoRegister), new object[] { Register, Object});
            }
            else
            {
                try
                {
                    HpCore coreInterfaceObj = HpCore.getInstance();
                    RegLib regLibObj = new RegLib(coreInterfaceObj.hRegLibId);

                    Reg regObj;
                    // As on the description path, a missing register is created here rather than
                    // reported.
                    if (!regLibObj.reg(Register).Exists)
                    {
                        regObj = new Reg(Register);
                        regLibObj.Append(regObj);
                    }
                    else
                    {
                        regObj = regLibObj.reg(Register);
                    }

                    while (!regObj.obj(Object).Exists)
                    {
                        Obj chemObj = new Obj((Obj.ObjType)769);// ObjTypeTable);
                        regObj.Append(chemObj);
                    }

                    Obj obj = regObj.obj(Object);

                    // Write lock, released in finally even when a value write throws.
                    regObj.Lock(true);

                    try
                    {
                        this.FillResourceValuesIntoObject(obj);
                    }
                    catch (Exception ex)
                    {
                        AppContext.getInstance().LogException(ex);
                    }
                    finally
                    {
                        regObj.Unlock();
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures in finding or creating the register and the object; these
                    // never reach the caller.
                    AppContext.getInstance().LogException(ex);
                }
            }
        }

        /// <summary>
        /// Replaces m_keyIdentifications with the provider's list. If the call throws, the error is
        /// logged and the previous list stays, so m_resourceIDs is rebuilt from it. Only entries
        /// with no access mode or a readable one, and of kind Bool, Int, Double, String or
        /// Collection, are kept. For example, A (ReadWrite), B (WriteOnly) and C (no mode) give
        /// m_resourceIDs [A, C], so index 1 there means C; this is why values are matched to
        /// descriptions by ID, not by position.
        /// </summary>
        public void GetResourceDescriptions()
        {
            if (m_ResourceDescriptionInterface != null)
            {
                try
                {
                    m_keyIdentifications = m_ResourceDescriptionInterface.GetResourceDescriptions("");
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }

                // A null list from the provider leaves the earlier m_resourceIDs in place.
                if (m_keyIdentifications != null)
                {
                    // collect all readable identification IDs...
                    List<string> resourceIDs = new List<string>();
                    foreach (IRCKeyIdentification keyIdentification in m_keyIdentifications)
                    {
                        if (((keyIdentification is IRCKeyIdentificationAccessMode) == false) ||
                            (
                                (keyIdentification is IRCKeyIdentificationAccessMode) &&
                                (
                                (keyIdentification as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eReadOnly ||
                                (keyIdentification as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eReadWrite
                                )
                            )
                            )
                        {
                            // An entry of none of these kinds is skipped even when it is readable.
                            if (keyIdentification is IRCKeyIdentificationBool)
                                resourceIDs.Add(keyIdentification.ID);
                            else if (keyIdentification is IRCKeyIdentificationInt)
                                resourceIDs.Add(keyIdentification.ID);
                            else if (keyIdentification is IRCKeyIdentificationDouble)
                                resourceIDs.Add(keyIdentification.ID);
                            else if (keyIdentification is IRCKeyIdentificationString)
                                resourceIDs.Add(keyIdentification.ID);
                            else if (keyIdentification is IRCKeyIdentificationCollection)
                                resourceIDs.Add(keyIdentification.ID);
                        }
                    }
                    // Rebuilt on every non-null fetch, so an empty description list gives an empty
                    // request list rather than null.
                    m_resourceIDs = resourceIDs.ToArray();
                }
            }
        }

        public bool GetResourceDescriptionsEventState()
        {
            return m_ResourceDescriptionsEventEnabled;
        }

        /// <summary>
        /// Asks the provider for all IDs in m_resourceIDs at once; the out parameters replace
        /// m_values and m_results. Returns false before any description fetch, without a provider,
        /// or when the call throws (the exception is logged). Otherwise it returns the provider's
        /// own result.
        /// </summary>
        public bool GetResourceValues()
        {
            // Null until a description list has been received.
            if (m_resourceIDs == null)
                return false;

            if (m_ResourceInterface != null)
            {
                try
                {
                    return m_ResourceInterface.GetResourceProperties(m_resourceIDs, out m_values, out m_results);
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }
            }
            return false;
        }

        public bool GetResourceValuesEventState()
        {
            return m_ResourceValuesEventEnabled;
        }

        public bool GetResourceValuesFromRegisterState()
        {
            return m_ResourceValuesFromRegisterEnabled;
        }

        public bool GetResourceValuesToRegisterState()
        {
            return m_ResourceValuesToRegisterEnabled;
        }

        /// <summary>
        /// Sends m_values to the provider and reports failures. Returns false without a call when
        /// m_values is null or there is no provider. The collected error text, empty on full
        /// success, goes both into strError and into the ChemStation string variable
        /// RCDownloadError$, so a success clears an earlier message. The data-change events are
        /// raised whenever a provider exists, even after the set failed or threw.
        /// </summary>
        public bool SetResourceValues(out string strError)
        {
            strError = "";

            if (m_values == null)
                return false;

            if (m_ResourceInterface != null)
            {
                bool retValue = false;
                try
                {
                    // m_results is replaced by the set call's per-value outcomes, which the loop
                    // below reads.
                    retValue = m_ResourceInterface.SetResourceProperties(m_values, false, out m_results);

                    ChemDataAccessor chemDataAccessor = new ChemDataAccessor(HpCore.getInstance().MainCpProxy());
                    string error = "";
                    if (!retValue)
                    {
                        // collect error messages...
                        int count = 0;
                        // count pairs each result with the value at the same position, so results
                        // are taken to come back in m_values order. Any result other than eRead or
                        // eReadWritten counts as a failure. Failures are joined with '|'; for
                        // example, values P and Q failing give "P: <P's text>|Q: <Q's text>".
                        foreach (IRCResourceResult result in m_results)
                        {
                            if (result.ResourceResult != EResourceResult.eRead &&
                                result.ResourceResult != EResourceResult.eReadWritten)
                            {                                
                                // The separator goes only between entries, never before the first
                                // one.
                                if (!string.IsNullOrEmpty(error))
                                    error += "|";
                                error += m_values[count].ID + ": " + result.ResultString;
                            }
                            count++;
                        }
                    }
                    strError = error;
                    chemDataAccessor.SetValueString("RCDownloadError$", error);
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }

                // EditedByUser is the reason given for all three events; they do not depend on
                // retValue.
                if (m_bIsConfig)
                {
                    m_ModuleInfo.ModuleAdapterInstance.DataAdapter.TriggerDataChangeEvent(ERapidControlDataType.ConfigXml, EDataTypeChangeReason.EditedByUser);
                }

                if (m_bIsMethod)
                {
                    m_ModuleInfo.ModuleAdapterInstance.DataAdapter.TriggerDataChangeEvent(ERapidControlDataType.MethodXml, EDataTypeChangeReason.EditedByUser);
                }

                if (m_bIsPretreatment)
                {
                    m_ModuleInfo.ModuleAdapterInstance.DataAdapter.TriggerDataChangeEvent(ERapidControlDataType.PretreatXml, EDataTypeChangeReason.EditedByUser);
                }
                // This is also false when the set call threw, since retValue keeps its initial
                // value.
                return retValue;
            }
            return false;
        }

        /// <summary>
        /// Builds the register structure for m_keyIdentifications in two passes. The first gives
        /// each top-level description a slot in obj: a table for a collection, a numeric POINT
        /// named value for Bool, Int and Double, and a STRING named value for String. The second,
        /// only when objdetails is given, writes metadata into objdetails under the description ID
        /// plus a suffix. A slot whose type differs is deleted, and a missing slot is created. An
        /// exception stops the rest of both passes and is logged.
        /// </summary>
        private void FillResourceDescriptionsIntoObject(Obj obj, Obj objdetails)
        {
            if (m_keyIdentifications != null)
            {
                // fill key identifications...
                try
                {
                    foreach (IRCKeyIdentification keyIdentification in m_keyIdentifications)
                    {
                        if (keyIdentification is IRCKeyIdentificationCollection)
                        {
                            IRCKeyIdentificationCollection keyIdentificationCollection = (IRCKeyIdentificationCollection)keyIdentification;
                            // Each collection becomes a table named by its ID, whose string
                            // Function column names the sub-collection a row belongs to.
                            Tab tab = obj.tab(keyIdentificationCollection.ID);
                            if (!tab.Exists)
                            {
                                tab = new Tab(keyIdentificationCollection.ID);
                                obj.Append(tab);
                            }
                            if (!tab.ColExists("Function"))
                                tab.AddColumn("Function", "");
                            foreach (IRCKeyIdentification entry in keyIdentificationCollection.Entries)
                            {
                                if (entry is IRCKeyIdentificationCollection)
                                {
                                    IRCKeyIdentificationCollection entryCollection = entry as IRCKeyIdentificationCollection;

                                    string param;
                                    foreach (IRCKeyIdentification entryEntry in entryCollection.Entries)
                                    {

                                        // Sub-collection entries become columns named
                                        // sub-collection ID plus entry ID, except Time in any
                                        // letter case, which keeps its own name and is shared by
                                        // all sub-collections. For example, sub-collection Flow
                                        // with entries Time and Rate gives columns Time and
                                        // FlowRate. Columns that already exist are left as they
                                        // are.
                                        if (String.Compare(entryEntry.ID, "Time", true) == 0)
                                            param = entryEntry.ID;
                                        else
                                            param = entryCollection.ID + entryEntry.ID;


                                        // The default value passed to AddColumn picks the column
                                        // kind: false for Bool, 0.0 for Double, 0 for Int and an
                                        // empty string for String. Entries of other kinds add no
                                        // column.
                                        if (entryEntry is IRCKeyIdentificationBool)
                                        {
                                            if (!tab.ColExists(param))
                                                tab.AddColumn(param, false);
                                        }
                                        else if (entryEntry is IRCKeyIdentificationDouble)
                                        {
                                            if (!tab.ColExists(param))
                                                tab.AddColumn(param, 0.0);
                                        }
                                        else if (entryEntry is IRCKeyIdentificationInt)
                                        {
                                            if (!tab.ColExists(param))
                                                tab.AddColumn(param, 0);
                                        }
                                        else if (entryEntry is IRCKeyIdentificationString)
                                        {
                                            if (!tab.ColExists(param))
                                                tab.AddColumn(param, "");
                                        }
                                    }
                                }
                                else if (entry is IRCKeyIdentificationBool)
                                {
                                    // A plain entry of the collection becomes a table header, a
                                    // single value attached to the table rather than a column; a
                                    // header of another type is deleted first.
                                    TabHdr entryHeader = tab.hdr(entry.ID);
                                    if (entryHeader.Exists && entryHeader.Type != typeof(bool))
                                        tab.DeleteHdr(entry.ID);
                                    if (!entryHeader.Exists)
                                    {
                                        entryHeader = new TabHdr(entry.ID, 0.0);
                                        tab.Append(entryHeader);
                                    }
                                }
                                else if (entry is IRCKeyIdentificationDouble)
                                {
                                    TabHdr entryHeader = tab.hdr(entry.ID);
                                    if (entryHeader.Exists && entryHeader.Type != typeof(double))
                                        tab.DeleteHdr(entry.ID);
                                    if (!entryHeader.Exists)
                                    {
                                        entryHeader = new TabHdr(entry.ID, 0.0);
                                        tab.Append(entryHeader);
                                    }
                                }
                                else if (entry is IRCKeyIdentificationInt)
                                {
                                    TabHdr entryHeader = tab.hdr(entry.ID);
                                    if (entryHeader.Exists && entryHeader.Type != typeof(int))
                                        tab.DeleteHdr(entry.ID);
                                    if (!entryHeader.Exists)
                                    {
                                        entryHeader = new TabHdr(entry.ID, 0.0);
                                        tab.Append(entryHeader);
                                    }
                                }
                                else if (entry is IRCKeyIdentificationString)
                                {
                                    TabHdr entryHeader = tab.hdr(entry.ID);
                                    if (entryHeader.Exists && entryHeader.Type != typeof(string))
                                        tab.DeleteHdr(entry.ID);
                                    if (!entryHeader.Exists)
                                    {
                                        entryHeader = new TabHdr(entry.ID, "");
                                        tab.Append(entryHeader);
                                    }
                                }
                            }
                        }
                        else if (keyIdentification is IRCKeyIdentificationBool)
                        {
                            // Bool, Double and Int all map to a numeric POINT named value with
                            // default 0.0; the value pass later stores Bool as 1.0 or 0.0.
                            Ndr ndr = obj.ndr(keyIdentification.ID);
                            if (ndr.Exists && ndr.Type != ENDRtype.POINT)
                                obj.DeleteNdr(keyIdentification.ID);
                            if (!ndr.Exists)
                            {
                                ndr = new Ndr(keyIdentification.ID, 0.0);
                                obj.Append(ndr);
                            }
                        }
                        else if (keyIdentification is IRCKeyIdentificationDouble)
                        {
                            Ndr ndr = obj.ndr(keyIdentification.ID);
                            if (ndr.Exists && ndr.Type != ENDRtype.POINT)
                                obj.DeleteNdr(keyIdentification.ID);
                            if (!ndr.Exists)
                            {
                                ndr = new Ndr(keyIdentification.ID, 0.0);
                                obj.Append(ndr);
                            }
                        }
                        else if (keyIdentification is IRCKeyIdentificationInt)
                        {
                            Ndr ndr = obj.ndr(keyIdentification.ID);
                            if (ndr.Exists && ndr.Type != ENDRtype.POINT)
                                obj.DeleteNdr(keyIdentification.ID);
                            if (!ndr.Exists)
                            {
                                ndr = new Ndr(keyIdentification.ID, 0.0);
                                obj.Append(ndr);
                            }
                        }
                        else if (keyIdentification is IRCKeyIdentificationString)
                        {
                            // Strings use a STRING named value with an empty default.
                            Ndr ndr = obj.ndr(keyIdentification.ID);
                            if (ndr.Exists && ndr.Type != ENDRtype.STRING)
                                obj.DeleteNdr(keyIdentification.ID);
                            if (!ndr.Exists)
                            {
                                ndr = new Ndr(keyIdentification.ID, "");
                                obj.Append(ndr);
                            }
                        }
                    }

                    // Metadata pass: every description, including write-only and execute ones,
                    // gets at least an <ID>Type named value, plus further suffixed entries for
                    // each extra interface it implements.
                    if (objdetails != null)
                    {
                        foreach (IRCKeyIdentification keyIdentification in m_keyIdentifications)
                        {
                            // FormatId...
                            Ndr formatId = objdetails.ndr(keyIdentification.ID + "Type");
                            if (formatId.Exists && formatId.Type != ENDRtype.STRING)
                                objdetails.DeleteNdr(keyIdentification.ID + "Type");
                            if (!formatId.Exists)
                            {
                                formatId = new Ndr(keyIdentification.ID + "Type", "");
                                objdetails.Append(formatId);
                            }
                            // The type names written are Collection, Bool, Double, Int and String;
                            // a description of another kind keeps whatever the named value already
                            // held, which is empty when it was just created.
                            if (keyIdentification is IRCKeyIdentificationCollection)
                                formatId.Value = "Collection";
                            else if (keyIdentification is IRCKeyIdentificationBool)
                                formatId.Value = "Bool";
                            else if (keyIdentification is IRCKeyIdentificationDouble)
                                formatId.Value = "Double";
                            else if (keyIdentification is IRCKeyIdentificationInt)
                                formatId.Value = "Int";
                            else if (keyIdentification is IRCKeyIdentificationString)
                                formatId.Value = "String";

                            // Access Mode...
                            if (keyIdentification is IRCKeyIdentificationAccessMode)
                            {
                                Ndr mode = objdetails.ndr(keyIdentification.ID + "AccessMode");
                                if (mode.Exists && mode.Type != ENDRtype.STRING)
                                    objdetails.DeleteNdr(keyIdentification.ID + "AccessMode");
                                if (!mode.Exists)
                                {
                                    mode = new Ndr(keyIdentification.ID + "AccessMode", "");
                                    objdetails.Append(mode);
                                }
                                // The access mode is written as text; a mode outside these four
                                // leaves the value unchanged.
                                if ((keyIdentification as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eReadOnly)
                                    mode.Value = "ReadOnly";
                                else if ((keyIdentification as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eReadWrite)
                                    mode.Value = "ReadWrite";
                                else if ((keyIdentification as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eWriteOnly)
                                    mode.Value = "WriteOnly";
                                else if ((keyIdentification as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eExecute)
                                    mode.Value = "Execute";
                            }

                            // Formatting...
                            if (keyIdentification is IRCKeyIdentificationFormattingDouble)
                            {
                                // Increment and decimal places are both stored as POINT numbers;
                                // for example, DecimalPlaces 2 is stored as 2.0.
                                Ndr increment = objdetails.ndr(keyIdentification.ID + "Increment");
                                Ndr decimals = objdetails.ndr(keyIdentification.ID + "Decimals");
                                if (increment.Exists && increment.Type != ENDRtype.POINT)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Increment");
                                if (decimals.Exists && decimals.Type != ENDRtype.POINT)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Decimals");
                                if (!increment.Exists)
                                {
                                    increment = new Ndr(keyIdentification.ID + "Increment", 0.0);
                                    objdetails.Append(increment);
                                }
                                if (!decimals.Exists)
                                {
                                    decimals = new Ndr(keyIdentification.ID + "Decimals", 0.0);
                                    objdetails.Append(decimals);
                                }

                                IRCKeyIdentificationFormattingDouble formattingDouble = (keyIdentification as IRCKeyIdentificationFormattingDouble);
                                increment.Value = formattingDouble.Increment;
                                decimals.Value = (double)formattingDouble.DecimalPlaces;
                            }
                            // Int formatting has only an increment, which is converted to double.
                            if (keyIdentification is IRCKeyIdentificationFormattingInt)
                            {
                                Ndr increment = objdetails.ndr(keyIdentification.ID + "Increment");
                                if (increment.Exists && increment.Type != ENDRtype.POINT)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Increment");
                                if (!increment.Exists)
                                {
                                    increment = new Ndr(keyIdentification.ID + "Increment", 0.0);
                                    objdetails.Append(increment);
                                }

                                IRCKeyIdentificationFormattingInt formattingInt = (keyIdentification as IRCKeyIdentificationFormattingInt);
                                increment.Value = (double)formattingInt.Increment;
                            }

                            // Limits...
                            if (keyIdentification is IRCKeyIdentificationLimitDouble)
                            {
                                // Limits go into <ID>Min and <ID>Max as doubles.
                                Ndr min = objdetails.ndr(keyIdentification.ID + "Min");
                                Ndr max = objdetails.ndr(keyIdentification.ID + "Max");
                                if (min.Exists && min.Type != ENDRtype.POINT)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Min");
                                if (max.Exists && max.Type != ENDRtype.POINT)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Max");
                                if (!min.Exists)
                                {
                                    min = new Ndr(keyIdentification.ID + "Min", 0.0);
                                    objdetails.Append(min);
                                }
                                if (!max.Exists)
                                {
                                    max = new Ndr(keyIdentification.ID + "Max", 0.0);
                                    objdetails.Append(max);
                                }

                                IRCKeyIdentificationLimitDouble limitDouble = (keyIdentification as IRCKeyIdentificationLimitDouble);
                                min.Value = limitDouble.MinValue;
                                max.Value = limitDouble.MaxValue;
                            }
                            // Int limits are converted, so 0 and 100 become 0.0 and 100.0.
                            if (keyIdentification is IRCKeyIdentificationLimitInt)
                            {
                                Ndr min = objdetails.ndr(keyIdentification.ID + "Min");
                                Ndr max = objdetails.ndr(keyIdentification.ID + "Max");
                                if (min.Exists && min.Type != ENDRtype.POINT)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Min");
                                if (max.Exists && max.Type != ENDRtype.POINT)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Max");
                                if (!min.Exists)
                                {
                                    min = new Ndr(keyIdentification.ID + "Min", 0.0);
                                    objdetails.Append(min);
                                }
                                if (!max.Exists)
                                {
                                    max = new Ndr(keyIdentification.ID + "Max", 0.0);
                                    objdetails.Append(max);
                                }

                                IRCKeyIdentificationLimitInt limitInt = (keyIdentification as IRCKeyIdentificationLimitInt);
                                min.Value = (double)limitInt.MinValue;
                                max.Value = (double)limitInt.MaxValue;
                            }

                            // Possible values...
                            if (keyIdentification is IRCKeyIdentificationPossibleValuesDouble)
                            {
                                // Possible numbers are kept as one '|'-joined string, since a
                                // named value holds a single number or string.
                                Ndr possibleValues = objdetails.ndr(keyIdentification.ID + "PossibleValues");
                                if (possibleValues.Exists && possibleValues.Type != ENDRtype.STRING)
                                    objdetails.DeleteNdr(keyIdentification.ID + "PossibleValues");
                                if (!possibleValues.Exists)
                                {
                                    possibleValues = new Ndr(keyIdentification.ID + "PossibleValues", "");
                                    objdetails.Append(possibleValues);
                                }

                                string values = "";

                                IRCKeyIdentificationPossibleValuesDouble possibleValuesDouble = (keyIdentification as IRCKeyIdentificationPossibleValuesDouble);
                                // Double text comes from ToString() and so follows the current
                                // culture's decimal separator.
                                foreach (double possibleValue in possibleValuesDouble.PossibleValues)
                                {
                                    double d = (double)possibleValue;
                                    if (string.IsNullOrEmpty(values))
                                        values = d.ToString();
                                    else
                                        values += "|" + d.ToString();
                                }
                                possibleValues.Value = values;
                            }
                            if (keyIdentification is IRCKeyIdentificationPossibleValuesInt)
                            {
                                Ndr possibleValues = objdetails.ndr(keyIdentification.ID + "PossibleValues");
                                if (possibleValues.Exists && possibleValues.Type != ENDRtype.STRING)
                                    objdetails.DeleteNdr(keyIdentification.ID + "PossibleValues");
                                if (!possibleValues.Exists)
                                {
                                    possibleValues = new Ndr(keyIdentification.ID + "PossibleValues", "");
                                    objdetails.Append(possibleValues);
                                }

                                string values = "";

                                IRCKeyIdentificationPossibleValuesInt possibleValuesInt = (keyIdentification as IRCKeyIdentificationPossibleValuesInt);
                                // Ints 1, 2 and 5 give "1|2|5".
                                foreach (int possibleValue in possibleValuesInt.PossibleValues)
                                {
                                    if (string.IsNullOrEmpty(values))
                                        values = possibleValue.ToString();
                                    else
                                        values += "|" + possibleValue.ToString();
                                }
                                possibleValues.Value = values;
                            }
                            // A named-string description carries a single choice: its Value and
                            // DisplayValue go into <ID>Values and <ID>DisplayValues, with null
                            // written as empty.
                            if (keyIdentification is IRCKeyIdentificationPossibleValuesNamedString)
                            {
                                Ndr valueString = objdetails.ndr(keyIdentification.ID + "Values");
                                Ndr displayValue = objdetails.ndr(keyIdentification.ID + "DisplayValues");
                                if (valueString.Exists && valueString.Type != ENDRtype.STRING)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Values");
                                if (displayValue.Exists && displayValue.Type != ENDRtype.STRING)
                                    objdetails.DeleteNdr(keyIdentification.ID + "DisplayValues");
                                if (!valueString.Exists)
                                {
                                    valueString = new Ndr(keyIdentification.ID + "Values", "");
                                    objdetails.Append(valueString);
                                }
                                if (!displayValue.Exists)
                                {
                                    displayValue = new Ndr(keyIdentification.ID + "DisplayValues", "");
                                    objdetails.Append(displayValue);
                                }

                                string value = (keyIdentification as IRCKeyIdentificationPossibleValuesNamedString).Value;
                                string display = (keyIdentification as IRCKeyIdentificationPossibleValuesNamedString).DisplayValue;
                                if (value == null)
                                    value = "";
                                if (display == null)
                                    display = "";
                                valueString.Value = value;
                                displayValue.Value = display;
                            }
                            // For a string choice list, the value and display texts are joined in
                            // parallel with '|', so position n in <ID>Values and <ID>DisplayValues
                            // describes the same choice. For example, (A, Alpha) and (B, Beta)
                            // give "A|B" and "Alpha|Beta".
                            if (keyIdentification is IRCKeyIdentificationPossibleValuesString)
                            {
                                Ndr valueString = objdetails.ndr(keyIdentification.ID + "Values");
                                Ndr displayValue = objdetails.ndr(keyIdentification.ID + "DisplayValues");
                                if (valueString.Exists && valueString.Type != ENDRtype.STRING)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Values");
                                if (displayValue.Exists && displayValue.Type != ENDRtype.STRING)
                                    objdetails.DeleteNdr(keyIdentification.ID + "DisplayValues");
                                if (!valueString.Exists)
                                {
                                    valueString = new Ndr(keyIdentification.ID + "Values", "");
                                    objdetails.Append(valueString);
                                }
                                if (!displayValue.Exists)
                                {
                                    displayValue = new Ndr(keyIdentification.ID + "DisplayValues", "");
                                    objdetails.Append(displayValue);
                                }

                                string values = "";
                                string displays = "";
                                IRCKeyIdentificationPossibleValuesString possibleValuesString = (keyIdentification as IRCKeyIdentificationPossibleValuesString);
                                foreach (IRCKeyIdentificationPossibleValuesNamedString possibleValue in possibleValuesString.PossibleValues)
                                {
                                    if (string.IsNullOrEmpty(values))
                                    {
                                        values = possibleValue.Value;
                                        displays = possibleValue.DisplayValue;
                                    }
                                    else
                                    {
                                        values += "|" + possibleValue.Value;
                                        displays += "|" + possibleValue.DisplayValue;
                                    }
                                }
                                valueString.Value = values;
                                displayValue.Value = displays;
                            }

                            // Sub item...
                            if (keyIdentification is IRCKeyIdentificationSubItem)
                            {
                                // Optional and Unique are stored as numbers: 1.0 for true and 0.0
                                // for false.
                                Ndr optional = objdetails.ndr(keyIdentification.ID + "IsOptional");
                                Ndr unique = objdetails.ndr(keyIdentification.ID + "IsUnique");
                                if (optional.Exists && optional.Type != ENDRtype.POINT)
                                    objdetails.DeleteNdr(keyIdentification.ID + "IsOptional");
                                if (unique.Exists && unique.Type != ENDRtype.POINT)
                                    objdetails.DeleteNdr(keyIdentification.ID + "IsUnique");
                                if (!optional.Exists)
                                {
                                    optional = new Ndr(keyIdentification.ID + "IsOptional", 0.0);
                                    objdetails.Append(optional);
                                }
                                if (!unique.Exists)
                                {
                                    unique = new Ndr(keyIdentification.ID + "IsUnique", 0.0);
                                    objdetails.Append(unique);
                                }

                                IRCKeyIdentificationSubItem subItem = (keyIdentification as IRCKeyIdentificationSubItem);
                                optional.Value = subItem.Optional ? (double)1.0 : (double)0.0;
                                unique.Value = subItem.Unique ? (double)1.0 : (double)0.0;
                            }

                            // Unit...
                            if (keyIdentification is IRCKeyIdentificationUnit)
                            {
                                // A null unit is written as an empty string.
                                Ndr unit = objdetails.ndr(keyIdentification.ID + "Unit");
                                if (unit.Exists && unit.Type != ENDRtype.STRING)
                                    objdetails.DeleteNdr(keyIdentification.ID + "Unit");
                                if (!unit.Exists)
                                {
                                    unit = new Ndr(keyIdentification.ID + "Unit", "");
                                    objdetails.Append(unit);
                                }

                                string uu = (keyIdentification as IRCKeyIdentificationUnit).Unit;
                                if (uu == null)
                                    uu = "";
                                unit.Value = uu;
                            }

                            // Column descriptions...
                            if (keyIdentification is IRCKeyIdentificationCollection)
                            {
                                // A collection's metadata lives in a table with the same ID in
                                // objdetails. Its fixed columns hold per-parameter metadata for
                                // rows of sub-collection entries, while headers named <entry
                                // ID><suffix> hold metadata for the collection's direct entries.
                                IRCKeyIdentificationCollection keyIdentificationCollection = (IRCKeyIdentificationCollection)keyIdentification;
                                Tab tab = objdetails.tab(keyIdentificationCollection.ID);
                                if (!tab.Exists)
                                {
                                    tab = new Tab(keyIdentificationCollection.ID);
                                    objdetails.Append(tab);
                                }
                                // All metadata columns are ensured up front so every row has each
                                // one; number columns default to 0.0 and text columns to an empty
                                // string.
                                if (!tab.ColExists("Function"))
                                    tab.AddColumn("Function", "");
                                if (!tab.ColExists("Parameter"))
                                    tab.AddColumn("Parameter", "");
                                if (!tab.ColExists("Type"))
                                    tab.AddColumn("Type", "");
                                if (!tab.ColExists("AccessMode"))
                                    tab.AddColumn("AccessMode", "");
                                if (!tab.ColExists("Increment"))
                                    tab.AddColumn("Increment", 0.0);
                                if (!tab.ColExists("Decimals"))
                                    tab.AddColumn("Decimals", 0.0);
                                if (!tab.ColExists("Min"))
                                    tab.AddColumn("Min", 0.0);
                                if (!tab.ColExists("Max"))
                                    tab.AddColumn("Max", 0.0);
                                if (!tab.ColExists("PossibleValues"))
                                    tab.AddColumn("PossibleValues", "");
                                if (!tab.ColExists("Values"))
                                    tab.AddColumn("Values", "");
                                if (!tab.ColExists("DisplayValues"))
                                    tab.AddColumn("DisplayValues", "");
                                if (!tab.ColExists("IsOptional"))
                                    tab.AddColumn("IsOptional", 0.0);
                                if (!tab.ColExists("IsUnique"))
                                    tab.AddColumn("IsUnique", 0.0);
                                if (!tab.ColExists("Unit"))
                                    tab.AddColumn("Unit", "");

                                foreach (IRCKeyIdentification entry in keyIdentificationCollection.Entries)
                                {
                                    // Direct entries get headers rather than rows, following the
                                    // same suffix scheme as the object-level named values.
                                    TabHdr typeHeader = tab.hdr(entry.ID + "Type");
                                    if (typeHeader.Exists && typeHeader.Type != typeof(string))
                                        tab.DeleteHdr(entry.ID + "Type");
                                    if (!typeHeader.Exists)
                                    {
                                        typeHeader = new TabHdr(entry.ID + "Type", "");
                                        tab.Append(typeHeader);
                                    }
                                    if (entry is IRCKeyIdentificationCollection)
                                        typeHeader.Value = "Collection";
                                    else if (entry is IRCKeyIdentificationBool)
                                        typeHeader.Value = "Bool";
                                    else if (entry is IRCKeyIdentificationDouble)
                                        typeHeader.Value = "Double";
                                    else if (entry is IRCKeyIdentificationInt)
                                        typeHeader.Value = "Int";
                                    else if (entry is IRCKeyIdentificationString)
                                        typeHeader.Value = "String";

                                    // Access Mode...
                                    if (entry is IRCKeyIdentificationAccessMode)
                                    {
                                        // The same four access-mode texts as at object level; any
                                        // other mode leaves the header value as it was.
                                        TabHdr modeHeader = tab.hdr(entry.ID + "AccessMode");
                                        if (modeHeader.Exists && modeHeader.Type != typeof(string))
                                            tab.DeleteHdr(entry.ID + "AccessMode");
                                        if (!modeHeader.Exists)
                                        {
                                            modeHeader = new TabHdr(entry.ID + "AccessMode", "");
                                            tab.Append(modeHeader);
                                        }
                                        if ((entry as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eReadOnly)
                                            modeHeader.Value = "ReadOnly";
                                        else if ((entry as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eReadWrite)
                                            modeHeader.Value = "ReadWrite";
                                        else if ((entry as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eWriteOnly)
                                            modeHeader.Value = "WriteOnly";
                                        else if ((entry as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eExecute)
                                            modeHeader.Value = "Execute";
                                    }

                                    // Formatting...
                                    if (entry is IRCKeyIdentificationFormattingDouble)
                                    {
                                        // Header values are doubles even for counts such as
                                        // decimal places, matching the POINT named values above.
                                        TabHdr incrementHeader = tab.hdr(entry.ID + "Increment");
                                        TabHdr decimalsHeader = tab.hdr(entry.ID + "Decimals");
                                        if (incrementHeader.Exists && incrementHeader.Type != typeof(double))
                                            tab.DeleteHdr(entry.ID + "Increment");
                                        if (decimalsHeader.Exists && decimalsHeader.Type != typeof(double))
                                            tab.DeleteHdr(entry.ID + "Decimals");
                                        if (!incrementHeader.Exists)
                                        {
                                            incrementHeader = new TabHdr(entry.ID + "Increment", 0.0);
                                            tab.Append(incrementHeader);
                                        }
                                        if (!decimalsHeader.Exists)
                                        {
                                            decimalsHeader = new TabHdr(entry.ID + "Decimals", 0.0);
                                            tab.Append(decimalsHeader);
                                        }
                                        incrementHeader.Value = (entry as IRCKeyIdentificationFormattingDouble).Increment;
                                        decimalsHeader.Value = (double)(entry as IRCKeyIdentificationFormattingDouble).DecimalPlaces;
                                    }
                                    if (entry is IRCKeyIdentificationFormattingInt)
                                    {
                                        TabHdr incrementHeader = tab.hdr(entry.ID + "Increment");
                                        if (incrementHeader.Exists && incrementHeader.Type != typeof(double))
                                            tab.DeleteHdr(entry.ID + "Increment");
                                        if (!incrementHeader.Exists)
                                        {
                                            incrementHeader = new TabHdr(entry.ID + "Increment", 0.0);
                                            tab.Append(incrementHeader);
                                        }
                                        incrementHeader.Value = (double)(entry as IRCKeyIdentificationFormattingInt).Increment;
                                    }

                                    // Limits...
                                    if (entry is IRCKeyIdentificationLimitDouble)
                                    {
                                        TabHdr minHeader = tab.hdr(entry.ID + "Min");
                                        TabHdr maxHeader = tab.hdr(entry.ID + "Max");
                                        if (minHeader.Exists && minHeader.Type != typeof(double))
                                            tab.DeleteHdr(entry.ID + "Min");
                                        if (maxHeader.Exists && maxHeader.Type != typeof(double))
                                            tab.DeleteHdr(entry.ID + "Max");
                                        if (!minHeader.Exists)
                                        {
                                            minHeader = new TabHdr(entry.ID + "Min", 0.0);
                                            tab.Append(minHeader);
                                        }
                                        if (!maxHeader.Exists)
                                        {
                                            maxHeader = new TabHdr(entry.ID + "Max", 0.0);
                                            tab.Append(maxHeader);
                                        }
                                        minHeader.Value = (entry as IRCKeyIdentificationLimitDouble).MinValue;
                                        maxHeader.Value = (entry as IRCKeyIdentificationLimitDouble).MaxValue;
                                    }
                                    if (entry is IRCKeyIdentificationLimitInt)
                                    {
                                        TabHdr minHeader = tab.hdr(entry.ID + "Min");
                                        TabHdr maxHeader = tab.hdr(entry.ID + "Max");
                                        if (minHeader.Exists && minHeader.Type != typeof(double))
                                            tab.DeleteHdr(entry.ID + "Min");
                                        if (maxHeader.Exists && maxHeader.Type != typeof(double))
                                            tab.DeleteHdr(entry.ID + "Max");
                                        if (!minHeader.Exists)
                                        {
                                            minHeader = new TabHdr(entry.ID + "Min", 0.0);
                                            tab.Append(minHeader);
                                        }
                                        if (!maxHeader.Exists)
                                        {
                                            maxHeader = new TabHdr(entry.ID + "Max", 0.0);
                                            tab.Append(maxHeader);
                                        }
                                        minHeader.Value = (double)(entry as IRCKeyIdentificationLimitInt).MinValue;
                                        maxHeader.Value = (double)(entry as IRCKeyIdentificationLimitInt).MaxValue;
                                    }

                                    // Possible values...
                                    if (entry is IRCKeyIdentificationPossibleValuesDouble)
                                    {
                                        TabHdr possibleValuesHeader = tab.hdr(entry.ID + "PossibleValues");
                                        if (possibleValuesHeader.Exists && possibleValuesHeader.Type != typeof(string))
                                            tab.DeleteHdr(entry.ID + "PossibleValues");
                                        if (!possibleValuesHeader.Exists)
                                        {
                                            possibleValuesHeader = new TabHdr(entry.ID + "PossibleValues", "");
                                            tab.Append(possibleValuesHeader);
                                        }

                                        string values = "";
                                        // The same '|' joining as at object level, written to a
                                        // table header instead.
                                        foreach (double possibleValue in (entry as IRCKeyIdentificationPossibleValuesDouble).PossibleValues)
                                        {
                                            double d = (double)possibleValue;
                                            if (string.IsNullOrEmpty(values))
                                                values = d.ToString();
                                            else
                                                values += "|" + d.ToString();
                                        }
                                        possibleValuesHeader.Value = values;
                                    }
                                    if (entry is IRCKeyIdentificationPossibleValuesInt)
                                    {
                                        TabHdr possibleValuesHeader = tab.hdr(entry.ID + "PossibleValues");
                                        if (possibleValuesHeader.Exists && possibleValuesHeader.Type != typeof(string))
                                            tab.DeleteHdr(entry.ID + "PossibleValues");
                                        if (!possibleValuesHeader.Exists)
                                        {
                                            possibleValuesHeader = new TabHdr(entry.ID + "PossibleValues", "");
                                            tab.Append(possibleValuesHeader);
                                        }

                                        string values = "";
                                        foreach (int possibleValue in (entry as IRCKeyIdentificationPossibleValuesInt).PossibleValues)
                                        {
                                            if (string.IsNullOrEmpty(values))
                                                values = possibleValue.ToString();
                                            else
                                                values += "|" + possibleValue.ToString();
                                        }
                                        possibleValuesHeader.Value = values;
                                    }
                                    if (entry is IRCKeyIdentificationPossibleValuesNamedString)
                                    {
                                        TabHdr valueHeader = tab.hdr(entry.ID + "Values");
                                        TabHdr displayValueHeader = tab.hdr(entry.ID + "DisplayValues");
                                        if (valueHeader.Exists && valueHeader.Type != typeof(string))
                                            tab.DeleteHdr(entry.ID + "Values");
                                        if (displayValueHeader.Exists && displayValueHeader.Type != typeof(string))
                                            tab.DeleteHdr(entry.ID + "DisplayValues");
                                        if (!valueHeader.Exists)
                                        {
                                            valueHeader = new TabHdr(entry.ID + "Values", "");
                                            tab.Append(valueHeader);
                                        }
                                        if (!displayValueHeader.Exists)
                                        {
                                            displayValueHeader = new TabHdr(entry.ID + "DisplayValues", "");
                                            tab.Append(displayValueHeader);
                                        }

                                        string value = (entry as IRCKeyIdentificationPossibleValuesNamedString).Value;
                                        string display = (entry as IRCKeyIdentificationPossibleValuesNamedString).DisplayValue;
                                        if (value == null)
                                            value = "";
                                        if (display == null)
                                            display = "";
                                        valueHeader.Value = value;
                                        displayValueHeader.Value = display;
                                    }
                                    if (entry is IRCKeyIdentificationPossibleValuesString)
                                    {
                                        TabHdr valueHeader = tab.hdr(entry.ID + "Values");
                                        TabHdr displayValueHeader = tab.hdr(entry.ID + "DisplayValues");
                                        if (valueHeader.Exists && valueHeader.Type != typeof(string))
                                            tab.DeleteHdr(entry.ID + "Values");
                                        if (displayValueHeader.Exists && displayValueHeader.Type != typeof(string))
                                            tab.DeleteHdr(entry.ID + "DisplayValues");
                                        if (!valueHeader.Exists)
                                        {
                                            valueHeader = new TabHdr(entry.ID + "Values", "");
                                            tab.Append(valueHeader);
                                        }
                                        if (!displayValueHeader.Exists)
                                        {
                                            displayValueHeader = new TabHdr(entry.ID + "DisplayValues", "");
                                            tab.Append(displayValueHeader);
                                        }

                                        string values = "";
                                        string displays = "";
                                        // Value and display lists are built in step, so their
                                        // positions correspond.
                                        foreach (IRCKeyIdentificationPossibleValuesNamedString possibleValue in (entry as IRCKeyIdentificationPossibleValuesString).PossibleValues)
                                        {
                                            if (string.IsNullOrEmpty(values))
                                            {
                                                values = possibleValue.Value;
                                                displays = possibleValue.DisplayValue;
                                            }
                                            else
                                            {
                                                values += "|" + possibleValue.Value;
                                                displays += "|" + possibleValue.DisplayValue;
                                            }
                                        }
                                        valueHeader.Value = values;
                                        displayValueHeader.Value = displays;
                                    }

                                    // Sub item...
                                    if (entry is IRCKeyIdentificationSubItem)
                                    {
                                        // Sub-item flags become 1.0 or 0.0 header values.
                                        TabHdr optionalHeader = tab.hdr(entry.ID + "IsOptional");
                                        TabHdr uniqueHeader = tab.hdr(entry.ID + "IsUnique");
                                        if (optionalHeader.Exists && optionalHeader.Type != typeof(double))
                                            tab.DeleteHdr(entry.ID + "IsOptional");
                                        if (uniqueHeader.Exists && uniqueHeader.Type != typeof(double))
                                            tab.DeleteHdr(entry.ID + "IsUnique");
                                        if (!optionalHeader.Exists)
                                        {
                                            optionalHeader = new TabHdr(entry.ID + "IsOptional", 0.0);
                                            tab.Append(optionalHeader);
                                        }
                                        if (!uniqueHeader.Exists)
                                        {
                                            uniqueHeader = new TabHdr(entry.ID + "IsUnique", 0.0);
                                            tab.Append(uniqueHeader);
                                        }
                                        optionalHeader.Value = (entry as IRCKeyIdentificationSubItem).Optional ? (double)1.0 : (double)0.0;
                                        uniqueHeader.Value = (entry as IRCKeyIdentificationSubItem).Unique ? (double)1.0 : (double)0.0;
                                    }

                                    // Unit...
                                    if (entry is IRCKeyIdentificationUnit)
                                    {
                                        TabHdr unitHeader = tab.hdr(entry.ID + "Unit");
                                        if (unitHeader.Exists && unitHeader.Type != typeof(string))
                                            tab.DeleteHdr(entry.ID + "Unit");
                                        if (!unitHeader.Exists)
                                        {
                                            unitHeader = new TabHdr(entry.ID + "Unit", "");
                                            tab.Append(unitHeader);
                                        }

                                        string uu = (entry as IRCKeyIdentificationUnit).Unit;
                                        if (uu == null)
                                            uu = "";
                                        unitHeader.Value = uu;
                                    }

                                    // Each entry of a sub-collection adds one row. Function is the
                                    // sub-collection ID and Parameter the entry ID. Only the
                                    // metadata that applies to the entry is set, and the other
                                    // cells keep their column defaults.
                                    if (entry is IRCKeyIdentificationCollection)
                                    {
                                        IRCKeyIdentificationCollection entryCollection = entry as IRCKeyIdentificationCollection;
                                        foreach (IRCKeyIdentification entryEntry in entryCollection.Entries)
                                        {
                                            // The new row is then addressed as tab.Rows, the last
                                            // row, because rows are numbered from 1.
                                            tab.AddRows(1);
                                            int index = tab.Rows;
                                            tab[index, "Function"] = entryCollection.ID;
                                            tab[index, "Parameter"] = entryEntry.ID;
                                            // Same type names as the object-level Type values.
                                            if (entryEntry is IRCKeyIdentificationCollection)
                                                tab[index, "Type"] = "Collection";
                                            else if (entryEntry is IRCKeyIdentificationBool)
                                                tab[index, "Type"] = "Bool";
                                            else if (entryEntry is IRCKeyIdentificationDouble)
                                                tab[index, "Type"] = "Double";
                                            else if (entryEntry is IRCKeyIdentificationInt)
                                                tab[index, "Type"] = "Int";
                                            else if (entryEntry is IRCKeyIdentificationString)
                                                tab[index, "Type"] = "String";

                                            // Access Mode...
                                            if (entryEntry is IRCKeyIdentificationAccessMode)
                                            {
                                                if ((entryEntry as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eReadOnly)
                                                    tab[index, "AccessMode"] = "ReadOnly";
                                                else if ((entryEntry as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eReadWrite)
                                                    tab[index, "AccessMode"] = "ReadWrite";
                                                else if ((entryEntry as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eWriteOnly)
                                                    tab[index, "AccessMode"] = "WriteOnly";
                                                else if ((entryEntry as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eExecute)
                                                    tab[index, "AccessMode"] = "Execute";
                                            }

                                            // Formatting...
                                            if (entryEntry is IRCKeyIdentificationFormattingDouble)
                                            {
                                                // Increment and decimals are written as doubles into
                                                // the shared columns; an entry without formatting
                                                // keeps 0.0.
                                                tab[index, "Increment"] = (entryEntry as IRCKeyIdentificationFormattingDouble).Increment;
                                                tab[index, "Decimals"] = (double)(entryEntry as IRCKeyIdentificationFormattingDouble).DecimalPlaces;
                                            }
                                            if (entryEntry is IRCKeyIdentificationFormattingInt)
                                            {
                                                tab[index, "Increment"] = (double)(entryEntry as IRCKeyIdentificationFormattingInt).Increment;
                                            }

                                            // Limits...
                                            if (entryEntry is IRCKeyIdentificationLimitDouble)
                                            {
                                                // Int limits are widened to double so the Min and
                                                // Max columns hold one type.
                                                tab[index, "Min"] = (entryEntry as IRCKeyIdentificationLimitDouble).MinValue;
                                                tab[index, "Max"] = (entryEntry as IRCKeyIdentificationLimitDouble).MaxValue;
                                            }
                                            if (entryEntry is IRCKeyIdentificationLimitInt)
                                            {
                                                tab[index, "Min"] = (double)(entryEntry as IRCKeyIdentificationLimitInt).MinValue;
                                                tab[index, "Max"] = (double)(entryEntry as IRCKeyIdentificationLimitInt).MaxValue;
                                            }

                                            // Possible values...
                                            if (entryEntry is IRCKeyIdentificationPossibleValuesDouble)
                                            {
                                                // Joined with '|' as in the object-level possible
                                                // values.
                                                string values = "";
                                                foreach (double possibleValue in (entryEntry as IRCKeyIdentificationPossibleValuesDouble).PossibleValues)
                                                {
                                                    double d = (double)possibleValue;
                                                    if (string.IsNullOrEmpty(values))
                                                        values = d.ToString();
                                                    else
                                                        values += "|" + d.ToString();
                                                }
                                                tab[index, "PossibleValues"] = values;
                                            }
                                            if (entryEntry is IRCKeyIdentificationPossibleValuesInt)
                                            {
                                                string values = "";
                                                foreach (int possibleValue in (entryEntry as IRCKeyIdentificationPossibleValuesInt).PossibleValues)
                                                {
                                                    if (string.IsNullOrEmpty(values))
                                                        values = possibleValue.ToString();
                                                    else
                                                        values += "|" + possibleValue.ToString();
                                                }
                                                tab[index, "PossibleValues"] = values;
                                            }
                                            if (entryEntry is IRCKeyIdentificationPossibleValuesNamedString)
                                            {
                                                // A single named choice fills Values and
                                                // DisplayValues directly, with null written as
                                                // empty.
                                                string value = (entryEntry as IRCKeyIdentificationPossibleValuesNamedString).Value;
                                                string display = (entryEntry as IRCKeyIdentificationPossibleValuesNamedString).DisplayValue;
                                                if (value == null)
                                                    value = "";
                                                if (display == null)
                                                    display = "";
                                                tab[index, "Values"] = value;
                                                tab[index, "DisplayValues"] = display;
                                            }
                                            if (entryEntry is IRCKeyIdentificationPossibleValuesString)
                                            {
                                                string values = "";
                                                string displays = "";
                                                // Parallel '|' lists, as for object-level string
                                                // choices.
                                                foreach (IRCKeyIdentificationPossibleValuesNamedString possibleValue in (entryEntry as IRCKeyIdentificationPossibleValuesString).PossibleValues)
                                                {
                                                    if (string.IsNullOrEmpty(values))
                                                    {
                                                        values = possibleValue.Value;
                                                        displays = possibleValue.DisplayValue;
                                                    }
                                                    else
                                                    {
                                                        values += "|" + possibleValue.Value;
                                                        displays += "|" + possibleValue.DisplayValue;
                                                    }
                                                }
                                                tab[index, "Values"] = values;
                                                tab[index, "DisplayValues"] = displays;
                                            }

                                            // Sub item...
                                            if (entryEntry is IRCKeyIdentificationSubItem)
                                            {
                                                tab[index, "IsOptional"] = (entryEntry as IRCKeyIdentificationSubItem).Optional ? (double)1.0 : (double)0.0;
                                                tab[index, "IsUnique"] = (entryEntry as IRCKeyIdentificationSubItem).Unique ? (double)1.0 : (double)0.0;
                                            }

                                            // Unit...
                                            if (entryEntry is IRCKeyIdentificationUnit)
                                            {
                                                // A null unit becomes an empty cell.
                                                string u = (entryEntry as IRCKeyIdentificationUnit).Unit;
                                                if (u == null)
                                                    u = "";
                                                tab[index, "Unit"] = u;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception ends both passes for this call; slots written before it remain
                    // in the object.
                    AppContext.getInstance().LogException(ex);
                }
            }
        }

        /// <summary>
        /// Writes descriptions to the stored target under myLock; does nothing until one of the
        /// Enable...Register methods has set a register name.
        /// </summary>
        private void FillResourceDescriptionsIntoRegister()
        {
            lock (myLock)
            {
                if (!string.IsNullOrEmpty(this.m_RegisterName))
                {
                    this.FillResourceDescriptionsIntoRegister(this.m_RegisterName, this.m_Object, this.m_bDetailed);
                }
            }
        }

        /// <summary>
        /// Returns the description whose ID matches the value at index in m_values, or null.
        /// </summary>
        private IRCKeyIdentification FindKeyIdentification(int index)
        {
            // A null value has no ID of its own, so the ID at the same index in m_resourceIDs is
            // used; this treats m_values as lined up with m_resourceIDs, as it is after
            // GetResourceValues.
            string id = (m_values[index] != null) ? m_values[index].ID : m_resourceIDs[index];
            foreach (IRCKeyIdentification keyIdentification in m_keyIdentifications)
            {
                // Returns the first description with that ID; null entries are skipped.
                if (keyIdentification != null && keyIdentification.ID == id)
                    return keyIdentification;
            }
            return null;
        }

        /// <summary>
        /// index addresses m_values; the matching description is looked up in
        /// m_keyIdentifications by ID.
        /// </summary>
        private void FillResourceValueIntoObject(Obj obj, int index)
        {
            // check if we have valid keys...
            if (m_keyIdentifications == null)
                return;

            // The value is matched to its description by ID because m_values does not follow the
            // order of m_keyIdentifications; a value with no matching description is skipped.
            IRCKeyIdentification keyIdentification = FindKeyIdentification(index);
            if (keyIdentification == null)
                return;

            string resourceKey = keyIdentification.ID;
            string stringValue = "";
            double resourceValue = 0;

            if (keyIdentification is IRCKeyIdentificationCollection)
            {
                // A null collection value makes the ID access below throw; the caller catches
                // that.
                IRCKeyValueCollection value = (IRCKeyValueCollection)m_values[index];
                Tab tab = obj.tab(value.ID);
                if (!tab.Exists)
                {
                    tab = new Tab(value.ID);
                    obj.Append(tab);
                }
                if (!tab.ColExists("Function"))
                    tab.AddColumn("Function", "");
                // Old rows are deleted first. When that empties the table, the next line adds
                // exactly one row per entry; for example, 3 entries give rows 1 to 3.
                if (tab.Rows > 0)
                    tab.DeleteRows(1, tab.Rows);
                if (value.Entries.Length > 0)
                    tab.AddRows(value.Entries.Length - tab.Rows);
                int count = 0;
                foreach (IRCKeyValue entry in value.Entries)
                {
                    if (entry is IRCKeyValueCollection)
                    {
                        IRCKeyValueCollection entryCollection = entry as IRCKeyValueCollection;
                        // Only sub-collection entries advance count, so the nth sub-collection
                        // fills row n. Its ID goes in Function, and its values go in the columns
                        // named as in the description pass.
                        count++;
                        tab[count, "Function"] = entryCollection.ID;

                        string param;
                        foreach (IRCKeyValue entryEntry in entryCollection.Entries)
                        {
                            // Time keeps its own name and other parameters are prefixed with the
                            // sub-collection ID, matching the columns made by
                            // FillResourceDescriptionsIntoObject.
                            if (String.Compare(entryEntry.ID, "Time", true) == 0)
                                param = entryEntry.ID;
                            else
                                param = entryCollection.ID + entryEntry.ID;

                            if (entryEntry is IRCKeyValueBool)
                            {
                                if (!tab.ColExists(param))
                                    tab.AddColumn(param, false);
                                // A failing cell write is ignored so one bad value does not stop
                                // the remaining cells.
                                try { tab[count, param] = (entryEntry as IRCKeyValueBool).Value; }
                                catch { }
                            }
                            else if (entryEntry is IRCKeyValueDouble)
                            {
                                if (!tab.ColExists(param))
                                    tab.AddColumn(param, 0.0);
                                try { tab[count, param] = (entryEntry as IRCKeyValueDouble).Value; }
                                catch { }
                            }
                            else if (entryEntry is IRCKeyValueInt)
                            {
                                if (!tab.ColExists(param))
                                    tab.AddColumn(param, 0);
                                try { tab[count, param] = (entryEntry as IRCKeyValueInt).Value; }
                                catch { }
                            }
                            else if (entryEntry is IRCKeyValueString)
                            {
                                if (!tab.ColExists(param))
                                    tab.AddColumn(param, "");
                                try { tab[count, param] = (entryEntry as IRCKeyValueString).Value; }
                                catch { }
                            }
                        }
                    }
                    // Plain entries of the collection are written to table headers, and a header
                    // of another type is deleted first. Header write failures are ignored, like
                    // cell failures.
                    if (entry is IRCKeyValueBool)
                    {
                        TabHdr entryHeader = tab.hdr(entry.ID);
                        if (entryHeader.Exists && entryHeader.Type != typeof(bool))
                            tab.DeleteHdr(entry.ID);
                        if (!entryHeader.Exists)
                        {
                            entryHeader = new TabHdr(entry.ID, false);
                            tab.Append(entryHeader);
                        }
                        try { entryHeader.Value = (entry as IRCKeyValueBool).Value; }
                        catch { }
                    }
                    else if (entry is IRCKeyValueDouble)
                    {
                        TabHdr entryHeader = tab.hdr(entry.ID);
                        if (entryHeader.Exists && entryHeader.Type != typeof(double))
                            tab.DeleteHdr(entry.ID);
                        if (!entryHeader.Exists)
                        {
                            entryHeader = new TabHdr(entry.ID, 0.0);
                            tab.Append(entryHeader);
                        }
                        try { entryHeader.Value = (entry as IRCKeyValueDouble).Value; }
                        catch { }
                    }
                    else if (entry is IRCKeyValueInt)
                    {
                        TabHdr entryHeader = tab.hdr(entry.ID);
                        if (entryHeader.Exists && entryHeader.Type != typeof(int))
                            tab.DeleteHdr(entry.ID);
                        if (!entryHeader.Exists)
                        {
                            entryHeader = new TabHdr(entry.ID, (int)0.0);
                            tab.Append(entryHeader);
                        }
                        try { entryHeader.Value = (entry as IRCKeyValueInt).Value; }
                        catch { }
                    }
                    else if (entry is IRCKeyValueString)
                    {
                        TabHdr entryHeader = tab.hdr(entry.ID);
                        if (entryHeader.Exists && entryHeader.Type != typeof(string))
                            tab.DeleteHdr(entry.ID);
                        if (!entryHeader.Exists)
                        {
                            entryHeader = new TabHdr(entry.ID, "");
                            tab.Append(entryHeader);
                        }
                        try { entryHeader.Value = (entry as IRCKeyValueString).Value; }
                        catch { }
                    }
                }
            }
            else if (keyIdentification is IRCKeyIdentificationBool)
            {
                if (m_values[index] != null)
                    resourceValue = Convert.ToDouble((m_values[index] as IRCKeyValueBool).Value);
                Ndr ndr = obj.ndr(resourceKey);
                if (!ndr.Exists)
                {
                    ndr = new Ndr(resourceKey, resourceValue);
                    obj.Append(ndr);
                }
                else
                {
                    // An existing named value is updated only if it is POINT; one of another type
                    // is left untouched rather than replaced, unlike in the description pass.
                    if (ndr.Type == ENDRtype.POINT)
                    {
                        ndr.Value = resourceValue;
                    }
                }
            }
            else if (keyIdentification is IRCKeyIdentificationDouble)
            {
                if (m_values[index] != null)
                    resourceValue = Convert.ToDouble((m_values[index] as IRCKeyValueDouble).Value);
                Ndr ndr = obj.ndr(resourceKey);
                if (!ndr.Exists)
                {
                    ndr = new Ndr(resourceKey, resourceValue);
                    obj.Append(ndr);
                }
                else
                {
                    if (ndr.Type == ENDRtype.POINT)
                    {
                        ndr.Value = resourceValue;
                    }
                }
            }
            else if (keyIdentification is IRCKeyIdentificationInt)
            {
                // Int is widened to double, for example 42 becomes 42.0.
                if (m_values[index] != null)
                    resourceValue = Convert.ToDouble((m_values[index] as IRCKeyValueInt).Value);
                Ndr ndr = obj.ndr(resourceKey);
                if (!ndr.Exists)
                {
                    ndr = new Ndr(resourceKey, resourceValue);
                    obj.Append(ndr);
                }
                else
                {
                    if (ndr.Type == ENDRtype.POINT)
                    {
                        ndr.Value = resourceValue;
                    }
                }
            }
            else if (keyIdentification is IRCKeyIdentificationString)
            {
                // A null value or a null string becomes an empty string; an existing named value
                // is updated only if it is a STRING.
                if (m_values[index] != null)
                    stringValue = Convert.ToString((m_values[index] as IRCKeyValueString).Value);
                if (stringValue == null)
                    stringValue = string.Empty;
                Ndr ndr = obj.ndr(resourceKey);
                if (!ndr.Exists)
                {
                    ndr = new Ndr(resourceKey, stringValue);
                    obj.Append(ndr);
                }
                else
                {
                    if (ndr.Type == ENDRtype.STRING)
                    {
                        ndr.Value = stringValue;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds m_values from a register object, the reverse of the value write. m_values is
        /// cleared first and assigned only at the end, so an exception, or an object with nothing
        /// usable, leaves it null; SetResourceValues then returns false. Values come out in
        /// description order, and entries whose slot is missing or of the wrong type are skipped.
        /// </summary>
        private void FillResourceValuesFromObject(Obj obj)
        {
            m_values = null;

            if (m_keyIdentifications != null)
            {
                List<IRCKeyValue> values = new List<IRCKeyValue>();
                foreach (IRCKeyIdentification keyIdentification in m_keyIdentifications)
                {
                    // Writable filter, the reverse of the one in GetResourceDescriptions: entries
                    // with no access mode, ReadWrite or WriteOnly take part, while ReadOnly and
                    // Execute entries are left out.
                    if (((keyIdentification is IRCKeyIdentificationAccessMode) == false) ||
                         (
                             (keyIdentification is IRCKeyIdentificationAccessMode) &&
                             (
                             (keyIdentification as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eReadWrite ||
                             (keyIdentification as IRCKeyIdentificationAccessMode).AccessMode == eKeyIdentificationAccessModeTypes.eWriteOnly
                             )
                         )
                        )
                    {
                        IRCKeyValue value = null;
                        int count = 0;
                        string stringValue = "";
                        double resourceValue = 0;
                        if (keyIdentification is IRCKeyIdentificationCollection)
                        {
                            // A collection's table becomes one collection value: its headers give
                            // the direct entries, and each row gives one sub-collection.
                            Tab tab = obj.tab(keyIdentification.ID);
                            if (tab.Exists)
                            {
                                RCKeyValueCollectionHelper keyValueCollectionHelper = new RCKeyValueCollectionHelper();
                                keyValueCollectionHelper.ID = keyIdentification.ID;
                                IRCKeyIdentificationCollection keyValueCollection = keyIdentification as IRCKeyIdentificationCollection;
                                foreach (IRCKeyIdentification colEntry in keyValueCollection.Entries)
                                {
                                    // A header is read only when its stored type matches the
                                    // description kind; a mismatch drops that entry.
                                    TabHdr header = tab.hdr(colEntry.ID);
                                    if (header.Exists)
                                    {
                                        if (colEntry is IRCKeyIdentificationBool)
                                        {
                                            if (header.Type == typeof(bool))
                                                keyValueCollectionHelper.Add(new RCKeyValueBoolHelper(colEntry.ID, (bool)header.Value));
                                        }
                                        else if (colEntry is IRCKeyIdentificationDouble)
                                        {
                                            if (header.Type == typeof(double))
                                                keyValueCollectionHelper.Add(new RCKeyValueDoubleHelper(colEntry.ID, (double)header.Value));
                                        }
                                        else if (colEntry is IRCKeyIdentificationInt)
                                        {
                                            if (header.Type == typeof(int))
                                                keyValueCollectionHelper.Add(new RCKeyValueIntHelper(colEntry.ID, (int)header.Value));
                                        }
                                        else if (colEntry is IRCKeyIdentificationString)
                                        {
                                            if (header.Type == typeof(string))
                                                keyValueCollectionHelper.Add(new RCKeyValueStringHelper(colEntry.ID, (string)header.Value));
                                        }
                                    }
                                }
                                // Rows are read only when the Function column exists and holds
                                // strings; otherwise the value has headers only.
                                if (tab.ColExists("Function") && tab.GetColType("Function") == Tab.ColTypes.TABcolTypeString)
                                {
                                    for (count = 1; count <= tab.Rows; count++)
                                    {
                                        RCKeyValueCollectionHelper entryCollection = new RCKeyValueCollectionHelper();
                                        entryCollection.ID = (string)tab[count, "Function"];
                                        TabColFilter cols = tab.ColFilter();

                                        foreach (string fieldName in cols)
                                        {
                                            if (String.Compare(fieldName, "Function", true) != 0)
                                            {
                                                // Each row takes the Time column and every column
                                                // prefixed with its Function value, with the prefix
                                                // removed. For example, with Function Flow, column
                                                // FlowRate becomes parameter Rate, Time stays Time,
                                                // and PumpRate is skipped.
                                                if (String.Compare(fieldName, "Time", true) == 0 || fieldName.StartsWith(entryCollection.ID))
                                                {
                                                    string param;

                                                    if (String.Compare(fieldName, "Time", true) == 0)
                                                        param = fieldName;
                                                    else
                                                        param = fieldName.Substring(entryCollection.ID.Length);

                                                    RCKeyValueHelper entryEntry = null;
                                                    // The cell's kind follows the column type, not a
                                                    // description, so these row entries are not checked
                                                    // against the sub-collection's description.
                                                    if (tab.GetColType(fieldName) == Tab.ColTypes.TABcolTypeBool)
                                                        entryEntry = new RCKeyValueBoolHelper(param, (bool)tab[count, fieldName]);
                                                    else if (tab.GetColType(fieldName) == Tab.ColTypes.TABcolTypeDouble)
                                                        entryEntry = new RCKeyValueDoubleHelper(param, (double)tab[count, fieldName]);
                                                    else if (tab.GetColType(fieldName) == Tab.ColTypes.TABcolTypeInt)
                                                        entryEntry = new RCKeyValueIntHelper(param, (int)tab[count, fieldName]);
                                                    else if (tab.GetColType(fieldName) == Tab.ColTypes.TABcolTypeString)
                                                        entryEntry = new RCKeyValueStringHelper(param, (string)tab[count, fieldName]);
                                                    if (entryEntry != null)
                                                        entryCollection.Add(entryEntry);
                                                }
                                            }
                                        }
                                        keyValueCollectionHelper.Add(entryCollection);
                                    }
                                }
                                // The collection value is added even when it ended up with no
                                // entries.
                                value = keyValueCollectionHelper;
                            }
                        }
                        else
                        {
                            Ndr ndr = obj.ndr(keyIdentification.ID);
                            if (ndr.Exists)
                            {
                                // A named value contributes only when its type fits the
                                // description: STRING for String, and POINT for Bool, Int and
                                // Double.
                                if (ndr.Type == ENDRtype.STRING)
                                {
                                    if (keyIdentification is IRCKeyIdentificationString)
                                    {
                                        stringValue = (string)ndr.Value;
                                        value = new RCKeyValueStringHelper(keyIdentification.ID, stringValue);
                                    }
                                }
                                else if (ndr.Type == ENDRtype.POINT)
                                {
                                    if (keyIdentification is IRCKeyIdentificationBool)
                                    {
                                        resourceValue = (double)ndr.Value;
                                        // Only exactly 1.0 reads as true; any other number, such
                                        // as 0.5 or 2.0, gives false.
                                        value = new RCKeyValueBoolHelper(keyIdentification.ID, (resourceValue == 1) ? true : false);
                                    }
                                    else if (keyIdentification is IRCKeyIdentificationInt)
                                    {
                                        resourceValue = (double)ndr.Value;
                                        // The cast to int truncates toward zero, so 2.9 becomes 2
                                        // and -2.9 becomes -2.
                                        value = new RCKeyValueIntHelper(keyIdentification.ID, (int)resourceValue);
                                    }
                                    else if (keyIdentification is IRCKeyIdentificationDouble)
                                    {
                                        resourceValue = (double)ndr.Value;
                                        value = new RCKeyValueDoubleHelper(keyIdentification.ID, resourceValue);
                                    }
                                }
                            }
                        }
                        if (value != null)
                        {
                            values.Add(value);
                        }
                    }
                }
                if (values.Count > 0)
                    m_values = values.ToArray();
            }
        }

        /// <summary>
        /// Reads the stored target back into m_values; without a register name it does nothing and
        /// leaves m_values as it was.
        /// </summary>
        private void FillResourceValuesFromRegister()
        {
            if (!string.IsNullOrEmpty(this.m_RegisterName))
            {
                this.FillResourceValuesFromRegister(this.m_RegisterName, this.m_Object);
            }
        }

        /// <summary>
        /// Writes each value whose result was eRead or eReadWritten and skips other results.
        /// m_results is read at the same index as m_values, so a shorter m_results raises an
        /// exception that is logged for that index while the loop goes on.
        /// </summary>
        private void FillResourceValuesIntoObject(Obj obj)
        {
            if (m_values != null)
            {
                for (int count = 0; count < m_values.Length; count++)
                {
                    try
                    {
                        if (m_results[count].ResourceResult == EResourceResult.eRead)
                        {
                            FillResourceValueIntoObject(obj, count);
                        }
                        // A failure for an eReadWritten value is swallowed without logging,
                        // whereas one for an eRead value reaches the outer catch and is logged.
                        if (m_results[count].ResourceResult == EResourceResult.eReadWritten)
                        {
                            try
                            {
                                FillResourceValueIntoObject(obj, count);
                            }
                            catch { }
                        }
                    }
                    catch (Exception ex)
                    {
                        AppContext.getInstance().LogException(ex);
                    }
                }
            }
        }

        private void FillResourceValuesIntoRegister()
        {
            if (!string.IsNullOrEmpty(this.m_RegisterName))
            {
                this.FillResourceValuesIntoRegister(this.m_RegisterName, this.m_Object);
            }
        }

        /// <summary>
        /// Handler for provider value changes. When called off the worker thread, it posts itself
        /// there through AsyncExecuteTaskNoRetVal and returns. On the worker, it rereads all values
        /// and, if the register direction is on, writes them to the stored target. Errors are
        /// logged.
        /// </summary>
        private void ProviderContainer_Changed()
        {
            try
            {
                if (m_WorkerThread != null && m_WorkerThread.IsInvokeRequired())
                {
                    m_WorkerThread.AsyncExecuteTaskNoRetVal(new ProviderContainer_ChangedDelegate(ProviderContainer_Changed));
                }
                else
                {
                    this.GetResourceValues();
                    if (m_ResourceValuesToRegisterEnabled)
                    {
                        this.FillResourceValuesIntoRegister();
                    }
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }

        /// <summary>
        /// Bsp callback for changes to the linked register object. While the inbound direction is
        /// on, it reads the object into m_values and sends them to the provider. The error text is
        /// not used here, because SetResourceValues has already stored it in RCDownloadError$.
        /// Exceptions, such as the RCCPException for a missing register, are logged.
        /// </summary>
        private void RegObjChanged(object obj, BspEventArgs e)
        {
            try
            {
                if (m_ResourceValuesFromRegisterEnabled)
                {
                    this.FillResourceValuesFromRegister();
                    string strError;
                    SetResourceValues(out strError);
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }

        /// <summary>
        /// Handler for description changes, marshalled like ProviderContainer_Changed. It refreshes
        /// descriptions and, with the register direction on, rewrites the description slots. Values
        /// are not reread here, so m_values still follows the earlier IDs until the next value
        /// event.
        /// </summary>
        private void ResourceDescription_Changed()
        {
            try
            {
                if (m_WorkerThread != null && m_WorkerThread.IsInvokeRequired())
                {
                    m_WorkerThread.AsyncExecuteTaskNoRetVal(new ResourceDescription_ChangedDelegate(ResourceDescription_Changed));
                }
                else
                {
                    this.GetResourceDescriptions();
                    if (m_ResourceValuesToRegisterEnabled)
                    {
                        this.FillResourceDescriptionsIntoRegister();
                    }
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }

        /// <summary>
        /// Delegates for the methods that re-invoke themselves on the core thread or the worker
        /// thread; each signature has to match its method.
        /// </summary>
        private delegate bool EnableResourceValuesFromRegisterDelegate(string RegisterName, int Object);
        private delegate void FillResourceDescriptionsIntoRegisterDelegate(string Register, int Object, bool bDetailed);
        private delegate void FillResourceValuesFromRegisterDelegate(string Register, int Object);
        private delegate void FillResourceValuesIntoRegisterDelegate(string Register, int Object);
        private delegate void ProviderContainer_ChangedDelegate();
        private delegate void ResourceDescription_ChangedDelegate();
    }
}
