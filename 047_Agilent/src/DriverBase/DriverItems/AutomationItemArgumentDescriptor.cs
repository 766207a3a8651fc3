/*
 * Describes the arguments an automation item accepts. Each descriptor carries an ID, a display
 * name, units and optional/unique flags, and can build a default value object of the matching
 * kind. The abstract base stores these shared fields and takes its access mode from the parent
 * descriptor passed in, so a descriptor always reports whatever its parent reports. Concrete
 * descriptors cover int, bool, double and string arguments, plus an enum descriptor that presents
 * an enum as a list of string entry IDs and maps between the two. The collection descriptor keeps
 * an ordered list of element descriptors and leaves filling defaults and creating single elements
 * to subclasses.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class AutomationItemArgumentDescriptorBase : AutomationItemDescriptor,
        IAutomationItemDescriptor
    {
        /// <summary>
        /// Read only by AccessMode; the parent's own ID, name and flags are not consulted.
        /// </summary>
        private readonly IAutomationItemDescriptor m_parent;
        private readonly string m_id;
        private readonly string m_name;
        private readonly string m_units;
        private readonly bool m_optional;
        private readonly bool m_unique;

        /// <summary>
        /// Stores the arguments exactly as given with no checks. A null parent is accepted here,
        /// but reading AccessMode later then throws NullReferenceException.
        /// </summary>
        protected AutomationItemArgumentDescriptorBase(IAutomationItemDescriptor parent, string id, string name, string units, bool optional, bool unique)
        {
            this.m_parent = parent;
            this.m_id = id;
            this.m_name = name;
            this.m_units = units;
            this.m_optional = optional;
            this.m_unique = unique;
        }

        #region IAutomationItemDescriptor Members

        public string ID
        {
            get { return m_id; }
        }

        public string Name
        {
            get { return m_name; }
        }

        public string Units
        {
            get { return m_units; }
        }

        public abstract IAutomationItemValue CreateDefaultValue();

        /// <summary>
        /// Not stored per argument: each read asks the parent again, so a change in the parent's
        /// mode shows up here at once.
        /// </summary>
        public CachableValueAccessMode AccessMode
        {
            get { return m_parent.AccessMode; }
        }

        public bool Optional 
        { 
            get {return m_optional; }
        }

        public bool Unique 
        { 
            get {return m_unique; }
        }

        #endregion
    }

    /// <summary>
    /// Units are fixed to an empty string. CreateDefaultValue is a template: the collection object
    /// is built here and the subclass decides which elements go into it.
    /// </summary>
    public abstract class AutomationItemArgumentDescriptorCollection : AutomationItemArgumentDescriptorBase,
        IAutomationItemDescriptorCollection
    {
        protected AutomationItemArgumentDescriptorCollection(IAutomationItemDescriptor parent, string id, string name, bool optional, bool unique)
            : base(parent, id, name, "", optional, unique)
        {
        }

        #region IAutomationItemDescriptorCollection Members

        /// <summary>
        /// Keeps insertion order and accepts duplicates; AddElement appends without checking IDs.
        /// </summary>
        private readonly List<IAutomationItemDescriptor> m_parameters = new List<IAutomationItemDescriptor>();

        public void AddElement(IAutomationItemDescriptor elementDescription)
        {
            m_parameters.Add(elementDescription);
        }

        /// <summary>
        /// The new collection is bound to this descriptor, so its ID is this descriptor's ID and
        /// its element copies resolve nested descriptors against PossibleElements.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            IAutomationItemValueCollection defaultValue = new AutomationItemValueCollection(this);
            AddDefaultElements(defaultValue);
            return defaultValue;
        }

        protected abstract void AddDefaultElements(IAutomationItemValueCollection defaultValue);

        /// <summary>
        /// Returns the stored list itself, so a caller that adds or removes items changes this
        /// descriptor's element set.
        /// </summary>
        public List<IAutomationItemDescriptor> PossibleElements
        {
            get { return m_parameters; }
        }

        public abstract IAutomationItemValue CreateElementValue(string entryID);

        #endregion
    }

    #region Argument descriptors

    public class AutomationItemArgumentDescriptorInt : AutomationItemArgumentDescriptorBase,
    IAutomationItemArgumentDescriptorInt
    {
        private readonly int m_maxValue;
        private readonly int m_minValue;
        private readonly int m_defaultValue;
        private readonly List<int> m_discreteValues;
        /// <summary>
        /// True only when one of the constructors that take minValue and maxValue was used.
        /// </summary>
        private readonly bool m_hasLimits;

        private AutomationItemArgumentDescriptorInt(IAutomationItemDescriptor parent, string id, string name, string units, bool hasLimits, int minValue, int maxValue, int defaultValue, List<int> discreteValues, bool optional, bool unique)
            : base(parent, id, name, units, optional, unique)
        {
            m_hasLimits = hasLimits;
            m_minValue = minValue;
            m_maxValue = maxValue;
            m_defaultValue = defaultValue;
            m_discreteValues = discreteValues;
        }

        public AutomationItemArgumentDescriptorInt(IAutomationItemDescriptor parent, string id, string name, string units, int minValue, int maxValue, int defaultValue, List<int> discreteValues, bool optional, bool unique)
            : this(parent, id, name, units, true, minValue, maxValue, defaultValue, discreteValues, optional, unique)
        {
        }

        /// <summary>
        /// With no limits, MinValue and MaxValue still report int.MinValue and int.MaxValue;
        /// callers must test HasLimits to tell "unbounded" apart from a real range.
        /// </summary>
        public AutomationItemArgumentDescriptorInt(IAutomationItemDescriptor parent, string id, string name, string units, int defaultValue, bool optional, bool unique)
            : this(parent, id, name, units, false, int.MinValue, int.MaxValue, defaultValue, null, optional, unique)
        {
        }

        public AutomationItemArgumentDescriptorInt(IAutomationItemDescriptor parent, string id, string name, string units, int minValue, int maxValue, int defaultValue, bool optional, bool unique)
            : this(parent, id, name, units, true, minValue, maxValue, defaultValue, null, optional, unique)
        {
        }

        public AutomationItemArgumentDescriptorInt(IAutomationItemDescriptor parent, string id, string name, string units, int defaultValue, List<int> discreteValues, bool optional, bool unique)
            : this(parent, id, name, units, false, int.MinValue, int.MaxValue, defaultValue, discreteValues, optional, unique)
        {
        }

        /// <summary>
        /// Builds a new value object on every call, so a caller may change the returned Value
        /// without affecting later defaults.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            return new AutomationItemValueInt(ID, m_defaultValue);
        }

        #region IAutomationItemArgumentDescriptorInt Members

        public int MaxValue
        {
            get { return m_maxValue; }
        }

        public int MinValue
        {
            get { return m_minValue; }
        }

        /// <summary>
        /// Null for the two constructors that take no discrete list; otherwise the same list object
        /// that was passed in.
        /// </summary>
        public List<int> PossibleValues
        {
            get { return m_discreteValues; }
        }

        public bool HasLimits
        {
            get { return m_hasLimits; }
        }

        /// <summary>
        /// These fixed settings are reachable only through the interface: an increment of 1 and no
        /// formatting support.
        /// </summary>
        int IAutomationItemArgumentDescriptorInt.Increment
        {
            get { return 1; }
        }

        bool IAutomationItemArgumentDescriptorInt.SupportsFormatting
        {
            get { return false; }
        }
        #endregion
    }

    public class AutomationItemArgumentDescriptorBool : AutomationItemArgumentDescriptorBase,
    IAutomationItemArgumentDescriptorBool
    {
        private readonly bool m_defaultValue;

        public AutomationItemArgumentDescriptorBool(IAutomationItemDescriptor parent, string id, string name, string units, bool defaultValue, bool optional, bool unique)
            : base(parent, id, name, units, optional, unique)
        {
            m_defaultValue = defaultValue;
        }

        public override IAutomationItemValue CreateDefaultValue()
        {
            return new AutomationItemValueBool(ID, m_defaultValue);
        }
    }

    public class AutomationItemArgumentDescriptorDouble : AutomationItemArgumentDescriptorBase,
    IAutomationItemArgumentDescriptorDouble
    {
        private readonly double m_maxValue;
        private readonly double m_minValue;
        private readonly double m_defaultValue;
        private readonly List<double> m_discreteValues;
        private readonly bool m_hasLimits;

        private AutomationItemArgumentDescriptorDouble(IAutomationItemDescriptor parent, string id, string name, string units, bool hasLimits, double minValue, double maxValue, double defaultValue, List<double> discreteValues, bool optional, bool unique)
            : base(parent, id, name, units, optional, unique)
        {
            m_hasLimits = hasLimits;
            m_minValue = minValue;
            m_maxValue = maxValue;
            m_defaultValue = defaultValue;
            m_discreteValues = discreteValues;
        }

        public AutomationItemArgumentDescriptorDouble(IAutomationItemDescriptor parent, string id, string name, string units, double minValue, double maxValue, double defaultValue, List<double> discreteValues, bool optional, bool unique)
            : this(parent, id, name, units, true, minValue, maxValue, defaultValue, discreteValues, optional, unique)
        {
            this.m_minValue = minValue;
            this.m_maxValue = maxValue;
            this.m_discreteValues = discreteValues;
        }

        /// <summary>
        /// double.MinValue is the most negative finite double, not the smallest positive one, so
        /// the unbounded range here spans the whole finite double line.
        /// </summary>
        public AutomationItemArgumentDescriptorDouble(IAutomationItemDescriptor parent, string id, string name, string units, double defaultValue, bool optional, bool unique)
            : this(parent, id, name, units, false, double.MinValue, double.MaxValue, defaultValue, null, optional, unique)
        {
        }

        public AutomationItemArgumentDescriptorDouble(IAutomationItemDescriptor parent, string id, string name, string units, double minValue, double maxValue, double defaultValue, bool optional, bool unique)
            : this(parent, id, name, units, true, minValue, maxValue, defaultValue, null, optional, unique)
        {
        }

        public AutomationItemArgumentDescriptorDouble(IAutomationItemDescriptor parent, string id, string name, string units, double defaultValue, List<Double> discreteValues, bool optional, bool unique)
            : this(parent, id, name, units, false, double.MinValue, double.MaxValue, defaultValue, discreteValues, optional, unique)
        {
        }

        public override IAutomationItemValue CreateDefaultValue()
        {
            return new AutomationItemValueDouble(ID, m_defaultValue);
        }

        #region IAutomationItemArgumentDescriptorDouble Members

        public double MaxValue
        {
            get { return m_maxValue; }
        }

        public double MinValue
        {
            get { return m_minValue; }
        }

        public List<double> PossibleValues
        {
            get { return m_discreteValues; }
        }

        public bool HasLimits
        {
            get { return m_hasLimits; }
        }

        /// <summary>
        /// Interface-only constants: two decimal places and an increment of 1, whatever the limits
        /// are.
        /// </summary>
        int IAutomationItemArgumentDescriptorDouble.DecimalPlaces
        {
            get { return 2; }
        }

        double IAutomationItemArgumentDescriptorDouble.Increment
        {
            get { return 1; }
        }


        bool IAutomationItemArgumentDescriptorDouble.SupportsFormatting
        {
            get { return false; }
        }
        #endregion
    }

    /// <summary>
    /// Units are fixed to an empty string; the constructors take no units argument.
    /// </summary>
    public class AutomationItemArgumentDescriptorString : AutomationItemArgumentDescriptorBase,
    IAutomationItemArgumentDescriptorString
    {
        private readonly string m_defaultValue;
        private readonly List<string> m_discreteValues;
        private readonly List<string> m_discreteValueNames;

        /// <summary>
        /// Passing null for both lists is allowed by the check in the main constructor, so this
        /// gives a free-text argument with no fixed choices.
        /// </summary>
        public AutomationItemArgumentDescriptorString(IAutomationItemDescriptor parent, string id, string name, string defaultValue, bool optional, bool unique)
            : this(parent, id, name, defaultValue, null, null, optional, unique)
        {
        }

        public AutomationItemArgumentDescriptorString(IAutomationItemDescriptor parent, string id, string name, string defaultValue, List<String> discreteValues, List<String> discreteValueNames, bool optional, bool unique)
            : base(parent, id, name, "", optional, unique)
        {
            m_defaultValue = defaultValue;
            // The two lists must be both null, or both present with equal counts. For example,
            // values of two items with names of one item throws ArgumentException, as does values
            // with null names.
            if (discreteValues == null)
            {
                if (discreteValueNames != null)
                    throw new ArgumentException();
            }
            else if ((discreteValueNames == null) || (discreteValueNames.Count != discreteValues.Count))
                throw new ArgumentException();
            m_discreteValues = discreteValues;
            m_discreteValueNames = discreteValueNames;
        }

        public override IAutomationItemValue CreateDefaultValue()
        {
            return new AutomationItemValueString(ID, m_defaultValue);
        }

        #region IAutomationItemArgumentDescriptorString Members

        public List<String> PossibleValues
        {
            get { return m_discreteValues; }
        }

        public List<String> ValueDisplayNames
        {
            get { return m_discreteValueNames; }
        }

        #endregion
    }

    /// <summary>
    /// Exposes an enum through the string-descriptor interface: entry IDs are the possible values
    /// and entry names are their display names.
    /// </summary>
    public class AutomationItemArgumentDescriptorEnum : AutomationItemArgumentDescriptorBase,
      IAutomationItemArgumentDescriptorString
    {
        private readonly Enum m_defaultValue;
        private readonly List<string> m_entryIDs = new List<string>();
        private readonly List<string> m_entryNames = new List<string>();
        /// <summary>
        /// The two dictionaries give lookups in both directions between enum value and entry ID. A
        /// repeated value or ID overwrites the earlier mapping, while the two lists keep every
        /// entry, duplicates included.
        /// </summary>
        private readonly Dictionary<object, string> m_entryIDsByEnumValue = new Dictionary<object, string>();
        private readonly Dictionary<string, object> m_enumValuesByEntryID = new Dictionary<string, object>();

        public AutomationItemArgumentDescriptorEnum(IAutomationItemDescriptor parent, string id, string name, Enum defaultValue, List<EnumEntry> entries, bool optional, bool unique)
            : base(parent, id, name, "", optional, unique)
        {
            m_defaultValue = defaultValue;
            // A null entries list makes this loop throw NullReferenceException.
            foreach (EnumEntry entry in entries)
            {
                m_entryIDs.Add(entry.ID);
                m_entryNames.Add(entry.Name);
                m_entryIDsByEnumValue[entry.Value] = entry.ID;
                m_enumValuesByEntryID[entry.ID] = entry.Value;
            }
        }

        /// <summary>
        /// The string's Value must be one of the entry IDs; any other ID makes the dictionary
        /// lookup throw KeyNotFoundException.
        /// </summary>
        public Enum MapValue(IAutomationItemValueString value)
        {
            return (Enum)m_enumValuesByEntryID[value.Value];
        }

        /// <summary>
        /// The enum value must be one of the entries' values; the result is a new string value
        /// carrying this descriptor's ID.
        /// </summary>
        public IAutomationItemValueString MapValue(Enum value)
        {
            return new AutomationItemValueString(this.ID, m_entryIDsByEnumValue[value]);
        }

        /// <summary>
        /// The default enum value must appear among the entries, otherwise building the default
        /// throws KeyNotFoundException.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            return new AutomationItemValueString(ID, m_entryIDsByEnumValue[m_defaultValue]);
        }


        #region IAutomationItemArgumentDescriptorString Members

        public List<String> PossibleValues
        {
            get { return m_entryIDs; }
        }

        public List<String> ValueDisplayNames
        {
            get { return m_entryNames; }
        }

        #endregion
    }

    #endregion //Argument descriptors
}
