/*
 * Provides the shared behaviour of a method business object: it reaches the method through a
 * configuration that the subclass creates, serializes and deserializes it, validates and repairs
 * it, builds audit-trail text and computes expected trace curves. IsMethodConsistent combines
 * limit errors from BOValidation with errors from the overridable DoPlausibilityCheck chain, and
 * it writes each error onto the object that failed. MakeMethodConsistent trims the timetable
 * through OnMakePlausible, resets the failing properties from their defaults, and then checks the
 * method again. GetExpectedTraceData walks the sorted timetable and reads numbers through dotted
 * property paths in GetExpectedValue. The explicit interface members cast IMethod to T and pass
 * the call on to the typed members.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO.Resources;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.Interfaces;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// T is the concrete method type and TConfig the configuration it is built from; subclasses
    /// supply the method configuration, the XML resources, the limit error texts and the
    /// ResourceMapper used for audit-trail wording.
    /// </summary>
    public abstract class DriverMethodBaseBO<T, TConfig> : DriverReportableBaseBO<T>, IGenericMethodBO, IGenericReportableBO, ITemporaryMethodBOAccess
        where T : MethodBaseType
        where TConfig : ConfigBaseType
    {
        /// <summary>
        /// Each closed generic type keeps its own copy of this static field, so every concrete
        /// method BO type loads its XML resources once, on the first construction, and shares them
        /// through ITemporaryMethodBOAccess.XmlResourceManager.
        /// </summary>
        private static ResourceManager m_xmlResourceManager;
        /// <summary>
        /// Holds the method; the Method property reads it from this configuration on every access
        /// rather than caching it.
        /// </summary>
        readonly IMethodConfiguration m_methodConfiguration;

        /// <summary>
        /// CreateMethodConfiguration is a virtual call made from the base constructor, so the
        /// override runs before the subclass constructor body and cannot rely on fields set there.
        /// The result must also implement IMethodConfigurationInitialization, or the cast below
        /// throws.
        /// </summary>
        protected    DriverMethodBaseBO(TConfig config)
        {
            if (m_xmlResourceManager == null)
                m_xmlResourceManager = GetXmlResourceManager();
            m_methodConfiguration = CreateMethodConfiguration(config);
            ((IMethodConfigurationInitialization)m_methodConfiguration).Initialize();
        }
        protected abstract IMethodConfiguration CreateMethodConfiguration(TConfig config);
        protected abstract ResourceManager GetXmlResourceManager();
        public abstract string GetResourceString(string resourceName);

        protected abstract string GetLimitErrorText(BOValidationError error);
        protected abstract ResourceMapper ResourceMapper { get; }

        /// <summary>
        /// The cast runs on every read and throws InvalidCastException if the configuration holds a
        /// method of another type.
        /// </summary>
        public T Method { get { return (T)m_methodConfiguration.Method; } }        
            
        public void DeserializeCurrentMethod(string xml)
        {
            // Errors are cleared before the XML is loaded into the existing instance, so no stale
            // validation marks survive the load.
            T method = this.Method;
            method.ClearErrors();
            Deserialize(Method, xml);
        }

        public string SerializeCurrentMethod()
        {
            return Serialize(Method);
        }

        public string SerializeDefaultMethod()
        {
            T method = this.Method;
            // Serializes the method's Default object rather than the current values, cast to T.
            return Serialize((T)method.Default);
        }

        /// <summary>
        /// Looks up the display name and category of propPath through GetReportPropertyAttributes
        /// and formats them into the invalid-enum message; no numeric values are attached to the
        /// error.
        /// </summary>
        protected BOValidationError CreateInvalidEnumPlausibilityError(string spName, string propPath, BusinessObject errObj, T rootObj, Enum value)
        {
            string category;
            string name;
            bool visible;
            GetReportPropertyAttributes(propPath, value, string.Empty, out category, out name, out visible);
            return this.CreatePlausibilityError(spName, null, string.Format(MethodBaseResources.Error_Invalid_Enum_Value, name, category), errObj, rootObj);
        }
        protected BOValidationError CreatePlausibilityError(string spName, double[] values, string errText, BusinessObject errObj, T rootObj)
        {
            // spName is passed as both of the first two BOValidationError arguments.
            return new BOValidationError(spName, spName, values, errText, errObj, rootObj);
        }  
        /// <summary>
        /// Repairs the timetable in two passes. The first pass removes every entry whose runtime
        /// type has no function mapping. The second pass cuts entries from the end until
        /// MaxTimeTableEntries remain. For example, with 7 entries and a maximum of 5, indexes 6
        /// and 5 are removed, the loop stops at 4, and 5 entries are left; a maximum of 0 empties
        /// the list.
        /// </summary>
        protected virtual void OnMakePlausible()
        {
            T method = Method;
            // Iterates over a copy because entries are removed from the live collection inside the
            // loop, which would break a foreach over that collection.
            List<TimeTableEntryBaseType> ttEntriesToCheck = new List<TimeTableEntryBaseType>(method.Timetable.TimetableEntry);

            foreach(TimeTableEntryBaseType tte in ttEntriesToCheck)
            {
                method = Method;
                List<TimetableFunctionMapping> ttMappings = method.Timetable.GetFunctionMappings();
                bool typeFound = false;
                foreach (TimetableFunctionMapping ttMapping in ttMappings)
                {
                    // The match is on the exact runtime type, so a subclass of a mapped type is
                    // not accepted.
                    if (ttMapping.FunctionType == tte.GetType())
                    {
                        typeFound = true;
                        break;
                    }
                }
                if (!typeFound)
                {
                    T method2 = Method;
                    method2.Timetable.TimetableEntry.Remove(tte);
                }
            }

            method = Method;
            // Walks backward so that RemoveAt never shifts an index that is still to be visited.
            for (int i = method.Timetable.TimetableEntry.Count - 1; i >= 0; i--)
            {
                T method3 = Method;
                if (i < method3.Configuration.MaxTimeTableEntries)
                    break;

                T method4 = Method;
                method4.Timetable.TimetableEntry.RemoveAt(i);
            }
        }            

        public void MakeMethodConsistent(T method)
        {
            // Does nothing when the first check finds no errors. Otherwise it trims the timetable
            // of Method, checks again, copies defaults over the failing properties, and throws if
            // any errors remain.
            List<BOValidationError> errors = IsMethodConsistent(method);
            if (errors.Count > 0)
            {
                OnMakePlausible();
                errors = IsMethodConsistent(method);
                bool changed = false;
                foreach (BOValidationError error in errors)
                {
                    Object defaultObj = null;
                    // FullDefault is tried first, so it wins over Default when an object offers
                    // both; objects with neither are left unchanged.
                    if (error.Obj is IBusinessObjectWithFullDefault)
                    {
                        defaultObj = ((IBusinessObjectWithFullDefault)error.Obj).FullDefault;
                    }
                    else if (error.Obj is IBusinessObjectWithDefault)
                    {
                        defaultObj = ((IBusinessObjectWithDefault)error.Obj).Default;
                    }
                    if (defaultObj != null)
                    {
                        // error.Name is used as the name of a property on the failing object, and
                        // that property's value on the default object is copied onto it by
                        // reflection.
                        PropertyInfo propInfo = ReflectionHelper.FindInstanceProperty(error.Obj.GetType(), error.Name);
                        Object defaultValue = propInfo.GetValue(defaultObj, null);
                        propInfo.SetValue(error.Obj, defaultValue, null);
                        changed = true;
                    }
                }
                if (changed)
                {
                    // Checks again only when a default was copied; otherwise the errors found
                    // after OnMakePlausible decide whether to throw.
                    errors = IsMethodConsistent(method);
               }                
                if (errors.Count > 0) 
                {
                    throw new Exception("MakeMethodConsistent failed!");
                }
            }
        }

        private List<BOValidationError> DoLimitCheck(IValidationContext context, T method)
        {
            // Validates against the method's LowerLimit and UpperLimit, then replaces each error
            // text with the subclass wording from GetLimitErrorText.
            List<BOValidationError> limitErrors = BOValidation.DoValidation(context, method, method.LowerLimit, method.UpperLimit);
            foreach (BOValidationError error in limitErrors)
            {
                error.Text = GetLimitErrorText(error);
            }
            return limitErrors;
        }

        private List<BOValidationError> DoPlausibilityCheck(IValidationContext context, T method)
        {
            // Wraps the overridable list-filling overload so that callers receive a fresh list.
            List<BOValidationError> plausibilityErrors = new List<BOValidationError>();
            DoPlausibilityCheck(context, plausibilityErrors, method);
            return plausibilityErrors;
        }

        /// <summary>
        /// Checks the method if is value-consistency
        /// </summary>
        /// <param name="method">Method to run the checks on</param>
        /// <returns>List with all errors</returns>
        public List<BOValidationError> IsMethodConsistent(T method)
        {
            // The same context is passed to both checks, and plausibility runs first, so entries
            // it marks for exclusion are recorded before the limit check runs.
            IValidationContext context = new ValidationContext(); 
            List<BOValidationError> plausibilityErrors = DoPlausibilityCheck(context, method);
            List<BOValidationError> limitErrors = DoLimitCheck(context, method);
            List<BOValidationError> errors = new List<BOValidationError>();
            // The returned list holds the limit errors first, then the plausibility errors.
            errors.AddRange(limitErrors);
            errors.AddRange(plausibilityErrors);

            // Existing errors are cleared before the new ones are written, so properties that now
            // pass lose their old messages.
            method.ClearErrors();
            foreach (BOValidationError error in errors)
            {
				// Every error must belong to the method being checked; an error whose root is
				// another object aborts validation with an exception.
				if (error.RootObj != method)
				{
					throw new Exception("Error in validation code (probably plausibility checks)");
				}
                // Only objects that implement IDataErrorInfoSet get the message attached to the
                // named property; the other errors are still returned.
                IDataErrorInfoSet errInfoSet = error.Obj as IDataErrorInfoSet;
                if (errInfoSet != null)
                {
                    errInfoSet.SetDataPropertyError(error.Name, error.Text);
                }
            }
            return errors;
        }

        protected virtual void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, T method)
        {
            // Checks each entry and passes its 1-based position, so the first entry receives 1.
            for (int i = 0; i < method.Timetable.TimetableEntry.Count; i++)
            {
                DoPlausibilityCheck(context, errors, method.Timetable.TimetableEntry[i], i + 1);
            }
            // Adds one error for each entry beyond the maximum. With a maximum of 5 and 7 entries,
            // the entries at indexes 5 and 6 are flagged. The root is method.Root cast to T, which
            // must be the same object as method, or IsMethodConsistent throws.
            for (int i = method.Configuration.MaxTimeTableEntries; i < method.Timetable.TimetableEntry.Count; i++)
            {
                {
                    errors.Add(CreatePlausibilityError("Parameter", null, string.Format(MethodBaseResources.Validation_ErrorEntryPlausibility_MaxTimetableEntries, method.Configuration.MaxTimeTableEntries),
                        method.Timetable.TimetableEntry[i], (T)method.Root));
                }
            }
        }

        protected virtual void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
        {
            // Entries that an earlier check marked for exclusion in this context are skipped.
            if (context.IsMarkedForExclusion(ttEntry))
                return;

            List<TimetableFunctionMapping> ttMappings = ttEntry.Root.Timetable.GetFunctionMappings();
            bool typeFound = false;
            foreach (TimetableFunctionMapping ttMapping in ttMappings)
            {
                if (ttMapping.FunctionType == ttEntry.GetType())
                {
                    typeFound = true;
                    break;
                }
            }
            if (!typeFound)
            {
                // An entry whose exact type is not mapped is reported on its "Function" property
                // and marked for exclusion, so later checks that share this context skip it.
                errors.Add(new BOValidationError("Function", "Property_Timetable_TimetableEntry_Function", null, MethodBaseResources.Validation_ErrorEntry_InvalidTTEntry, ttEntry, ttEntry.Root));
                context.MarkForExclusion(ttEntry);
            }
            return;
        }

        private static string GetTimetableAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper) 
        {
            // An added entry has no old object and a deleted entry has no new object, so each case
            // reads only the side that exists. Old entries are described through oldMapper, so
            // function names are taken from the old configuration.
            TimeTableEntryBaseType oldTT = entry.OldObject as TimeTableEntryBaseType;
            TimeTableEntryBaseType newTT = entry.NewObject as TimeTableEntryBaseType;
            switch (entry.Operation)
            {
                case OperationEnum.Added:
                    return string.Format(MethodBaseResources.AuditTrail_AddedTimetableEntry,
                        newTT.Time,
                        newMapper.GetTimetableFunction(newTT.Function),
                        newTT.Parameter);
                case OperationEnum.Changed:
                    return string.Format(MethodBaseResources.AuditTrail_ChangedTimetableEntry,
                        oldTT.Time,
                        oldMapper.GetTimetableFunction(oldTT.Function),
                        oldTT.Parameter,
                        newTT.Time,
                        newMapper.GetTimetableFunction(newTT.Function),
                        newTT.Parameter);
                case OperationEnum.Deleted:
                    return string.Format(MethodBaseResources.AuditTrail_DeletedTimetableEntry,
                        oldTT.Time,
                        oldMapper.GetTimetableFunction(oldTT.Function),
                        oldTT.Parameter);
            }
            // Any other operation yields an empty text, which CreateAuditTrail then drops.
            return "";
        }

        protected virtual string GetMethodAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            // A timetable entry on either side of the change is routed to the timetable wording.
            // Every other property is described through the mapper, using the entry ID, row index
            // and format string.
            if ((entry.OldObject is TimeTableEntryBaseType) || (entry.NewObject is TimeTableEntryBaseType))
            {
                return GetTimetableAuditTrailText(entry, oldMapper, newMapper);
            }
            switch (entry.Operation)
            {
                case OperationEnum.Added:
                    {
                        string name;
                        string value;
                        newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out name, out value);
                        return string.Format(MethodBaseResources.AuditTrail_AddedMethodParameter, name, value, entry.NewUnit);
                    }
                case OperationEnum.Changed:
                    {
                        string newName;
                        string newValue;
                        newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out newName, out newValue);
                        string oldName;
                        string oldValue;
                        oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out oldName, out oldValue);
                        // Only the new name labels the change, followed by the old value, the new
                        // value, the old unit and the new unit.
                        return string.Format(MethodBaseResources.AuditTrail_ChangedMethodParameter, newName, oldValue, newValue, entry.OldUnit, entry.NewUnit);
                    }
                case OperationEnum.Deleted:
                    {
                        string oldName;
                        string oldValue;
                        oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out oldName, out oldValue);
                        return string.Format(MethodBaseResources.AuditTrail_DeletedMethodParameter, oldName, oldValue, entry.OldUnit);
                    }
            }
            return "";
        }  
              
        public IAuditTrail CreateAuditTrail(IGenericMethodBO oldMethodBO, IGenericMethodBO newMethodBO)
        {
            // Both BOs must be of this same closed generic type, or the casts throw.
            ResourceMapper oldMapper = ((DriverMethodBaseBO<T, TConfig>)oldMethodBO).ResourceMapper;
            ResourceMapper newMapper = ((DriverMethodBaseBO<T, TConfig>)newMethodBO).ResourceMapper;
            // Texts are generated from the differences found by AuditTrailHelper.CompareObjects
            // between the two methods.
            List<AuditTrailEntryType> entries = AuditTrailHelper.CompareObjects(oldMethodBO.Method, newMethodBO.Method);
            foreach (AuditTrailEntryType entry in entries)
            {
                entry.AuditTrailText = GetMethodAuditTrailText(entry, oldMapper, newMapper);
            }            
            // Removes entries whose text is empty, working backward so that the remaining indexes
            // stay valid.
            for (int i = entries.Count - 1; i >= 0; i--)
            {
                if (string.IsNullOrEmpty(entries[i].AuditTrailText))
                    entries.RemoveAt(i);
            }
            return new AuditTrail(entries);
        }

        /// <summary>
        /// One point of an expected trace, with Time in minutes; the times are converted to seconds
        /// only when the output arrays are filled.
        /// </summary>
        internal class TimeValuePair : IComparer<TimeValuePair>
        {
            public double Time;
            public double Value;
            public TimeValuePair(double time, double value) 
            {
                Time = time;
                Value = value;
            }
            public int Compare(TimeValuePair x, TimeValuePair y)
            {
                return (int)(y.Time - x.Time);
            }
        }

        /// <summary>
        /// Builds the expected curve as time in seconds and value arrays. It starts with the
        /// method's home value at time 0, then adds points for the sorted timetable entries whose
        /// full type name and property match the trace configuration, and then adds a closing
        /// point. For example, in step mode with a home value of 10, entries at 2 min (20) and 4
        /// min (30) and maxTime 6, the points are (0,10) (2,10) (2,20) (4,20) (4,30) (6,30),
        /// returned as times 0, 120, 120, 240, 240, 360.
        /// </summary>
        public void GetExpectedTraceData(IConfigExpectedTracesProperties expectedTrace, double maxTime, out double[] dTime, out double[] dData)
        {
            bool hasValidTrace = true;
            if (IncludeExpectedTrace(expectedTrace))
            {            
                List<TimeTableEntryBaseType> tte = new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);
                // Sorting uses the entries' own comparison on a copy, so the method's timetable
                // order is left unchanged.
                tte.Sort();         
                List<TimeValuePair> values = new List<TimeValuePair>();
                double value;
                if (GetExpectedValue(Method, expectedTrace.MethodProperty_Home, out value))
                {
                    values.Add(new TimeValuePair(0,value));
                }
                else
                {
                    hasValidTrace = false;
                }
                foreach (TimeTableEntryBaseType s in tte)
                {
                    Type ttType = s.GetType();
                    if((ttType.FullName == expectedTrace.TTEntryType) && (IncludeTTEntryInExpectedTrace(expectedTrace, s)))
                    {                        
                        if(GetExpectedValue(s, expectedTrace.TTEntryProperty, out value))
                        {
                            // When the home value is unspecified, the curve starts from (0, 0) at
                            // the first usable entry.
                            if (hasValidTrace == false)
                            {
                                if (values.Count == 0)
                                    values.Add(new TimeValuePair(0, 0));
                                hasValidTrace = true;
                            }
                            // RampOnTime adds the entry value directly, giving a straight ramp
                            // from the previous point. The other mode first repeats the previous
                            // value at the entry time, which makes a vertical step.
                            if (expectedTrace.TraceRampType == TraceRampType.RampOnTime)
                            {
                                values.Add(new TimeValuePair(s.Time, value));
                            }
                            else
                            {
                                if(values.Count > 0)
                                    values.Add(new TimeValuePair(s.Time, values[values.Count - 1].Value));
                                values.Add(new TimeValuePair(s.Time, value));
                            }
                        }
                    }
                }
                if (values.Count > 0)
                {
                    // The closing point depends on the last timetable entry of any type, not only
                    // the matching ones. If that entry is at or past maxTime, the curve holds its
                    // value to the entry time and then extends it to that time plus 1, or to 5 if
                    // the entry is before 5. For example, a last entry at 3 with maxTime 2 adds
                    // points at 3 and 5, and a last entry at 8 with maxTime 6 adds points at 8 and
                    // 9.
                    if(tte.Count > 0)
                    {
                        if (tte[tte.Count - 1].Time >= maxTime)
                        {
                            values.Add(new TimeValuePair(tte[tte.Count - 1].Time, values[values.Count - 1].Value));
                            if (tte[tte.Count - 1].Time >= 5)
                            {
                                values.Add(new TimeValuePair(tte[tte.Count - 1].Time + 1, values[values.Count - 1].Value));
                            }
                            else
                            {
                                values.Add(new TimeValuePair(5, values[values.Count - 1].Value));
                            }
                        }                     
                        else
                        { 
                            values.Add(new TimeValuePair(maxTime, values[values.Count -1].Value));
                        }
                    }
                    else
                    {
                        // With no timetable entries, the value is held to maxTime, or to 5 when
                        // maxTime is exactly 0.
                        if (maxTime.CompareTo(0d) == 0)
                        {
                            values.Add(new TimeValuePair(5, values[values.Count - 1].Value));
                        }
                        else
                        {
                            values.Add(new TimeValuePair(maxTime, values[values.Count - 1].Value));
                        }
                    }
                    dTime = new double[values.Count];
                    dData = new double[values.Count];
                    for (int x = 0; x < values.Count; x++)
                    {
                        dTime[x] = values[x].Time * 60; // convert min to sec
                        dData[x] = values[x].Value;
                    }
                }
                else
                {
                    // With no usable points at all, the result is a single (0, 0) sample.
                    dTime = new double[1] { 0 } ;
                    dData = new double[1] { 0 };
                }
            }
            else
            {
                dTime = new double[1] { 0 };
                dData = new double[1] { 0 };
            }
        }

        /// <summary>
        /// Hook for subclasses to drop single entries from a trace; the base includes every entry.
        /// </summary>
        protected virtual bool IncludeTTEntryInExpectedTrace(IConfigExpectedTracesProperties expectedTrace, TimeTableEntryBaseType tte)
        {
            return true;
        }

        /// <summary>
        /// Hook for subclasses to suppress a whole trace; the base includes every trace.
        /// </summary>
        protected virtual bool IncludeExpectedTrace(IConfigExpectedTracesProperties expectedTrace)
        {
            return true;
        }

        /// <summary>
        /// Resolves a dotted path such as "Pump.Flow" or "Channels[2].Value" against obj. Every
        /// segment except the last walks one property deeper, and a segment ending in "]" then
        /// indexes into an IList. A missing property, or an indexed value that is not an IList,
        /// throws RCDriverException naming the starting type and the full path.
        /// </summary>
        static bool GetExpectedValue(Object obj, string propertyName, out double value)
        {
            bool isSpecified = true;
            string[] splitnames = propertyName.Split('.');
            value = 0;
            Object source = obj;
            for (int i = 0; i < (splitnames.Length - 1); i++)
            {
                if (splitnames[i].EndsWith("]"))
                {
                    string properyName = splitnames[i].Substring(0, splitnames[i].IndexOf('['));
                    // For "Channels[2]" this splits the segment into "Channels" and "2";
                    // Convert.ToInt32 throws on non-numeric text.
                    string sindexNumber = splitnames[i].Split('[', ']')[1];
                    int indexNumber = Convert.ToInt32(sindexNumber);
                    PropertyInfo prop = source.GetType().GetProperty(properyName);
                    if (prop != null)
                    {
                        source = prop.GetValue(source, null);
                        if (source as System.Collections.IList != null)
                        {
                            source = ((System.Collections.IList)source)[indexNumber];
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
                    PropertyInfo prop = source.GetType().GetProperty(splitnames[i]);
                    if (prop != null)
                    {
                        source = prop.GetValue(source, null);
                    }
                    else
                    {
                        throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
                    }
                }
            }
            if (splitnames.Length > 0)
            {
                // A companion "<name>Specified" bool, when present and false, makes the method
                // return false and leaves value at 0 without reading the property.
                PropertyInfo propIsSpec = source.GetType().GetProperty(splitnames[splitnames.Length - 1] + "Specified");
                if (propIsSpec != null)
                {
                    isSpecified = (bool )propIsSpec.GetValue(source, null);
                }
                if (isSpecified == true)
                {
                    PropertyInfo prop = source.GetType().GetProperty(splitnames[splitnames.Length - 1]);
                    if (prop != null)
                    {
                        source = prop.GetValue(source, null);
                    }
                    else
                    {
                        throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
                    }
                    value = Convert.ToDouble(source);
                }
            }
            else
            {
                throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
            }
            return isSpecified;
        }

        /// <summary>
        /// This function implements the report generation default behaviour
        /// </summary>
        public override void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType)
        {
            // Both report attributes come from the current method's Configuration, not from a
            // method passed in.
            T method = Method;
            moduleDisplayName = method.Configuration.DisplayName;

            T method1 = Method;
            moduleType = method1.Configuration.ModuleDisplayType;
        }
       
        public override IReport CreateReport(T method)
        {           
            // The report is built from a temporary clone of the current Method with its timetable
            // sorted by time, so the live method keeps its entry order.
            T oMethod = this.Method;        
            MethodBaseType tempMethod = (MethodBaseType)oMethod.CreateTemporaryClone();
            tempMethod.Timetable.SortByTime();
            return base.CreateReport((T)tempMethod);
        }

        IMethod IGenericMethodBO.Method
        {
            get { return this.Method; }
        }

        /// <summary>
        /// Each explicit interface member casts IMethod to T and throws InvalidCastException for a
        /// method of another type.
        /// </summary>
        List<BOValidationError> IGenericMethodBO.IsMethodConsistent(IMethod method)
        {
            return this.IsMethodConsistent((T)method);
        }
        
        void IGenericMethodBO.MakeMethodConsistent(IMethod method)
        {
            this.MakeMethodConsistent((T)method);
        }

        void ITemporaryMethodBOAccess.MakeMethodConsistent(IMethod method)
        {
            this.MakeMethodConsistent((T)method);
        }

        List<BOValidationError> ITemporaryMethodBOAccess.IsMethodConsistent(IMethod method)
        {
            return this.IsMethodConsistent((T)method);
        }

        void ITemporaryMethodBOAccess.Deserialize(IMethod target, string xml)
        {
            this.Deserialize((T)target, xml);
        }

        string ITemporaryMethodBOAccess.Serialize(IMethod source)
        {
            return this.Serialize((T)source);
        }

        System.Resources.ResourceManager ITemporaryMethodBOAccess.XmlResourceManager
        {
            get
            {
                // Returns the static manager shared by every instance of this closed type.
                return m_xmlResourceManager;
            }
        }

        ResourceMapper ITemporaryMethodBOAccess.ResourceMapper
        {
            get
            {
                return this.ResourceMapper;
            }
        }
    }
}
