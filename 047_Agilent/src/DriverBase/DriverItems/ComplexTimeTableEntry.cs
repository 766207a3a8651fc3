using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Subkind of automation items that can be part of time table driver items.
    /// </summary>
    public class ComplexTimeTableEntryValue :
      AutomationItemValueCollection
    {
        /// <summary>
        /// Creates an instance.
        /// </summary>
        public ComplexTimeTableEntryValue(ComplexTimeTableEntry description) :
            base(description)
        {
        }
    }

    /// <summary>
    ///   Base class for driver item collections in timetable driver item.
    /// </summary>
    public abstract class ComplexTimeTableEntry:
      ComplexAutomationItemDescriptor, 
      IAutomationItemDescriptorCollection,
      IAutomationItemDescriptor
    {
        /// <summary>
        ///   Gets the fully qualified type name to find the instruction to use for this 
        ///   item collection.
        /// </summary>
        protected internal abstract string Function { get; }

        /// <summary>
        /// Gets the id of this item.
        /// </summary>
        public abstract string ID { get; }

        /// <summary>
        /// Gets the name of this item.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="parent">the parent descriptor or null if this is a top level descriptor.</param>
        /// <param name="lowerLimit">the entry that defines the lower limit.</param>
        /// <param name="upperLimit">the entry that defines the upper limit.</param>
        /// <param name="fullDefault">the entry that defines the default with all default values filled in.</param>
        /// <param name="defaultValue">the entry that defines the default value.</param>
        internal void Init(
            IAutomationItemDescriptorCollection parent, 
            ITimetableEntry lowerLimit, 
            ITimetableEntry upperLimit, 
            ITimetableEntry fullDefault,
            ITimetableEntry defaultValue)
        {
            // Init must run before any access to limits, defaults or AccessMode, because they stay
            // null until then.
            m_parent = parent;
            m_lowerLimit = lowerLimit;
            m_upperLimit = upperLimit;
            m_fullDefault = fullDefault;
            m_defaultValue = defaultValue;
            // OnInit runs last so that overrides can rely on every reference entry being set.
            OnInit();
        }

        /// <summary>
        /// Returns the list of possible sub elements
        /// </summary>
        private List<IAutomationItemDescriptor> m_parameters = new List<IAutomationItemDescriptor>();

        /// <summary>
        /// Standard constructor.
        /// </summary>
        protected ComplexTimeTableEntry()
        {
        }


        /// <summary>
        /// Called to notify this instance that the Init was called and all values 
        /// are filled with valid values.
        /// </summary>
        protected virtual void OnInit()
        {
            // The limits and default come from the reference entries, so all three must be
            // non-null here.
            m_timeDescriptor = new TimeAutomationItemDescriptor(
                this, "Time", "@@Time",
                FullDefault.Time_Unit,
                LowerLimit.Time, UpperLimit.Time, FullDefault.Time,
                false, true);
            // Subclasses that override OnInit should call the base so the Time element is still
            // registered.
            AddElement(m_timeDescriptor);
        }

        /// <summary>
        ///   Gets the configuration the full default entry belongs to.
        /// </summary>
        protected IConfiguration Config
        {
            // This needs FullDefault to be set, so it only works after Init.
            get { return FullDefault.Root.Configuration; }
        }

        /// <summary>
        ///   Gets the lower limit method entry for limit checking
        ///   and parameter substitution.
        /// </summary>
        protected ITimetableEntry LowerLimit
        {
            get { return m_lowerLimit; }
        }

        /// <summary>
        ///   Gets the upper limit method entry for limit checking
        ///   and parameter substitution.
        /// </summary>
        protected ITimetableEntry UpperLimit
        {
            get { return m_upperLimit; }
        }

        /// <summary>
        ///   Gets the default method entry for limit checking
        ///   and parameter substitution with valid and complete
        ///   contents.
        /// </summary>
        protected ITimetableEntry FullDefault
        {
            get { return m_fullDefault; }
        }

        /// <summary>
        ///   Returns the right error for a missing parameter.
        /// </summary>
        protected IPmfReturnCode MissingParameterResult(string parameterID)
        {
            return new PmfReturnCode(
                PmfEnumReturnCodes.MissingArgument,
                                     "@@Required parameter '" + parameterID + "' on timetable entry '" + ID + "' is missing.");
        }

        /// <summary>
        /// Returns a PMF return code the indicates that the
        /// something is wrong with the given property of the given
        /// data holder class if IDataErrorInfo had a message
        /// for this property else a PMF OK result.
        /// </summary>
        /// <param name="id">the automation item id</param>
        /// <returns>An OK result if there is no problem else the PMF return code.</returns>
        protected static IPmfReturnCode ValidateValueUsingIDataErrorInfo(
            string id,
            IDataErrorInfo owner, string propertyName)
        {
            // The IDataErrorInfo indexer gives a non-empty message when the property is invalid.
            string message = owner[propertyName];
            if (!string.IsNullOrEmpty(message))
            {
                // The property is looked up by name through reflection; the property must exist,
                // or this throws. A null value is reported as an empty string.
                System.Reflection.PropertyInfo propertyInfo = owner.GetType().GetProperty(propertyName);
                object propValue = propertyInfo.GetValue(owner, null);
                return PmfReturnCode.InvalidValue(id, Convert.ToString(propValue), message);
            }

            return PmfReturnCode.Ok();
        }

        /// <summary>
        /// Adds a cached property name.
        /// </summary>
        protected void AddElement(IAutomationItemDescriptor elementDescription)
        {
            m_parameters.Add(elementDescription);
        }

        /// <summary>
        /// Transfers the base class properties to the given entrys.
        /// </summary>
        protected internal virtual IPmfReturnCode GetValue(
            ComplexTimeTableEntryValue entryValue,
            ITimetableEntry timeTableEntry)
        {
            // Time is always written first; subclasses add their parameters after it.
            entryValue.AddEntry(new DoubleAutomationItemValue(m_timeDescriptor.ID, timeTableEntry.Time));
            return PmfReturnCode.Ok();
        }

        /// <summary>
        /// Transfers the base class values to the given time table
        /// entry.
        /// </summary>
        protected internal virtual IPmfReturnCode SetValue(
            ITimetableEntry timeTableEntry,
            Dictionary<string, IAutomationItemValue> paramDict,
            PmfEnumReturnCodes rollbackSeverity)
        {
            // The Time parameter is required: a missing key throws KeyNotFoundException, and a
            // non-double value throws InvalidCastException.
            timeTableEntry.Time = ((IDoubleAutomationItemValue)paramDict[m_timeDescriptor.ID]).Value;
            // The key is removed so it counts as consumed.
            paramDict.Remove(m_timeDescriptor.ID);
            return PmfReturnCode.Ok();
        }

        /// <summary>
        /// Checks the result of the given time table entry for possible errors.
        /// </summary>
        protected internal virtual IPmfReturnCode CheckValidationResult(ITimetableEntry timeTableEntry)
        {
            IPmfReturnCode returnValue = PmfReturnCode.Ok();
            // Each of the three properties is checked separately, and their results are combined.
            returnValue = PmfReturnCode.Combine(returnValue,
                                                ValidateValueUsingIDataErrorInfo(
                                                    ID,
                                                    (TimeTableEntryBaseType)timeTableEntry, "Function"));
            returnValue = PmfReturnCode.Combine(returnValue,
                                                ValidateValueUsingIDataErrorInfo(
                                                    ID,
                                                    (TimeTableEntryBaseType)timeTableEntry, "Time"));
            returnValue = PmfReturnCode.Combine(returnValue,
                                                ValidateValueUsingIDataErrorInfo(
                                                    ID,
                                                    (TimeTableEntryBaseType)timeTableEntry, "Parameter"));
            return returnValue;
        }


        /// <summary>
        /// Gets the list of available entries
        /// </summary>
        public List<IAutomationItemDescriptor> PossibleElements
        {
            get { return m_parameters; }
        }


        /// <summary>
        /// Creates a value based on the given entry id.
        /// </summary>
        /// <param name="entryID">the id</param>
        /// <returns>null if the id is not valid</returns>
        public virtual IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_timeDescriptor.ID)
            {
                // A new Time value starts from the full default's time.
                return new DoubleAutomationItemValue(m_timeDescriptor.ID, FullDefault.Time);
            }
            return null;
        }

        /// <summary>
        /// Creates a default value for this element.
        /// </summary>
        public IAutomationItemValue CreateDefaultValue()
        {
            ComplexTimeTableEntryValue result = new ComplexTimeTableEntryValue(this);
            // The default value is read from FullDefault through the same GetValue path that
            // current entries use.
            IPmfReturnCode returnValue = GetValue(result, FullDefault);
            if (returnValue.Enum != PmfEnumReturnCodes.Ok)
            {
                // Any read failure gives null rather than a partial value.
                return null;
            }

            return result;
        }

        /// <summary>
        /// Gets the units of the values.
        /// </summary>
        public string Units
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Returns the mode a value can be read or written.
        /// </summary>
        public AutomationItemAccessMode AccessMode
        {
            // The access mode comes from the parent, so it needs Init; before Init this throws
            // NullReferenceException.
            get { return m_parent.AccessMode; }
        }

        /// <summary>
        /// Returns whether this is an optional entry in the method.
        /// If Optional is set then  AccessMode has also to be Read or ReadWrite .
        /// </summary>
        public bool Optional
        {
            get { return true; }
        }

        /// <summary>
        /// Returns whether all possible element ids have to be unique.
        /// </summary>
        public bool Unique
        {
            get { return false; }
        }

        private IAutomationItemDescriptor m_parent;
        private ITimetableEntry m_lowerLimit;
        private ITimetableEntry m_upperLimit;
        private ITimetableEntry m_fullDefault;
        private ITimetableEntry m_defaultValue;
        private TimeAutomationItemDescriptor m_timeDescriptor;
    }
}
