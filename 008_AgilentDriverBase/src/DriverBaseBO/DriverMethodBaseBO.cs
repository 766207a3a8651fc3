/*
 * Provides the shared base for a driver's method business object, built around one method object
 * owned by a method configuration. The constructor creates that configuration, and every later
 * operation reads the method through Method. Consistency checking runs the plausibility checks
 * first and then the limit checks with one shared validation context, and writes each error onto
 * the object it belongs to. MakeMethodConsistent builds on that check and repairs the method by
 * pruning timetable entries and copying default values. Audit trails compare two method objects
 * and turn each difference into resource text. Expected traces turn timetable entries into
 * time/value arrays in seconds for a chart.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
using System;
using System.Collections.Generic;
using System.Resources;

using Agilent.DriverBase.DriverLibrary;

/// <summary>
/// The configuration type is used only as the constructor argument handed to
/// CreateMethodConfiguration.
/// </summary>
public abstract class DriverMethodBaseBO
    <T, TConfig>
    : DriverReportableBaseBO<T>, IGenericMethodBO, IGenericReportableBO, ITemporaryMethodBOAccess
    where T : MethodBaseType
    where TConfig : ConfigBaseType
{
    /// <summary>
    /// Static, so one resource manager is shared by all instances of the same closed generic type.
    /// It is filled by the first constructor call.
    /// </summary>
    private static ResourceManager m_xmlResourceManager = null;
    /// <summary>
    /// Owns the method object that Method returns. It is set once in the constructor.
    /// </summary>
    private readonly IMethodConfiguration m_methodConfiguration;
    protected abstract IMethodConfiguration CreateMethodConfiguration(TConfig  config);
    protected abstract ResourceManager GetXmlResourceManager();

    public abstract string GetResourceString(string resourceName);
    protected abstract string GetLimitErrorText(BOValidationError error);
    protected abstract ResourceMapper ResourceMapper { get; }

    /// <summary>
    /// Holds one point of an expected trace, with the time in minutes until
    /// OnCalculateExpectedTrace scales it to seconds.
    /// </summary>
    internal class TimeValuePair : IComparer<TimeValuePair>
    {
        public TimeValuePair(double time, double value)
        {
            this.Time = time;
            this.Value = value;
        }

        public double Time { get; private set; }
        public double Value { get; private set; }

        public int Compare(TimeValuePair x, TimeValuePair y)
        {
            return (int)(y.Time - x.Time);
        }
    }

    #region Construction & destruction
    /// <summary>
    /// The abstract factory methods are called here, before the derived constructor body has run,
    /// so overrides must not depend on derived fields.
    /// </summary>
    protected DriverMethodBaseBO(TConfig  config)
	{
        if (m_xmlResourceManager == null) m_xmlResourceManager = this.GetXmlResourceManager();

        // The configuration must also implement IMethodConfigurationInitialization; otherwise the
        // cast on the next line throws InvalidCastException.
        m_methodConfiguration = this.CreateMethodConfiguration(config);
        ((IMethodConfigurationInitialization)m_methodConfiguration).Initialize();
    }
    #endregion Construction & destruction

    #region IGenericMethodBO (Explicit interface) implementation
    /// <summary>
    /// The explicit interface members below only cast IMethod to T and forward to the typed
    /// members. Passing a method of another type throws InvalidCastException.
    /// </summary>
    IMethod IGenericMethodBO.Method
    {
        get { return this.Method; }
    }

    List<BOValidationError> IGenericMethodBO.IsMethodConsistent(IMethod method)
    {
        return IsMethodConsistent((T)method);
    }
    void IGenericMethodBO.MakeMethodConsistent(IMethod method)
    {
        MakeMethodConsistent((T)method);
    }
    #endregion IGenericMethodBO (Explicit interface) implementation

    #region ITemporaryMethodBOAccess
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
    void ITemporaryMethodBOAccess.TryDeserializeAndSchemaValidate(IMethod target, string xml, out bool isValid)
    {
        this.TryDeserializeAndSchemaValidate((T)target, xml, out isValid);
    }
    string ITemporaryMethodBOAccess.Serialize(IMethod source)
    {
        return Serialize((T)source);
    }

    ResourceManager ITemporaryMethodBOAccess.XmlResourceManager
    {
        get { return m_xmlResourceManager; }
    }

    ResourceMapper ITemporaryMethodBOAccess.ResourceMapper
    {
        get { return this.ResourceMapper; }
    }


    #endregion ITemporaryMethodBOAccess

    #region Public part

    public T Method
    {
        get
        {
            // The configuration's method is cast to T, so the configuration must hold a T.
            return (T)m_methodConfiguration.Method;
        }
    }
    public void DeserializeCurrentMethod(string xml)
    {
        T method = this.Method;
        // Errors are cleared before new XML is loaded, so error markers from the previous contents
        // do not survive the load.
        method.ClearErrors();
        this.Deserialize(this.Method, xml);
    }
    public string SerializeCurrentMethod()
    {
        return this.Serialize(this.Method);
    }

    /// <summary>
    /// Serializes the Default object of the current method rather than the method itself.
    /// </summary>
    public string SerializeDefaultMethod()
    {
        T method = this.Method;
        return Serialize((T)method.Default);
    }

    #endregion Public part

    #region Protected part / Consistency checking part
    /// <summary>
    /// Looks up the display name and the XML text of the invalid enum value through the report
    /// attributes and puts both into the message. No numeric values are attached.
    /// </summary>
    protected BOValidationError CreateInvalidEnumPlausibilityError(string spName, string propPath, BusinessObject errObj, T rootObj, System.Enum value)
    {
        string xmlError, dispName;
        bool specified;
        this.GetReportPropertyAttributes(propPath, value, string.Empty, out xmlError, out dispName, out specified);
        return CreatePlausibilityError(spName, null, string.Format(Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.Error_Invalid_Enum_Value, dispName, xmlError), errObj, rootObj);
    }

    protected BOValidationError CreatePlausibilityError(string spName, double[] values, string errText, BusinessObject errObj, T rootObj)
    {
        // spName is passed as both of the first two arguments of BOValidationError.
        return new BOValidationError(spName, spName, values, errText, errObj, rootObj);
    }

    /// <summary>
    /// Works on this.Method, not on a method passed in. It first drops entries whose type has no
    /// function mapping, then trims the timetable to MaxTimeTableEntries.
    /// </summary>
    protected virtual void OnMakePlausible()
    {
        // The loop iterates over a copy, because removing entries from the live list inside a
        // foreach over that list would throw.
        List<TimeTableEntryBaseType> tte = new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);
        foreach (TimeTableEntryBaseType entry in tte)
        {
            List<TimetableFunctionMapping> ttFunctionMapping = Method.Timetable.GetFunctionMappings();

            bool typeIsOk = false;
            foreach (TimetableFunctionMapping mapping in ttFunctionMapping)
            {
                if (mapping.FunctionType == entry.GetType())
                    typeIsOk = true;
            }

            if (!typeIsOk)
            {
                Method.Timetable.TimetableEntry.Remove(entry);
            }
        }

        // Removes entries from the end. For example, with 12 entries and a maximum of 10, indices
        // 11 and 10 are removed and the first 10 entries remain.
        for (int ttCount = Method.Timetable.TimetableEntry.Count - 1; ttCount >= Method.Configuration.MaxTimeTableEntries; ttCount--)
        {
            Method.Timetable.TimetableEntry.RemoveAt(ttCount);
        }
    }

    /// <summary>
    /// Repairs in stages: a check, then structural pruning and a recheck, then resetting each
    /// failing property to its default and a final check. The method throws if any error survives
    /// all of these.
    /// </summary>
    public void MakeMethodConsistent(T method)
    {
        List<BOValidationError> errors = this.IsMethodConsistent(method);

        if (errors.Count > 0)
        {
            // Pruning removes the entry-type and entry-count errors, so the recheck leaves only
            // errors on individual properties.
            this.OnMakePlausible();
            errors = this.IsMethodConsistent(method);

            bool didRepair = false;
            foreach (BOValidationError err in errors)
            {
                object defObj = null;
                // A FullDefault is preferred over a Default. Errors whose object has neither are
                // left for the final check.
                if (err.Obj is IBusinessObjectWithFullDefault)
                    defObj = (err.Obj as IBusinessObjectWithFullDefault).FullDefault;
                else if (err.Obj is IBusinessObjectWithDefault)
                    defObj = (err.Obj as IBusinessObjectWithDefault).Default;

                if (defObj != null)
                {
                    // err.Name is used as the property name on err.Obj. The value of that property
                    // is read from the default object and written into the erroneous object.
                    System.Reflection.PropertyInfo prop = ReflectionHelper.FindInstanceProperty(err.Obj.GetType(), err.Name);
                    object val = prop.GetValue(defObj, null);
                    prop.SetValue(err.Obj, val, null);
                    didRepair = true;
                }
            }

            if (didRepair)
            {
                errors = this.IsMethodConsistent(method);
            }

            // Reached when no default was available or the defaults themselves fail validation.
            if (errors.Count > 0)
                throw new System.Exception("MakeMethodConsistent failed!");
        }
    }


    private List<BOValidationError> DoLimitCheck(IValidationContext context, T method)
    {
        // Validates the method against its LowerLimit and UpperLimit objects. Each error's text is
        // then replaced by the derived class's limit message.
        List<BOValidationError> errors = BOValidation.DoValidation(context, method, method.LowerLimit, method.UpperLimit);

        foreach (BOValidationError err in errors)
        {
            err.Text = GetLimitErrorText(err);
        }

        return errors;
    }

    private List<BOValidationError> DoPlausibilityCheck(IValidationContext context, T method)
    {
        List<BOValidationError> errorsPlausibility = new List<BOValidationError>();
        this.DoPlausibilityCheck(context, errorsPlausibility, method);

        return errorsPlausibility;
    }

    public List<BOValidationError> IsMethodConsistent(T method)
    {
        // One context is passed to both checks, so entries marked for exclusion during the
        // plausibility checks are available to the limit check.
        IValidationContext context = new ValidationContext();
        List<BOValidationError> errorsPlausibility = this.DoPlausibilityCheck(context, method);
        List<BOValidationError> errorsLimits = this.DoLimitCheck(context, method);

        // Limit errors come first in the returned list, followed by plausibility errors.
        List<BOValidationError> errors = new List<BOValidationError>();
        errors.AddRange(errorsLimits);
        errors.AddRange(errorsPlausibility);

        // All old error markers are cleared before the new ones are written, so the method shows
        // only the result of this check.
        method.ClearErrors();
        foreach (BOValidationError err in errors)
        {
            // Every error must point back to the method under test; an error whose root is another
            // object makes the whole check throw.
            if (err.RootObj != method)
            {
                throw new System.Exception("Error in validation code (probably plausibility checks)");
            }

            // Only objects implementing IDataErrorInfoSet receive a per-property error. Other
            // errors are only returned in the list.
            IDataErrorInfoSet ee = err.Obj as IDataErrorInfoSet;
            if (ee != null)
            {
                ee.SetDataPropertyError(err.Name, err.Text);
            }
        }

        return errors;
    }

    protected virtual void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, T method)
    {
        for (int i = 0; i < method.Timetable.TimetableEntry.Count; i++)
        {
            // Entry positions passed to the per-entry check are 1-based.
            this.DoPlausibilityCheck(context, errors, method.Timetable.TimetableEntry[i], i+1);
        }

        // Adds one error for each surplus entry. For example, with 12 entries and a maximum of 10,
        // entries at indices 10 and 11 each get an error whose text is formatted with 12 and 10.
        for (int i = method.Configuration.MaxTimeTableEntries; i < method.Timetable.TimetableEntry.Count; i++)
        {
            errors.Add(CreatePlausibilityError(
                "Parameter",
                null,
                string.Format(
                Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.Validation_ErrorEntryPlausibility_MaxTimetableEntries,
                method.Timetable.TimetableEntry.Count, method.Configuration.MaxTimeTableEntries),
                method.Timetable.TimetableEntry[i],
                (T)method.Root));
        }
    }

    
    /// <summary>
    /// Skips entries that are already excluded. An entry whose type matches no function mapping
    /// gets one error and is marked for exclusion, so later checks in the same context skip it.
    /// </summary>
    protected virtual void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
    {
        if (context.IsMarkedForExclusion(ttEntry)) return;
        List<TimetableFunctionMapping> ttFunctionMapping = ttEntry.Root.Timetable.GetFunctionMappings();

        bool typeIsOk = false;
        foreach (TimetableFunctionMapping mapping in ttFunctionMapping)
        {
            if (mapping.FunctionType == ttEntry.GetType())
                typeIsOk = true;
        }
        if (!typeIsOk)
        {
            errors.Add(new BOValidationError("Function", "Property_Timetable_TimetableEntry_Function", null,
                Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.Validation_ErrorEntry_InvalidTTEntry,
                ttEntry,
                ttEntry.Root));

            context.MarkForExclusion(ttEntry);
        }
    }
    #endregion Protected part / Consistency checking part

    #region Protected part / Audit trail part

    /// <summary>
    /// Added entries use only the new object, Deleted entries only the old one, and Changed entries
    /// use both. Moved and any other operation yield an empty string, which CreateAuditTrail then
    /// drops.
    /// </summary>
    private static string GetTimetableAuditTrailText(
        AuditTrailEntryType entry,
        ResourceMapper oldMapper,
        ResourceMapper newMapper)
    {
        TimeTableEntryBaseType oldObj = entry.OldObject as TimeTableEntryBaseType;
        TimeTableEntryBaseType newObj = entry.NewObject as TimeTableEntryBaseType;


        switch (entry.Operation)
        {
            case OperationEnum.Added:
                // Each object's function is translated with the mapper of the method it came from.
                return string.Format(
                    Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.AuditTrail_AddedTimetableEntry,
                    newObj.Time,
                    newMapper.GetTimetableFunction(newObj.Function),
                    newObj.Parameter);

            case OperationEnum.Changed:
                return string.Format(
                    Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.AuditTrail_ChangedTimetableEntry,
                    oldObj.Time,
                    oldMapper.GetTimetableFunction(oldObj.Function),
                    oldObj.Parameter,
                    newObj.Time,
                    newMapper.GetTimetableFunction(newObj.Function),
                    newObj.Parameter);

            case OperationEnum.Deleted:
                return string.Format(
                    Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.AuditTrail_DeletedTimetableEntry,
                    oldObj.Time,
                    oldMapper.GetTimetableFunction(oldObj.Function),
                    oldObj.Parameter);

            case OperationEnum.Moved:
                return "";
        }
        return "";
    }

    /// <summary>
    /// Timetable entries are routed to the timetable formatter. For other properties, each side's
    /// mapper produces the property label and value text for the audit entry.
    /// </summary>
    protected virtual string GetMethodAuditTrailText(
        AuditTrailEntryType entry,
        ResourceMapper oldMapper,
        ResourceMapper newMapper)
    {
        //handle special cases like Timetableentries
        if (entry.OldObject is TimeTableEntryBaseType ||
            entry.NewObject is TimeTableEntryBaseType)
        {
            return GetTimetableAuditTrailText(entry, oldMapper, newMapper);
        }


        string newPropString, newValString, oldPropString, oldValString, propString, valString;

        switch (entry.Operation)
        {
            case OperationEnum.Added:
                newMapper.GetPropertyStrings(
                    entry.ID,
                    entry.NewObject,
                    entry.NewRowIndex,
                    entry.NewFormatString,
                    out newPropString,
                    out newValString);

                return string.Format(
                    Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.AuditTrail_AddedMethodParameter,
                    newPropString,
                    newValString,
                    entry.NewUnit);

            case OperationEnum.Changed:
                newMapper.GetPropertyStrings(
                    entry.ID,
                    entry.NewObject,
                    entry.NewRowIndex,
                    entry.NewFormatString,
                    out newPropString,
                    out newValString);

                oldMapper.GetPropertyStrings(
                    entry.ID,
                    entry.OldObject,
                    entry.OldRowIndex,
                    entry.OldFormatString,
                    out oldPropString,
                    out oldValString);

                // The label comes from the new mapper, followed by the old and new values and then
                // the old and new units.
                return string.Format(
                    Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.AuditTrail_ChangedMethodParameter,
                    newPropString,
                    oldValString,
                    newValString,
                    entry.OldUnit,
                    entry.NewUnit);

            case OperationEnum.Deleted:
                oldMapper.GetPropertyStrings(
                    entry.ID,
                    entry.OldObject,
                    entry.OldRowIndex,
                    entry.OldFormatString,
                    out propString,
                    out valString);

                return string.Format(
                    Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.AuditTrail_DeletedMethodParameter,
                    propString,
                    valString,
                    entry.OldUnit);

            case OperationEnum.Moved:
                return "";
        }
        return "";
    }


    /// <summary>
    /// Both arguments must be instances of this same closed generic type, or the casts throw
    /// InvalidCastException.
    /// </summary>
    public IAuditTrail CreateAuditTrail(IGenericMethodBO oldMethodBO, IGenericMethodBO newMethodBO)
    {
        DriverMethodBaseBO<T, TConfig> oldMethodBONew = (DriverMethodBaseBO<T, TConfig>)oldMethodBO;
        DriverMethodBaseBO<T, TConfig> newMethodBONew = (DriverMethodBaseBO<T, TConfig>)newMethodBO;

        ResourceMapper oldMapper = oldMethodBONew.ResourceMapper;
        ResourceMapper newMapper = newMethodBONew.ResourceMapper;

        // Each difference is formatted with both methods' resource mappers.
        List<AuditTrailEntryType> entryList = AuditTrailHelper.CompareObjects(oldMethodBO.Method, newMethodBO.Method);
        foreach (AuditTrailEntryType entry in entryList)
        {
            entry.AuditTrailText = GetMethodAuditTrailText(entry, oldMapper, newMapper);
        }
        // Entries whose text is empty (Moved operations, for example) are removed, iterating
        // backwards so RemoveAt does not shift indices that are still to be visited.
        for (int i = entryList.Count - 1; i >= 0; i--)
        {
            if (string.IsNullOrEmpty(entryList[i].AuditTrailText))
                entryList.RemoveAt(i);
        }
        return new AuditTrail(entryList);
    }
    #endregion Protected part / Audit trail part

    #region Protected part / Expected traces (implementations may be overriden)

	#region GetExpectedTraceData
    /// <summary>
    /// Always returns two arrays of equal, non-zero length. When the trace is excluded or the
    /// calculation yields unusable arrays, both hold the single point (0, 0).
    /// </summary>
    public void GetExpectedTraceData(
        IConfigExpectedTracesProperties expectedTrace,
		double maxTime,
		out double [] dTime, out double [] dData)
    {
        if (this.IncludeExpectedTrace(expectedTrace))
        {
            this.OnCalculateExpectedTrace(expectedTrace, maxTime, out dTime, out dData);

            if (dTime == null || dData == null || dTime.Length != dData.Length) // should never happen
            {
                dTime = new double[1];
                dData = new double[1];
                dTime[0] = 0.0;
                dData[0] = 0.0;
            }
        }
        else
        {
            dTime = new double[1];
            dData = new double[1];
            dTime[0] = 0.0;
            dData[0] = 0.0;
        }
    }




    /// <summary>
    /// Builds the trace from a starting value at time 0 plus one or two points per matching
    /// timetable entry, then appends a final point that extends the last value. Times are converted
    /// from minutes to seconds at the end.
    /// </summary>
    protected virtual void OnCalculateExpectedTrace(
        IConfigExpectedTracesProperties expectedTrace,
		double maxTime,
		out double [] dTime, out double [] dData)
    {
        MethodBaseType method = this.Method;
        // Sort TimetableEntries by time stamp
        List<TimeTableEntryBaseType> ttEntryList = new List<TimeTableEntryBaseType>(method.Timetable.TimetableEntry);
        // Sorts a copy with the default comparer of the entry type, so the live timetable order is
        // not changed.
        ttEntryList.Sort();

        List<TimeValuePair> tvPairList = new List<TimeValuePair>();
        bool methodExpectedValueFound = true;
        double value;
        // The starting value at time 0 comes from the method's home property. If that property is
        // not specified, the first matching entry later adds a start point of (0, 0).
        if (GetExpectedValue(this.Method, expectedTrace.MethodProperty_Home, out value))
        {
            tvPairList.Add(new TimeValuePair(0.0, value));
        }
        else
        {
            methodExpectedValueFound = false;
        }

        foreach (TimeTableEntryBaseType ttEntry in ttEntryList)
        {
            Type dataType = ttEntry.GetType();

            // An entry counts only if its full type name matches the trace's entry type, the hook
            // accepts it and its property holds a specified value.
            if (dataType.FullName == expectedTrace.TTEntryType &&
                this.IncludeTTEntryInExpectedTrace(expectedTrace, ttEntry) &&
                DriverMethodBaseBO<T, TConfig>.GetExpectedValue(ttEntry, expectedTrace.TTEntryProperty, out value))
            {
                if (!methodExpectedValueFound)
                {
                    if (tvPairList.Count == 0)
                    {
                        tvPairList.Add(new TimeValuePair(0.0, 0.0));
                    }

                    methodExpectedValueFound = true;
                }

                if (expectedTrace.TraceRampType == ExpectedTracesRampTypeEnum.StepUp)
                {
                    // StepUp adds a single point per entry.
                    tvPairList.Add(new TimeValuePair(ttEntry.Time, value));
                }
                else // == TraceRampType.ramp
                {
                    // The other ramp type adds two points at the same time: the previous value
                    // first, then the new one. The value therefore changes at that instant with no
                    // points in between.
                    if (tvPairList.Count > 0) tvPairList.Add(new TimeValuePair(ttEntry.Time, tvPairList[tvPairList.Count-1].Value));
                    tvPairList.Add(new TimeValuePair(ttEntry.Time, value));
                }
            }
        }

        if (tvPairList.Count > 0) // Add remaining data to give chart a consistent look
        {
            if (ttEntryList.Count > 0)
            {
                // The last entry by sort order decides how the tail is extended, even if it did
                // not match the trace.
                if (ttEntryList[ttEntryList.Count - 1].Time >= maxTime)
                {
                    // When the timetable reaches or passes maxTime, the last value is extended for
                    // one more minute, or up to minute 5. For example, a last entry at 3.0 with
                    // maxTime 2.0 adds the points (3, v) and (5, v).
                    tvPairList.Add(new TimeValuePair(ttEntryList[ttEntryList.Count - 1].Time, tvPairList[tvPairList.Count - 1].Value));

                    if (ttEntryList[ttEntryList.Count - 1].Time >= 5.0)
                    {
                        tvPairList.Add(new TimeValuePair(ttEntryList[ttEntryList.Count - 1].Time + 1.0, tvPairList[tvPairList.Count - 1].Value));
                    }
                    else
                    {
                        tvPairList.Add(new TimeValuePair(5.0, tvPairList[tvPairList.Count - 1].Value));
                    }
                }
                else
                {
                    tvPairList.Add(new TimeValuePair(maxTime, tvPairList[tvPairList.Count - 1].Value));
                }
            }
            else if (maxTime.CompareTo(0.0) == 0)
            {
                tvPairList.Add(new TimeValuePair(5.0, tvPairList[tvPairList.Count - 1].Value));
            }
            else
            {
                tvPairList.Add(new TimeValuePair(maxTime, tvPairList[tvPairList.Count - 1].Value));
            }

            // For example, a point at 2.5 minutes becomes 150 seconds in dTime.
            dTime = new double[tvPairList.Count];
            dData = new double[tvPairList.Count];

            for (int i = 0; i < tvPairList.Count; i++)
            {
                dTime[i] = tvPairList[i].Time * 60.0; // min -> s
                dData[i] = tvPairList[i].Value;
            }
        }
        else // should never happen
        {
            // This branch is reached when the home value is unspecified and no entry matches.
            dTime = new double[1];
            dData = new double[1];
            dTime[0] = 0.0;
            dData[0] = 0.0;
        }
    }

    /// <summary>
    /// The hook accepts every entry by default. Overrides can filter entries for a given trace.
    /// </summary>
    protected virtual bool IncludeTTEntryInExpectedTrace(
        IConfigExpectedTracesProperties expectedTrace,
        TimeTableEntryBaseType          tte)
    {
        return true;
    }

    /// <summary>
    /// The hook includes every trace by default. Returning false makes GetExpectedTraceData return
    /// the single point (0, 0).
    /// </summary>
    protected virtual bool IncludeExpectedTrace(
        IConfigExpectedTracesProperties expectedTrace)
    {
        return true;
    }
    #endregion

    #region GetExpectedValue
    /// <summary>
    /// Tries to get a value of type double out of any driver BO type.
    /// </summary>
    /// <param name="obj">Any driver BO type.</param>
    /// <param name="propertyName">Path to the property that is to be returned as double value.
    /// The path must use '.' (dot / point) as delimiter.
    /// E.g. "Timetable.TimetableEntry[0].Flow" means: call "Timetable" on obj and then call "TimetableEntry" on the result.
    /// This result is an indexed property (usually a generic list). So, then setting the parameter into the brackets leads
    /// to the index of the property output.
    /// Now there must be a property available called "Flow" which is returned as value.
    /// </param>
    /// <returns>true if the property holds a valid value; false if its "Specified" flag is not set.</returns>
    private static bool GetExpectedValue(object obj, string propertyName, out double value)
    {
        // Each path segment except the last is resolved in turn. A segment written as Name[i]
        // reads Name, requires the result to be an IList and takes element i.
        bool valid = true;
        string[] pps = propertyName.Split(new char[] { '.' });
        value = 0.0;

        System.Reflection.PropertyInfo propInfo;
        object res = obj;
        for (int c = 0; c < pps.Length - 1; c++)
        {
            if (pps[c].EndsWith("]"))
            {
                string propName = pps[c].Substring(0, pps[c].IndexOf('['));
                // For a segment such as "Entries[2]", splitting on the brackets gives "2" as the
                // second part. Convert.ToInt32 throws FormatException if that text is not a
                // number.
                string indexStr = pps[c].Split(new char[] { '[', ']' })[1];
                int index = Convert.ToInt32(indexStr);

                propInfo = res.GetType().GetProperty(propName);
                if (propInfo != null)
                {
                    res = propInfo.GetValue(res, null);
                    System.Collections.IList l = res as System.Collections.IList;
                    if (l != null)
                    {
                        res = l[index];
                    }
                    else
                    {
                        // Every lookup failure reports the full path and the type of the starting
                        // object, not the segment that failed.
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
                propInfo = res.GetType().GetProperty(pps[c]);
                if (propInfo != null)
                {
                    res = propInfo.GetValue(res, null);
                }
                else
                {
                    throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
                }
            }
        }

        if (pps.Length > 0)
        {
            // A sibling bool property named after the last segment plus "Specified" can veto the
            // value. If such a property exists and is false, the method returns false and value
            // stays 0.
            propInfo = res.GetType().GetProperty(pps[pps.Length-1] + "Specified");
            if (propInfo != null)
            {
                valid = (bool) propInfo.GetValue(res, null);
            }

            if (valid)
            {
                propInfo = res.GetType().GetProperty(pps[pps.Length-1]);
                if (propInfo != null)
                {
                    res = propInfo.GetValue(res, null);
                }
                else
                {
                    throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
                }

                value = Convert.ToDouble(res);
            }
        }
        else
        {
            throw new RCDriverException(string.Format("Property {1} not found for type {0}", obj.GetType(), propertyName));
        }

        return valid;
    }
    #endregion
    #endregion

    public override void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType)
    {
        // The display name and module type are both read from the current method's configuration.
        moduleDisplayName = Method.Configuration.DisplayName;
        moduleType = Method.Configuration.ModuleDisplayType;
    }

    public override IReport CreateReport(T method)
    {
        // The report is built from a temporary clone of the current method, and its timetable is
        // sorted by time. Only the clone's order changes, not the current method's.
        MethodBaseType temp = Method.CreateTemporaryClone();
        temp.Timetable.SortByTime();
        return base.CreateReport((T)temp);
    }
}
}
