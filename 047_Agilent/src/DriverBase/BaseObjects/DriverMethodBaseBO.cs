/*
 * Manages one module's method object: it loads lower limits, upper limits and a full default
 * method from XML resources, keeps a current method that is checked against the module type and
 * capabilities whenever it is assigned, and collects limit, plausibility, configuration and
 * capability errors in separate lists. Error entries are pushed to objects implementing
 * IDataErrorInfoSet so they show property errors, and the clear methods reset those texts to
 * empty. Timetable entries are linked back to this object and its config, and unit handling is
 * attached to a method when it is assigned and detached when it is replaced. Further helpers turn
 * timetables into expected-trace arrays, sort timetables for reports, and format audit trails.
 * Construction must run in a fixed order: resources, config, limits and defaults, then the first
 * method assignment.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.BaseObjects;
using System.ComponentModel;
using System.Collections;
using Agilent.LabDeviceToolkit.Common;

namespace Agilent.DriverBase.BaseObjects
{


    /// <summary>
    /// Base Business Object Class for Modular LC Method.
    /// It is type independant to derived specific method BOs and eases code reuse.
    /// </summary>
    /// <typeparam name="T">Type of the method.</typeparam>
    public abstract partial class DriverMethodBaseBO<T, TConfigBO> : DriverReportableBaseBO<T>, IGenericMethodBO, IGenericReportableBO
        where T : MethodBaseType, new()
        where TConfigBO : class, IGenericConfigBO
    {
        /// <summary>
        /// Static in a generic class, so there is one value per constructed DriverMethodBaseBO
        /// type. It is filled by the first instance's GetXmlResourceManager and then reused by
        /// later instances of the same type.
        /// </summary>
        private static System.Resources.ResourceManager m_XmlResourceManager;

        /// <summary>
        /// A time and value point built while collecting an expected trace. Times are in the
        /// timetable's units, and GetExpectedTraceData multiplies them by 60 only when it writes
        /// the output arrays.
        /// </summary>
        internal class TimeValuePair : IComparer<TimeValuePair>
        {
            public double Time;
            public double Value;
            public TimeValuePair(double time, double value)
            {
                this.Time = time;
                this.Value = value;
            }

            public int Compare(TimeValuePair x, TimeValuePair y)
            {
                return (int)((y.Time - x.Time));
            }
        }

        /// <summary>
        /// Called from the base constructor before any derived constructor body has run, so
        /// overrides must not rely on fields set in that body.
        /// </summary>
        protected abstract System.Resources.ResourceManager GetXmlResourceManager();
        public abstract string GetResourceString(string resourceName);

        /// <summary>
        /// Derived classes supply module-specific plausibility rules for a whole method and for a
        /// single timetable entry; idx is the entry's position.
        /// </summary>
        protected abstract int DoPlausibilityCheck(T method);
        protected abstract int DoPlausibilityCheck(TimeTableEntryBaseType ttEntry, int idx);

        /// <summary>
        /// GetLimitErrorText turns a limit error into the text that IsMethodConsistent pushes to
        /// the error object. VerifyWithCapabilities is called from the Method setter and may change
        /// the method it is given.
        /// </summary>
        public abstract string GetLimitErrorText(BOValidationError error);
        public abstract bool VerifyWithCapabilities(T methodObj);
        public abstract void AdaptToCapabilities(T methodObj);
        public abstract string GetTimetableAuditTrailText(AuditTrailEntryType entry);
        public abstract string GetMethodAuditTrailText(AuditTrailEntryType entry);

        /// <summary>
        /// The method objects are set only through the private property setters, which also move
        /// unit handling from the old object to the new one.
        /// </summary>
        private T m_Method = default(T);
        private T m_Lower = default(T);
        private T m_Upper = default(T);
        private T m_Default = default(T);
        private T m_FullDefault = default(T);
        private TConfigBO m_ConfigBO = default(TConfigBO);
        /// <summary>
        /// Created over the original m_limitErrors list, so the limit validation it runs reports
        /// into that list.
        /// </summary>
        private BOValidation m_validObj;
        /// <summary>
        /// Each error category has its own list, so clearing or removing one category leaves the
        /// others as they are.
        /// </summary>
        private List<BOValidationError> m_limitErrors = new List<BOValidationError>();
        private List<BOValidationError> m_plausibilityErrors = new List<BOValidationError>();
        private List<BOValidationError> m_MethodConfigVerificationErrors = new List<BOValidationError>();
        private List<BOValidationError> m_MethodCapabilitiesVerificationErrors = new List<BOValidationError>();
        private AuditTrail m_auditTrail;
        private string m_ModuleType = string.Empty;

        /// <summary>
        /// The order of steps matters. InitializeMethodBO reads the resource manager and ConfigBO,
        /// and SetDefaults clones DefaultMethod and assigns it through the Method setter, which
        /// compares against ModuleType.
        /// </summary>
        public DriverMethodBaseBO(TConfigBO configBO)
        {
            // Only the first instance of each constructed type asks for the manager; later
            // instances share the stored one.
            if (m_XmlResourceManager == null)
                 m_XmlResourceManager = GetXmlResourceManager();
                        
            m_ConfigBO = configBO;

            // ModuleType is captured once here. Later changes to the config's module type do not
            // reach VerifyWithConfig or AdaptToConfig.
            m_ModuleType = m_ConfigBO.ModuleType;

            // Limit errors found by BOValidation go straight into m_limitErrors, which is the same
            // list exposed as LimitErrorList.
            m_validObj = new BOValidation(m_limitErrors);

            m_auditTrail = new AuditTrail();

            // Initialize values from values defined in derived class
            InitializeMethodBO();

            // InitializeMethodBO has already loaded limits and defaults by this point. SetDefaults
            // needs DefaultMethod to be non-null, and it assigns the clone through the Method
            // setter, so a default that fails verification throws from the constructor.
            SetDefaults();
        }

        /// <summary>
        /// Read-only after construction; it is the value every method must carry to pass
        /// VerifyWithConfig.
        /// </summary>
        public String ModuleType
        {
            get { return m_ModuleType; }
        }
        /// <summary>
        /// LowerLimits represent the lower method limits for this module
        /// </summary>
        public T LowerLimits
        {
            get
            {
                return m_Lower;
            }
            // Detaches unit handling from the old limits before storing the new ones, so no
            // timetable change handler stays on an object that is no longer held. Null is stored
            // without any setup.
            private set
            {
                this.OnCleanupUnitHandling(m_Lower);
                m_Lower = value;
                if (m_Lower != null)
                    this.OnSetupUnitHandling(m_Lower);
            }
        }

        /// <summary>
        /// UpperLimits represent the upper method limits for this module
        /// </summary>
        public T UpperLimits
        {
            get
            {
                return m_Upper;
            }
            private set
            {
                this.OnCleanupUnitHandling(m_Upper);
                m_Upper = value;
                if (m_Upper != null)
                    this.OnSetupUnitHandling(m_Upper);
            }
        }

        /// <summary>
        /// Current method
        /// Shadow Copy. No change events here!
        /// </summary>
        public T Method
        {
            get
            {
                return m_Method;
            }

            // Every assignment clears all four error lists, verifies the new method, stores either
            // the new method or a fresh clone of DefaultMethod, and throws when verification
            // failed. The stored method is already replaced when the exception is raised, so a
            // caller that catches it still has a usable default method.
            set
            {
                //clear the list of capability verifaction errors
                ClearMethodCapabilityVerificationErrorlists();

                //clear the list of configuration verification errors
                ClearMethodConfigVerificationErrorlists();

                //clear the list of plausibility and limit errors
                ClearValidationErrorlists();

                // Runs before verification so the handlers on the old method are removed,
                // whichever object ends up being stored.
                this.OnCleanupUnitHandling(m_Method);

                // VerifyWithConfig clears the configuration list itself and adds an error when the
                // module type differs.
                bool bValid = VerifyWithConfig(value);

                // Cleared again so the capability list holds only errors from this assignment's
                // VerifyWithCapabilities call, which can run on the next line.
                ClearMethodCapabilityVerificationErrorlists();
                
                // Capabilities are checked only after the configuration check passes. With a wrong
                // module type, the message is built only from the configuration errors.
                if (bValid)
                {
                    //verify the method with the capabilities
                    //it may modify the method
                    bValid = VerifyWithCapabilities(value);
                }
                
                //if there are any issues in the configuration or capability verification we need to build an
                //error string so the user can find out what is broken
                StringBuilder sb = new StringBuilder();
                // Both lists are joined one error per line. The result goes into the exception
                // text only when verification failed.
                if (m_MethodConfigVerificationErrors.Count > 0)
                {

                    foreach (BOValidationError error in m_MethodConfigVerificationErrors)
                    {
                        sb.AppendLine(error.Text);
                    }
                }

                if (m_MethodCapabilitiesVerificationErrors.Count > 0)
                {
                    foreach (BOValidationError error in m_MethodCapabilitiesVerificationErrors)
                    {
                        sb.AppendLine(error.Text);
                    }
                }
            
                //if method was verified - set the method.  otherwise - set the default, in this case the driverusercontrols would 
                //have to set all of the values to the capabilities, which is not something we knew when this class was written
                if (bValid)
                {
                    m_Method = value;
                }
                else
                {
                    // On failure a clone of DefaultMethod is stored, not DefaultMethod itself, so
                    // later edits to the current method do not touch the stored default.
                    m_Method = (T)DefaultMethod.Clone();
                }

                // UpdateMethodParameter links every timetable entry back to this object and its
                // ConfigBO, and derived classes can add further updates.
                if (m_Method != null)
                {
                    this.OnSetupUnitHandling(m_Method);
                    UpdateMethodParameter(ref m_Method);
                }

                // The module type is put into the message so the error can be traced to a single
                // module. The message format is read from MethodBaseBOResources.
                if (!bValid)
                {
                    //this is a merged bo so we need to append a module type string to the message
                    throw new RCDriverException(string.Format(Resources.MethodBaseBOResources.Error_Method_ModuleErrorMsg, this.ModuleType, sb.ToString()));
                }
            }
        }

        /// <summary>
        /// Default method without timetable entries
        /// </summary>
        public T DefaultMethod
        {
            get { return m_Default; }
            // DefaultMethod is the full default with its timetable entries removed, set in
            // InitializeMethodBO. SetDefaults and a failed Method assignment clone it.
            private set
            {
                this.OnCleanupUnitHandling(m_Default);
                m_Default = value;
                if (m_Default != null)
                    this.OnSetupUnitHandling(m_Default);
            }
        }

        /// <summary>
        /// Holds the default method with its timetable entries as loaded from resources.
        /// GetDefaultTimetableEntry reads its entries from here.
        /// </summary>
        public T FullDefaultMethod
        {
            get { return m_FullDefault; }
            private set
            {
                this.OnCleanupUnitHandling(m_FullDefault);
                m_FullDefault = value;
                if (m_FullDefault != null)
                    this.OnSetupUnitHandling(m_FullDefault);
            }
        }
        /// <summary>
        /// Configuration reference
        /// </summary>
        public TConfigBO ConfigBO { get { return m_ConfigBO; } }

        /// <summary>
        /// Internal BOValidation resource
        /// </summary>
        protected BOValidation UseBOValidation
        {
            // Derived classes can replace the validator; IsMethodConsistent always uses whatever
            // is stored here.
            get { return m_validObj; }
            set { m_validObj = value; }
        }

        /// <summary>
        /// List of all limit validation errors
        /// </summary>
        public List<BOValidationError> LimitErrorList
        {
            get { return m_limitErrors; }
            // Replaces the list only when a different reference is passed; assigning the same list
            // again changes nothing.
            set
            {
                if (value != m_limitErrors)
                {
                    m_limitErrors = value;
                }
            }
        }

        /// <summary>
        /// List of all plausibility validation errors
        /// </summary>
        public List<BOValidationError> PlausibilityErrorList
        {
            get { return m_plausibilityErrors; }
            set
            {
                if (value != m_plausibilityErrors)
                {
                    m_plausibilityErrors = value;
                }
            }
        }

        //The errors for capabilities are used in the User control.  if verification fails, then the setup dialog 
        //informs the user that they should make corrections based on the errors in the list
        /// <summary>
        /// List of the capabilities verification errors
        /// </summary>
        public List<BOValidationError> MethodCapabilitiesVerificationErrors
        {
            get { return m_MethodCapabilitiesVerificationErrors; }
            set
            {
                if (value != m_MethodCapabilitiesVerificationErrors)
                {
                    m_MethodCapabilitiesVerificationErrors = value;
                }
            }
        }

        /// <summary>
        /// The errors for configuration are used in the User control.  if verification fails, 
        /// then the setup dialog informs the user that they should make corrections based on 
        /// the errors in the list
        /// </summary>
        public List<BOValidationError> MethodConfigVerificationErrors
        {
            get { return m_MethodConfigVerificationErrors; }
            set
            {
                if (value != m_MethodConfigVerificationErrors)
                {
                    m_MethodConfigVerificationErrors = value;
                }
            }
        }
     
        /// <summary>
        /// Check if every entry of the timetable of the obj has any references to a configuration,
        /// if so update the links.
        /// </summary>
        private void UpdateTimetableConfig(ref T obj)
        {
            // trap if the obj is the current method and if the Timetable and the configBO.. 
            if (obj != null && obj.Timetable != null && obj.Timetable.TimetableEntry != null)
            {
                // Sets both back references on every entry so an entry can reach its module config
                // and this method object. Entries with an already linked object are overwritten.
                foreach (TimeTableEntryBaseType tte in obj.Timetable.TimetableEntry)
                {
                    tte.ConfigBO = m_ConfigBO;
                    tte.MethodBO = this;
                }
            }
        }

        /// <summary>
        /// runs the string as a XML doc and deserializes it into the method class- will throw an exception if the the string is not correct
        /// </summary>
        public void DeserializeCurrentMethod(string Xml)
        {
            // Goes through the Method setter, so the XML is verified and may be replaced by the
            // default with an exception. Deserialization errors are thrown before any of the error
            // lists are cleared.
            Method = base.Deserialize(Xml);
        }

        /// <summary>
        /// Serializes the method class into a string - will throw an exception if the the method is messed up
        /// </summary>
        public string SerializeCurrentMethod()
        {
            // Serializes the current method exactly as it is stored, including a default clone
            // left by a failed assignment.
            return Serialize(Method);
        }

        /// <summary>
        /// Interface method, it is the same code as DriverReportableBaseBO::Serialize except return type is T as in Deserialize
        /// </summary>
        public string Serialize(T obj)
        {
            return base.Serialize(obj);
        }


        /// <summary>
        /// Interface method, it is the same code as DriverReportableBaseBO::Deserialize except casting of return types 
        /// Runs the xml as an object ans returns the object
        /// </summary>
        public T Deserialize(string XML)
        {
            // Links the loaded timetable entries but does not verify the method. Callers that need
            // verification must assign the result to Method.
            T loadedMethod = base.Deserialize(XML);
            UpdateMethodParameter(ref loadedMethod);
            return loadedMethod;
        }

        /// <summary>
        /// Set all data members to defaults values
        /// </summary>
        public void SetDefaults()
        {
            // Assigns a clone through the Method setter, so the error lists are cleared and the
            // default is verified like any other method.
            Method = (T)DefaultMethod.Clone();
        }

        /// <summary>
        /// Override to add module-specific updates, and call the base version so timetable entries
        /// stay linked.
        /// </summary>
        protected virtual void UpdateMethodParameter(ref T method)
        {
            UpdateTimetableConfig(ref method);
        }

        /// <summary>
        /// Initilization interface method.
        /// Needs to be called at constructor.
        /// Valid for all modules of given type. 
        /// </summary>
        protected virtual void InitializeMethodBO()
        {
            //Read in default values and limits
            string xml = m_XmlResourceManager.GetString(ConfigBO.DeviceCapabilitiesBO.Current.XMLResources.MethodLower);
            // The resource keys come from the device capabilities in ConfigBO, so the limits and
            // defaults depend on the capabilities current at construction. Each property setter
            // attaches unit handling to the loaded object.
            LowerLimits = base.Deserialize(xml);
            
            xml = m_XmlResourceManager.GetString(ConfigBO.DeviceCapabilitiesBO.Current.XMLResources.MethodUpper);
            UpperLimits = base.Deserialize(xml);
            
            xml = m_XmlResourceManager.GetString(ConfigBO.DeviceCapabilitiesBO.Current.XMLResources.MethodDefault);
            FullDefaultMethod = base.Deserialize(xml);
            
            //Set default (remove specific TimeTableEntries)
            DefaultMethod = (T)m_FullDefault.Clone();
            // Requires the default XML to contain a timetable with an entry list; otherwise this
            // line throws a NullReferenceException from the constructor.
            DefaultMethod.Timetable.TimetableEntry.Clear();
        }

        /// <summary>
        /// Each error's property error text is set to an empty string on the object implementing
        /// IDataErrorInfoSet before the lists are emptied, so no stale error marker stays visible.
        /// Errors whose object does not implement IDataErrorInfoSet are only removed.
        /// </summary>
        public void ClearValidationErrorlists()
        {
            foreach( BOValidationError be in LimitErrorList)
            {
                IDataErrorInfoSet obj = be.Obj as IDataErrorInfoSet;
                if( obj != null)
                    obj.SetDataPropertyError(be.Name, "");
            }
            LimitErrorList.Clear();

            foreach (BOValidationError be in PlausibilityErrorList)
            {
                IDataErrorInfoSet obj = be.Obj as IDataErrorInfoSet;
                if (obj != null)
                    obj.SetDataPropertyError(be.Name, "");
            }
            PlausibilityErrorList.Clear();
        }

        /// <summary>
        /// Same reset as ClearValidationErrorlists, but for the capability list only.
        /// </summary>
        public void ClearMethodCapabilityVerificationErrorlists()
        {
            foreach (BOValidationError be in MethodCapabilitiesVerificationErrors)
            {
                IDataErrorInfoSet obj = be.Obj as IDataErrorInfoSet;
                if (obj != null)
                    obj.SetDataPropertyError(be.Name, "");
            }
            MethodCapabilitiesVerificationErrors.Clear();
        }


        /// <summary>
        /// Same reset for the configuration list. VerifyWithConfig calls it first, so each
        /// verification starts from an empty list.
        /// </summary>
        public void ClearMethodConfigVerificationErrorlists()
        {
            foreach (BOValidationError be in MethodConfigVerificationErrors)
            {
                IDataErrorInfoSet obj = be.Obj as IDataErrorInfoSet;
                if (obj != null)
                    obj.SetDataPropertyError(be.Name, "");
            }
            MethodConfigVerificationErrors.Clear();
        }

        /// <summary>
        /// Returns the first timetable entry in the FullDefaultMethod of a specified type
        /// Returns null if not found
        /// </summary>
        public TimeTableEntryBaseType GetDefaultTimetableEntry(Type type)
        {
            // Compares exact runtime types, so an entry of a derived type does not match its base
            // type. The match is cloned, and null comes back when the default method, its
            // timetable or its entry list is missing, or when no entry has the type.
            TimeTableEntryBaseType retTte = null;
            if (this.FullDefaultMethod != null &&
                this.FullDefaultMethod.Timetable != null &&
                this.FullDefaultMethod.Timetable.TimetableEntry != null)
            {
                foreach(TimeTableEntryBaseType tte in this.FullDefaultMethod.Timetable.TimetableEntry)
                {
                    if (tte.GetType() == type)
                    {
                        retTte = tte.Clone() as TimeTableEntryBaseType;
                        break;
                    }
                }
            }

            return retTte;
        }

        /// <summary>
        /// Returns the first timetable entry in the UpperLimitsMethod of a specified type
        /// Returns null if not found
        /// </summary>
        public TimeTableEntryBaseType GetUpperTimetableEntry(Type type)
        {
            // Same lookup as GetDefaultTimetableEntry, but over UpperLimits. It gives a caller the
            // upper bound template for one entry type.
            TimeTableEntryBaseType retTte = null;
            if (this.UpperLimits != null &&
                this.UpperLimits.Timetable != null &&
                this.UpperLimits.Timetable.TimetableEntry != null)
            {
                foreach (TimeTableEntryBaseType tte in this.UpperLimits.Timetable.TimetableEntry)
                {
                    if (tte.GetType() == type)
                    {
                        retTte = tte.Clone() as TimeTableEntryBaseType;
                        break;
                    }
                }
            }

            return retTte;
        }

        /// <summary>
        /// Returns the first timetable entry in the LowerLimitsMethod of a specified type
        /// Returns null if not found
        /// </summary>
        public TimeTableEntryBaseType GetLowerTimetableEntry(Type type)
        {
            // Same lookup over LowerLimits. A null result means no lower limit entry exists for
            // that exact type.
            TimeTableEntryBaseType retTte = null;
            if (this.LowerLimits != null &&
                this.LowerLimits.Timetable != null &&
                this.LowerLimits.Timetable.TimetableEntry != null)
            {
                foreach (TimeTableEntryBaseType tte in this.LowerLimits.Timetable.TimetableEntry)
                {
                    if (tte.GetType() == type)
                    {
                        retTte = tte.Clone() as TimeTableEntryBaseType;
                        break;
                    }
                }
            }

            return retTte;
        }

        /// <summary>
        /// Removes all BOValidationErrors from a list for a specified object.
        /// It does not clear error texts.
        /// It does clear dataerrorinfo if the rootobj implements dataerrorinfoset.
        /// </summary>
        /// <param name="list">list to search</param>
        /// <param name="obj">rootobj to remove</param>
        /// <returns>number of validationerrors removed</returns>
        public int RemoveFromList(List<BOValidationError> list, object obj)
        {
            // Matches on reference identity of RootObj, not on equality. A null obj or an empty
            // list returns 0 without changes.
            int result = 0;

            if (obj != null && list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (object.ReferenceEquals(list[i].RootObj, obj))
                    {
                        IDataErrorInfoSet iSet = list[i].Obj as IDataErrorInfoSet;
                        if (iSet != null)
                        {
                            iSet.SetDataPropertyError(list[i].Name, "");
                        }
                        // The index is stepped back after each removal so the element that moves
                        // into slot i is also checked. For the list [A, A, B] and obj A, i=0
                        // removes the first A, i becomes 0 again, removes the second A, and the
                        // method returns 2 with [B] left.
                        list.Remove(list[i]);
                        i--;
                        result++;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the number of  BOValidationErrors from a list for a specified object.
        /// </summary>
        /// <param name="list">list to search</param>
        /// <param name="obj">rootobj to find</param>
        /// <returns>number of validationerrors found</returns>
        public int FindInList(List<BOValidationError> list, object obj)
        {
            // Counts the entries whose RootObj is the same instance as obj; the list is not
            // changed. A null obj returns 0.
            int result = 0;

            if (obj != null && list.Count > 0)
            {
                foreach (BOValidationError err in list)
                {
                    if (object.ReferenceEquals(err.RootObj, obj))
                    {
                        result++;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts a plausibility error at the generic BO
        /// </summary>
        /// <param name="spName">PropertyName of error source</param>
        /// <param name="values">Values that caused error</param>
        /// <param name="errText">Message text</param>
        /// <param name="errObj">Error source</param>
        /// <param name="rootObj">Root error source</param>
        protected void InsertPlausibilityError(string spName, double[] values, string errText, object errObj, object rootObj)
        {
            // spName is passed as both name arguments of the error. The error text is pushed to
            // its object only on the next IsMethodConsistent call.
            PlausibilityErrorList.Add(new BOValidationError(spName, spName, values, errText, errObj, rootObj));
        }

        /// <summary>
        /// Checks the encapsulated object for Errors.
        /// It is allways a allowed to call for timetableentries (rootobj can not be null).
        /// It is only allowed to call for the method object (xxx value in test) when it has
        /// been updated through deserialization or when it is compared with some valid rootobj (IsXxxValid(bool, "") not recommended since not readable).
        /// If checking a property in a grid it is possibile to call IsXxxValid(bool, "SpName").
        /// In all cases (except for parent checks passing ".") the expr true disables the check and thus only the other test is valid.
        /// </summary>
        /// <param name="obj">Encapsulated Object "value" for test</param>
        /// <param name="Check_Limits">true if automatically check the children (depends on the child settings "AutoRangeCheck")</param>
        /// <param name="Check_Plausibility">true if automatically check the children for plausibility (depends on the child settings "AutoPlausibilityCheck")</param>
        /// <returns>true if no errors found</returns>
        public bool IsMethodConsistent(object obj, bool Check_Limits, bool Check_Plausibility)
        {
            // res stays 0 and bPlausi stays true when a check is skipped, so a null obj or a call
            // with both flags false returns true.
            bool bPlausi = true;
            int res = 0;

            if (obj != null)
            {
                if (Check_Limits)
                {
                    // The old limit errors of this object are removed first, so re-checking an
                    // object replaces its errors instead of adding duplicates.
                    RemoveFromList(LimitErrorList, obj);

                    // A timetable entry is validated as an item of the limit timetables, so its
                    // limits come from the matching lower and upper entries.
                    if (obj is TimeTableEntryBaseType)
                    {
                        res = UseBOValidation.ValidateCollectionItem(obj, LowerLimits.Timetable.TimetableEntry,
                                                                                    UpperLimits.Timetable.TimetableEntry,
                                                                                    obj,
                                                                                    obj,
                                                                                    "");
                    }
                    else if (obj.GetType() == typeof(T))
                    {
                        // A whole method is validated against the complete LowerLimits and
                        // UpperLimits objects.
                        if (obj.GetType() == LowerLimits.GetType())
                            res = UseBOValidation.DoValidation(obj,
                                                                                    LowerLimits,
                                                                                    UpperLimits,
                                                                                    obj,
                                                                                    obj,
                                                                                    "");
                    }
                    else
                    {
                        // Any other type fails at once, without the plausibility check and without
                        // refreshing error texts.
                        return false;
                    }
                }

                // IsPlausible does the actual work, after this object's earlier plausibility
                // errors have been removed.
                if (Check_Plausibility)
                {
                    RemoveFromList(PlausibilityErrorList, obj);
                    bPlausi = IsPlausible(obj);
                }

                // Error texts are pushed for every entry in both lists, not only for obj's
                // entries, so the property errors of all objects are refreshed. Limit texts come
                // from GetLimitErrorText, and plausibility texts are stored in the error.
                foreach (BOValidationError be in LimitErrorList)
                {
                    IDataErrorInfoSet set = be.Obj as IDataErrorInfoSet;
                    if (set != null)
                        set.SetDataPropertyError(be.Name, GetLimitErrorText(be));
                }

                foreach (BOValidationError be in PlausibilityErrorList)
                {
                    IDataErrorInfoSet set = be.Obj as IDataErrorInfoSet;
                    if (set != null)
                        set.SetDataPropertyError(be.Name, be.Text);
                }
            }

            // A positive result from limit validation or a failed plausibility check gives false.
            if (res > 0 || !bPlausi)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares the method's ModuleType string with the value captured at construction. On a
        /// mismatch it adds one configuration error with no name and no object, and returns false.
        /// </summary>
        public virtual bool VerifyWithConfig(T methodObj)
        {
            ClearMethodConfigVerificationErrorlists();

            //add a new wrong module type exception error
            if (methodObj.ModuleType != ModuleType)
            {
                // The error has no object, so the clear methods find no IDataErrorInfoSet to reset
                // for it and only remove it from the list.
                m_MethodConfigVerificationErrors.Add(new BOValidationError("", "", null, string.Format(Resources.MethodBaseBOResources.Error_Method_WrongModuleType, methodObj.ModuleType), null, null));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The explicit interface implementations below cast to T. Passing a MethodBaseType of
        /// another concrete type throws an InvalidCastException.
        /// </summary>
        bool IGenericMethodBO.VerifyWithConfig(MethodBaseType methodObj)
        {
            return VerifyWithConfig((T)methodObj);
        }

        /// <summary>
        /// Stamps this module's type onto the method so that a later VerifyWithConfig on it passes.
        /// </summary>
        public virtual void AdaptToConfig(T methodObj)
        {
            methodObj.ModuleType = ModuleType;
        }

        void IGenericMethodBO.AdaptToConfig(MethodBaseType methodObj)
        {
            AdaptToConfig((T)methodObj);
        }

        bool IGenericMethodBO.VerifyWithCapabilities(MethodBaseType methodObj)
        {
            return this.VerifyWithCapabilities((T)methodObj);
        }

        void IGenericMethodBO.AdaptToCapabilities(MethodBaseType methodObj)
        {
            AdaptToCapabilities((T)methodObj);
        }

        /// <summary>
        /// helper function that verifies a setpoint type object against the supported property
        /// It adds a BOValidationError to the list passed in if verification fails
        /// </summary>
        /// <param name="verificationObject">the object to verify - a definintion from the created capabilities or the methodobject</param>
        /// <param name="supported">the value of the supported property depending on the above mentioned object/property</param>
        /// <param name="resourceErrorStringSet">the resource string to use when the setpoj is set, but it is not supported by the module</param>
        /// <param name="resourceErrorStringNotSet">the resource string to use when the setpoj is not set, but it is supported by the module</param>
        /// <param name="setpointName">the name of the setpoint - you must have a key in the resource files with that name plus SetError and NotSetError 
        /// to be properly formatted</param>
        /// <param name="errorList">the error list to add a new error in case verification fails</param>
        /// <param name="rootObj">root object - normally the method itself</param>
        protected bool VerifySetpointObject(object verificationObject, bool supported, string resourceErrorStringSet, string resourceErrorStringNotSet, string setpointName, List<BOValidationError> errorList, object rootObj)
        {            
            // Four cases: supported with a null object fails with the NotSet text, unsupported
            // with an object present fails with the Set text, and the other two cases pass. For
            // example, supported=false with a setpoint object present formats
            // resourceErrorStringSet with setpointName, adds one error to errorList and returns
            // false.
            bool verified = true;            
            string errorMsg = string.Empty;

            //error message if supported is true, but the setpoint object is null
            if (supported && verificationObject == null)            
            {               
                errorMsg = string.Format(resourceErrorStringNotSet, setpointName);
                verified = false;               
            }
            //error message if supported is false, but a setpoinvalue (or other object) is defiened in the method or capability file
            else if (!supported && verificationObject != null)            
            {
                errorMsg = string.Format(resourceErrorStringSet, setpointName);
                verified = false;
            }

            if (!verified)
            {
                errorList.Add(new BOValidationError(setpointName, setpointName, null, errorMsg, verificationObject, rootObj));
            }
                
            return verified;
        }

        /// <summary>
        /// Format the audit trail according to the required format
        /// </summary>
        /// <param name="auditTrail">audit trail</param>
        /// <param name="auditTrailFormat">format</param>
        /// <returns>formatted audit trail</returns>
        protected string FormatAuditTrail(List<AuditTrailEntryType> auditTrail, AuditTrailFormat auditTrailFormat)
        {
            string result = "";
            
                // The Xml format serializes the whole list in one call. Every other format value
                // gives plain text.
                if (auditTrailFormat == AuditTrailFormat.Xml)
                {
                    XmlSerializer audittrailSerializer =
                        new XmlSerializer(typeof(List<AuditTrailEntryType>));

                    System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                    settings.Encoding = System.Text.UTF8Encoding.UTF8;
                    settings.CloseOutput = true;

                    // The serializer writes into a StringWriter, and the result is read from that
                    // buffer.
                    StringWriter writeData = new StringWriter();
                    XmlWriter writeXml = XmlWriter.Create(writeData, settings);
                    audittrailSerializer.Serialize(writeXml, auditTrail);
                    result = writeData.ToString();
                    writeXml.Close();
                }
                else
                {
                    // Plain text

                    StringBuilder sb = new StringBuilder();
                    // Entries are joined with CRLF and no separator follows the last one. Three
                    // entries give two separators, and an empty list gives an empty string.
                    for (int i = 0; i < auditTrail.Count; i++)
                    {
                        sb.Append(auditTrail[i].AuditTrailText);
                        if(i < auditTrail.Count - 1 )
                            sb.Append("\r\n");
                    }

                    result = sb.ToString();
                }
            
            return result;
        }

        /// <summary>
        /// Clean up unit handling for timetable object
        /// Should be overridden in derived classes to also handle old cached spin control states.
        /// </summary>
        /// <param name="method">method containing the timetable</param>
        protected void CleanupTimetableUnitHandling(T method)
        {
            // Only the method is checked for null. A non-null method with a null Timetable throws
            // here.
            if (method != null)
            {
                // The handler is removed from the same timetable that SetupTimetableUnitHandling
                // subscribed, so each setup is balanced by a cleanup when the property setters
                // replace a method.
                method.Timetable.TimetableChanged -= new EventHandler(Timetable_TimetableChanged);
            }
        }

        /// <summary>
        /// Setup unit handling for timetable object
        /// Should be overridden in derived classes to also handle cached spin control states.
        /// </summary>
        /// <param name="method">method containing the timetable</param>
        protected void SetupTimetableUnitHandling(T method)
        {
            // The property setters call cleanup on the old object first, so a method does not
            // collect a second copy of this handler when it is assigned again.
            if (method != null)
            {
                method.Timetable.TimetableChanged += new EventHandler(Timetable_TimetableChanged);
            }
        }

        /// <summary>
        /// Runs SetupUnitHandling on the changed timetable so that entries added after assignment
        /// also get unit handling.
        /// </summary>
        private void Timetable_TimetableChanged(object sender, EventArgs e)
        {
            SetupUnitHandling(sender);
        }

        /// <summary>
        /// Calls cleanup unit handling for the method itslef as well as for the timetable including its timetable items.
        /// </summary>
        /// <param name="method">method that will be cleaned up</param>
        protected virtual void OnCleanupUnitHandling(T method)
        {
            // Both the method object and its timetable are cleaned up. Overrides should call this
            // base version so the timetable handler is still removed.
            this.CleanupUnitHandling(method as object);
            this.CleanupTimetableUnitHandling(method);
        }

        /// <summary>
        /// Calls setup unit handling for the method itslef as well as for the timetable including its timetable items.
        /// </summary>
        /// <param name="method">method that will be set up</param>
        protected virtual void OnSetupUnitHandling(T method)
        {
            // Mirrors OnCleanupUnitHandling. The property setters call it only for non-null
            // values.
            this.SetupUnitHandling(method as object);
            this.SetupTimetableUnitHandling(method);
        }

        /// <summary>
        /// Get minutes and corresponding expected property value pairs of the encapsulated method
        /// </summary>
        public void GetExpectedTraceData(ExpectedTracesProperties expectedTrace, double maxTime, out double[] dTime, out double[] dData)
        {
            // Every path ends with both arrays set. When there is nothing to plot, the result is a
            // single point (0, 0).
            dTime = null;
            dData = null;

            // Uses the stored current method, not a parameter. IncludeExpectedTrace lets derived
            // classes turn off a trace completely.
            if (m_Method != null
                && m_Method.Timetable != null
                && m_Method.Timetable.TimetableEntry != null
                && IncludeExpectedTrace(expectedTrace))
            {
                //sorted timetable
                List<TimeTableEntryBaseType> List_sortTimetable = new List<TimeTableEntryBaseType>(m_Method.Timetable.TimetableEntry);
                // A copy is sorted so the current method's timetable order stays unchanged. The
                // order comes from the entry type's own comparison.
                List_sortTimetable.Sort();

                //collect time and value pairs
                List<TimeValuePair> list_Time_Value = new List<TimeValuePair>();
                {
                    // The starting point at time 0 comes from the method's home property, and only
                    // when that property is specified.
                    double valueAtTimeZero;
                    if (GetExpectedValue(m_Method, expectedTrace.MethodProperty_Home, out valueAtTimeZero))
                    {
                        list_Time_Value.Add(new TimeValuePair(0, valueAtTimeZero));
                    }
                }

                foreach (TimeTableEntryBaseType tte in List_sortTimetable)
                {
                    Type tteType = tte.GetType();
                    double value;
                    // The entry type is matched by full type name as a string. Entries with an
                    // unspecified value add no points.
                    if (tteType.FullName == expectedTrace.TTEntryType && IncludeTTEntryInExpectedTrace(expectedTrace, tte) && GetExpectedValue(tte, expectedTrace.TTEntryProperty, out value))
                    {
                        // In the Stepped branch one point is added per entry. The other branch
                        // first repeats the previous value at the entry time and then adds the new
                        // value, which draws a vertical jump. With home 10 and an entry at time 2
                        // with value 20, Stepped gives (0,10),(2,20), and the other branch gives
                        // (0,10),(2,10),(2,20).
                        if (expectedTrace.TraceRampType == (ExpectedTracesPropertiesTraceRampType.Stepped))
                        {
                            list_Time_Value.Add(new TimeValuePair(tte.Time, value));
                        }
                        else
                        {
                            // With no earlier point there is no previous value to repeat, so only
                            // the new value is added.
                            if (list_Time_Value.Count > 0)
                            {
                                list_Time_Value.Add(new TimeValuePair(tte.Time, list_Time_Value[list_Time_Value.Count - 1].Value));
                            }

                            list_Time_Value.Add(new TimeValuePair(tte.Time, value));
                        }
                    }
                }

                // The tail uses the last entry of the whole sorted timetable, which may be an
                // entry that did not match the trace type.
                if (list_Time_Value.Count > 0)
                {
                    if (List_sortTimetable.Count > 0)
                    {
                        //if last timetable event is > maxTime (cut off if required)
                        if ((List_sortTimetable[List_sortTimetable.Count - 1].Time) >= maxTime)
                        {
                            // If the last entry time is at or past maxTime, the last value is held
                            // at that time and then one more point is added. With a last time of 7
                            // the extra point is at 8; with a last time of 2 it is at 5.
                            list_Time_Value.Add(new TimeValuePair(List_sortTimetable[List_sortTimetable.Count - 1].Time, list_Time_Value[list_Time_Value.Count - 1].Value));

                            // For example, maxTime 1 with a last entry at 2 adds (2, v) and then
                            // (5, v).
                            if ((List_sortTimetable[List_sortTimetable.Count - 1].Time) >= 5)
                            {
                                list_Time_Value.Add(new TimeValuePair(List_sortTimetable[List_sortTimetable.Count - 1].Time + 1, list_Time_Value[list_Time_Value.Count - 1].Value));
                            }
                            else
                            {
                                list_Time_Value.Add(new TimeValuePair(5, list_Time_Value[list_Time_Value.Count - 1].Value));
                            }
                        }
                        //else if last valueis stable longer than maxtime then need to wait longer - past time of last item
                        else
                        {
                            list_Time_Value.Add(new TimeValuePair(maxTime, list_Time_Value[list_Time_Value.Count - 1].Value));
                        }
                    }
                    else
                    {                                             
                        //only fake time if no timetable
                        if(maxTime.CompareTo(0) == 0)
                        {
                            // With no timetable entries the last value is held until maxTime, or
                            // until time 5 when maxTime is exactly 0.
                            list_Time_Value.Add(new TimeValuePair(5, list_Time_Value[list_Time_Value.Count - 1].Value));                            
                        }
                        else
                        {
                            list_Time_Value.Add(new TimeValuePair(maxTime, list_Time_Value[list_Time_Value.Count - 1].Value));
                        }
                    }

                    // Times are multiplied by 60 here only, so an entry at time 2.5 comes out as
                    // 150.
                    dTime = new double[list_Time_Value.Count];
                    dData = new double[list_Time_Value.Count];
                    for (int i = 0; i < list_Time_Value.Count; i++)
                    {
                        dTime[i] = list_Time_Value[i].Time * 60;
                        dData[i] = list_Time_Value[i].Value;
                    }
                }
                else
                {
                    // The trace type matched no specified values and there was no home value, so a
                    // single (0, 0) point is returned.
                    dTime = new double[1];
                    dData = new double[1];
                    dTime[0] = 0;
                    dData[0] = 0;
                }
            }
            else
            {
                // The same single (0, 0) point is used when there is no method, no timetable, or
                // the trace is excluded.
                dTime = new double[1];
                dData = new double[1];
                dTime[0] = 0;
                dData[0] = 0;
            }
        }

        /// <summary>
        /// Check whether to include the time table entry item in the expected trace
        /// </summary>
        /// <returns>true if time table entry item should be included in the expected trace</returns>
        protected virtual bool IncludeTTEntryInExpectedTrace(ExpectedTracesProperties expectedTrace, TimeTableEntryBaseType tte)
        {
            // The default includes every entry whose type matches; override to filter single
            // entries.
            return true;
        }

        /// <summary>
        /// Check whether the expected trace should be generated
        /// </summary>
        /// <returns>true if expected trace should be generated</returns>
        protected virtual bool IncludeExpectedTrace(ExpectedTracesProperties expectedTrace)
        {
            // The default always builds the trace; override to suppress it for this module.
            return true;
        }

        /// <summary>
        /// Follows a dotted property path by reflection, such as "A.B[1].C". The return value is
        /// false when the last property has a matching "Specified" property that is false; in that
        /// case value stays 0.
        /// </summary>
        private bool GetExpectedValue(object obj, string propertyName, out double value)
        {
            bool specified = true;
            // The split always yields at least one segment. The final segment is handled after the
            // loop, so only the segments before it are walked here.
            string[] propertyHierarchy = propertyName.Split('.');
            value = 0;

            PropertyInfo pInfo = null;
            object curObj = obj;
            for (int i = 0; i < propertyHierarchy.Length - 1; i++)
            {
                // A segment ending in "]" is read as a list property plus an index. "B[1]" reads
                // property B, which must implement IList, and takes element 1.
                if (propertyHierarchy[i].EndsWith("]"))
                {
                    //If using an index, make sure the return value is not a list
                    string propertyFieldName = propertyHierarchy[i].Substring(0, propertyHierarchy[i].IndexOf('['));
                    string index = propertyHierarchy[i].Split('[', ']')[1];
                    // A non-numeric index throws a FormatException, and an index out of range
                    // throws from the list.
                    int iIndex = Convert.ToInt32(index);
                    pInfo = curObj.GetType().GetProperty(propertyFieldName);
                    if (pInfo != null)
                    {
                        curObj = pInfo.GetValue(curObj, null);
                        IList list = curObj as IList;
                        if (list != null)
                        {
                            // An intermediate value of null makes the next GetType call throw a
                            // NullReferenceException instead of an RCDriverException.
                            curObj = list[iIndex];
                        }
                        else
                        {
                            throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
                        }
                    }
                    else
                    {
                        throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
                    }
                }
                else
                {
                    pInfo = curObj.GetType().GetProperty(propertyHierarchy[i]);
                    if (pInfo != null)
                    {
                        curObj = pInfo.GetValue(curObj, null);
                    }
                    else
                    {
                        throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
                    }
                }
            }

            if (propertyHierarchy.Length > 0)
            {
                //Call the 'specified' function to see if property has been set
                pInfo = curObj.GetType().GetProperty(propertyHierarchy[propertyHierarchy.Length - 1] + "Specified");
                // Follows the XmlSerializer convention of a bool "Specified" companion property.
                // When it is missing, the value counts as specified.
                if (pInfo != null)
                {
                    specified = (bool)pInfo.GetValue(curObj, null);
                }

                // Index syntax is not handled on the last segment, so a final "C[0]" is looked up
                // as a property with that literal name and is not found.
                if (specified)
                {
                    pInfo = curObj.GetType().GetProperty(propertyHierarchy[propertyHierarchy.Length - 1]);
                    if (pInfo != null)
                    {
                        curObj = pInfo.GetValue(curObj, null);
                    }
                    else
                    {
                        throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
                    }
                    // The property value must be convertible to double; a null value converts to
                    // 0.
                    value = Convert.ToDouble(curObj);
                }
            }
            else
            {
                throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
            }

            // The return value is the Specified flag. A property that is specified but missing
            // throws instead of returning false.
            return specified;
        }

        #region CreateReport specific
        /// <summary>
        /// Gets the module attributes that will be listed in the report header.
        /// </summary>
        /// <param name="moduleDisplayName">sets the module display name</param>
        /// <param name="moduleType">sets the module type</param>
        public override void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType)
        {
            // Both report header values come from the module config, not from the method.
            moduleDisplayName = m_ConfigBO.Config.DisplayName;
            moduleType = m_ConfigBO.Config.ModuleDisplayType;
        }

        /// <summary>
        /// Creates the report.
        /// </summary>
        /// <param name="method">the method</param>
        /// <param name="format">the report format</param>
        /// <returns>report header and report body</returns>
        public override String CreateReport(T method, ReportFormat format)
        {
            // copy the method and sort its timetable

            T workMethod = (T)method.Clone();

            if (workMethod != null
                && (workMethod.Timetable != null)
                && (workMethod.Timetable.TimetableEntry != null))
            {
                // The copy's entries are insertion-sorted by Time into a new BindingList. Because
                // the scan moves past equal times, entries with the same time keep their original
                // order: times 5, 2, 5 become 2, 5, 5 with the two 5s in their original order.
                BindingList<TimeTableEntryBaseType> NewTimeTableEntryList = new BindingList<TimeTableEntryBaseType>();

                foreach (TimeTableEntryBaseType ttEntry in workMethod.Timetable.TimetableEntry)
                {
                    int i = 0;
                    bool bDone = false;

                    // Scans for the first entry with a later time and inserts in front of it. When
                    // none is found, the entry is appended below.
                    while (i < NewTimeTableEntryList.Count && !bDone)
                    {
                        if (NewTimeTableEntryList[i].Time <= ttEntry.Time)
                        {
                            i++;
                        }
                        else
                        {
                            NewTimeTableEntryList.Insert(i, ttEntry);
                            bDone = true;
                        }
                    }

                    if (!bDone)
                        NewTimeTableEntryList.Add(ttEntry);
                }

                // update the timetable
                workMethod.Timetable.TimetableEntry = NewTimeTableEntryList;

                // Update time table config and parameters
                this.UpdateTimetableConfig(ref workMethod);

                // The sorted copy has a new entry list, so unit handling and entry links are set
                // up again on it before the report reads it. The method that was passed in is left
                // unchanged.
                this.OnSetupUnitHandling(workMethod);
                UpdateMethodParameter(ref workMethod);
            }

            // The base class builds the report from the sorted, linked copy.
            return base.CreateReport(workMethod, format);
        }

        #endregion


        #region IGenericMethodBO Members

        /// <summary>
        /// These members give non-generic callers the same objects as the typed properties. Setting
        /// Method through this interface casts to T and then runs the full verification of the
        /// Method setter.
        /// </summary>
        MethodBaseType IGenericMethodBO.LowerLimits
        {
            get { return LowerLimits; }
        }

        MethodBaseType IGenericMethodBO.UpperLimits
        {
            get { return UpperLimits; }
        }

        MethodBaseType IGenericMethodBO.Method
        {
            get
            {
                return Method;
            }
            set
            {
                // A value of another concrete method type throws an InvalidCastException here
                // before any error list is cleared.
                Method = (T)value;
            }
        }

        MethodBaseType IGenericMethodBO.DefaultMethod
        {
            get { return DefaultMethod; }
        }

        MethodBaseType IGenericMethodBO.FullDefaultMethod
        {
            get { return FullDefaultMethod; }
        }

        /// <summary>
        /// Serialize and Deserialize delegate to the typed versions, so an interface Deserialize
        /// also links the timetable entries but does not verify the method.
        /// </summary>
        string IGenericMethodBO.Serialize(MethodBaseType obj)
        {
            return Serialize((T)obj);
        }

        MethodBaseType IGenericMethodBO.Deserialize(string XML)
        {
            return (MethodBaseType)Deserialize(XML);
        }

        IGenericConfigBO IGenericMethodBO.ConfigBO
        {
            get { return ConfigBO; }
        }

        #endregion

    }
}
