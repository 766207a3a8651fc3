/*
 * Describes the arguments an automation item accepts. Each descriptor holds an ID, display name,
 * units and optional/unique flags, takes its access mode from the parent item descriptor, and
 * builds a default value object of the matching kind through CreateDefaultValue. Typed subclasses
 * cover int, double, bool and string values. A string form for enums maps between Enum values and
 * string entry IDs. A collection form lists the descriptors its elements may use. That form
 * creates an empty AutomationItemValueCollection bound to itself and lets a subclass add default
 * elements, and such collections later look up nested descriptors through PossibleElements by ID.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
    //********************************************************************************************************************
    //**** AutomationItemArgumentDescripor
    //********************************************************************************************************************

    public abstract class AutomationItemArgumentDescripor : IAutomationItemParameterDescriptor
    {
        /// <summary>
        /// Parent item descriptor. It is only read for AccessMode, so a null parent goes unnoticed
        /// until AccessMode is read.
        /// </summary>
        private readonly IAutomationItemDescriptor m_parent;
        private readonly string m_id;
        private readonly string m_name;
        private readonly string m_units;
        private readonly bool m_optional;
        private readonly bool m_unique;

        /// <summary>
        /// Stores every value as given; nothing is validated here.
        /// </summary>
        protected AutomationItemArgumentDescripor(IAutomationItemDescriptor parent, string id, string name, string units, bool optional, bool unique)
        {
            m_parent = parent;
            m_id = id;
            m_name = name;
            m_units = units;
            m_optional = optional;
            m_unique = unique;
        }

        /// <summary>
        /// Each subclass returns a new value object carrying this descriptor's ID, so values and
        /// descriptors can be matched by ID.
        /// </summary>
        public abstract IAutomationItemValue CreateDefaultValue();

        public string ID
        {
            get
            {
                return m_id;
            }
        }

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        public string Units
        {
            get
            {
                return m_units;
            }
        }

        /// <summary>
        /// Not stored: it is read from the parent on every call, so an argument reports whatever
        /// access mode its parent item reports at that moment.
        /// </summary>
        public DriverItemAccessModeEnum AccessMode
        {
            get
            {
                return m_parent.AccessMode;
            }
        }

        public bool Optional
        {
            get
            {
                return m_optional;
            }
        }

        public bool Unique
        {
            get
            {
                return m_unique;
            }
        }
    }

    //********************************************************************************************************************
    //**** AutomationItemArgumentDescriptorCollection
    //********************************************************************************************************************

    public abstract class AutomationItemArgumentDescriptorCollection : AutomationItemArgumentDescripor, IAutomationItemDescriptorCollection
    {
        /// <summary>
        /// Descriptors that elements of a value collection may use. AutomationItemValueCollection
        /// searches this list by ID when it copies nested collections.
        /// </summary>
        private readonly List<IAutomationItemDescriptor> m_parameters = new List<IAutomationItemDescriptor>();

        /// <summary>
        /// Collections carry no units, so an empty string is passed to the base.
        /// </summary>
        protected AutomationItemArgumentDescriptorCollection(IAutomationItemDescriptor parent, string id, string name, bool optional, bool unique)
            : base(parent, id, name, "", optional, unique)
        {}

        /// <summary>
        /// Appends without checking IDs, so two descriptors with the same ID can both be listed,
        /// and a search by ID stops at the first.
        /// </summary>
        public void AddElement(IAutomationItemDescriptor elementDescription)
        {
            m_parameters.Add(elementDescription);
        }

        protected abstract void AddDefaultElements(IAutomationItemValueCollection defaultValue);

        /// <summary>
        /// Binds a new empty collection to this descriptor before the subclass adds defaults. The
        /// collection needs its descriptor to copy nested collections as entries are added.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            IAutomationItemValueCollection result = new AutomationItemValueCollection(this);
            AddDefaultElements(result);
            return result;
        }

        /// <summary>
        /// Creates the default value for one element kind, chosen by that element descriptor's ID.
        /// </summary>
        public abstract IAutomationItemValue CreateElementValue(string entryID);

        /// <summary>
        /// Returns the live list rather than a copy, so changes made by callers affect later
        /// lookups.
        /// </summary>
        public List<IAutomationItemDescriptor> PossibleElements
        {
            get
            {
                return m_parameters;
            }
        }
    }

    //********************************************************************************************************************
    //**** AutomationItemArgumentDescriptorInt
    //********************************************************************************************************************

    public class AutomationItemArgumentDescriptorInt : AutomationItemArgumentDescripor, IAutomationItemDescriptorInt
    {
        private readonly int m_maxValue;
        private readonly int m_minValue;
        private readonly int m_defaultValue;
        /// <summary>
        /// Null when the constructor was given no discrete values.
        /// </summary>
        private readonly List<int> m_discreteValues;
        /// <summary>
        /// False for the constructors without min and max; those store Int32.MinValue and
        /// Int32.MaxValue as bounds instead.
        /// </summary>
        private readonly bool m_hasLimits;

        /// <summary>
        /// All public constructors funnel here. hasLimits is true exactly when the caller passed
        /// explicit minValue and maxValue.
        /// </summary>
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
        {}

        /// <summary>
        /// Example: default 5 gives HasLimits false, MinValue -2147483648, MaxValue 2147483647 and
        /// PossibleValues null.
        /// </summary>
        public AutomationItemArgumentDescriptorInt(IAutomationItemDescriptor parent, string id, string name, string units, int defaultValue, bool optional, bool unique)
            : this(parent, id, name, units, false, Int32.MinValue, Int32.MaxValue, defaultValue, null, optional, unique)
        {}

        public AutomationItemArgumentDescriptorInt(IAutomationItemDescriptor parent, string id, string name, string units, int minValue, int maxValue, int defaultValue, bool optional, bool unique)
            : this(parent, id, name, units, true, minValue, maxValue, defaultValue, null, optional, unique)
        {}

        /// <summary>
        /// Discrete values without limits: the full int range is stored as bounds and HasLimits
        /// stays false.
        /// </summary>
        public AutomationItemArgumentDescriptorInt(IAutomationItemDescriptor parent, string id, string name, string units, int defaultValue, List<int> discreteValues, bool optional, bool unique)
            : this(parent, id, name, units, false, Int32.MinValue, Int32.MaxValue, defaultValue, discreteValues, optional, unique)
        {}

        /// <summary>
        /// Each call returns a fresh value object, so changing it leaves the stored default
        /// untouched.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            return new AutomationItemValueInt(ID, m_defaultValue);
        }

        public int MaxValue
        {
            get
            {
                return m_maxValue;
            }
        }

        public int MinValue
        {
            get
            {
                return m_minValue;
            }
        }

        public List<int> PossibleValues
        {
            get
            {
                return m_discreteValues;
            }
        }

        public bool HasLimits
        {
            get
            {
                return m_hasLimits;
            }
        }

        /// <summary>
        /// A fixed step of 1 and no formatting support are exposed only through the interface, not
        /// as public members.
        /// </summary>
        int IAutomationItemDescriptorInt.Increment
        {
            get
            {
                return 1;
            }
        }

        bool IAutomationItemDescriptorInt.SupportsFormatting
        {
            get
            {
                return false;
            }
        }
    }

    //********************************************************************************************************************
    //**** AutomationItemArgumentDescriptorBool
    //********************************************************************************************************************

    public class AutomationItemArgumentDescriptorBool : AutomationItemArgumentDescripor, IAutomationItemDescriptorBool
    {
        private readonly bool m_defaultValue;

        public AutomationItemArgumentDescriptorBool(IAutomationItemDescriptor parent, string id, string name, string units, bool defaultValue, bool optional, bool unique)
            : base(parent, id, name, units, optional, unique)
        {   
            m_defaultValue = defaultValue;
        }

        /// <summary>
        /// Returns a new bool value with this descriptor's ID and the stored default.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            return new AutomationItemValueBool(ID, m_defaultValue);
        }
    }

    //********************************************************************************************************************
    //**** AutomationItemArgumentDescriptorDouble
    //********************************************************************************************************************

    public class AutomationItemArgumentDescriptorDouble : AutomationItemArgumentDescripor, IAutomationItemDescriptorDouble
    {
        private readonly double m_maxValue;
        private readonly double m_minValue;
        private readonly double m_defaultValue;
        private readonly List<double> m_discreteValues;
        /// <summary>
        /// Same scheme as the int form. It is false when no min and max were given, and
        /// Double.MinValue and Double.MaxValue are then stored as bounds.
        /// </summary>
        private readonly bool m_hasLimits;

        /// <summary>
        /// Hub constructor for every public constructor; hasLimits records whether the bounds came
        /// from the caller.
        /// </summary>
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
            m_minValue = minValue;
            m_maxValue = maxValue;
            m_discreteValues = discreteValues;
        }

        /// <summary>
        /// Example: default 0.5 gives HasLimits false, bounds from Double.MinValue to
        /// Double.MaxValue, and no discrete values.
        /// </summary>
        public AutomationItemArgumentDescriptorDouble(IAutomationItemDescriptor parent, string id, string name, string units, double defaultValue, bool optional, bool unique)
            : this(parent, id, name, units, false, Double.MinValue, Double.MaxValue, defaultValue, null, optional, unique)
        {}

        public AutomationItemArgumentDescriptorDouble(IAutomationItemDescriptor parent, string id, string name, string units, double minValue, double maxValue, double defaultValue, bool optional, bool unique)
            : this(parent, id, name, units, true, minValue, maxValue, defaultValue, null, optional, unique)
        {}

        public AutomationItemArgumentDescriptorDouble(IAutomationItemDescriptor parent, string id, string name, string units, double defaultValue, List<double> discreteValues, bool optional, bool unique)
            : this(parent, id, name, units, false, Double.MinValue, Double.MaxValue, defaultValue, discreteValues, optional, unique)
        {}

        public override IAutomationItemValue CreateDefaultValue()
        {
            return new AutomationItemValueDouble(ID, m_defaultValue);
        }

        public double MaxValue
        {
            get
            {
                return m_maxValue;
            }
        }

        public double MinValue
        {
            get
            {
                return m_minValue;
            }
        }

        public List<double> PossibleValues
        {
            get
            {
                return m_discreteValues;
            }
        }

        public bool HasLimits
        {
            get
            {
                return m_hasLimits;
            }
        }

        /// <summary>
        /// Fixed display settings exposed only through the interface: two decimal places, a step of
        /// 1.0, and no formatting support.
        /// </summary>
        int IAutomationItemDescriptorDouble.DecimalPlaces
        {
            get
            {
                return 2;
            }
        }

        double IAutomationItemDescriptorDouble.Increment
        {
            get
            {
                return 1.0;
            }
        }
        
        bool IAutomationItemDescriptorDouble.SupportsFormatting
        {
            get
            {
                return false;
            }
        }
    }

    //********************************************************************************************************************
    //**** AutomationItemArgumentDescriptorString
    //********************************************************************************************************************

    public class AutomationItemArgumentDescriptorString : AutomationItemArgumentDescripor, IAutomationItemDescriptorString
    {
        private readonly string m_defaultValue;
        private readonly List<string> m_discreteValues;
        /// <summary>
        /// Display names run parallel to PossibleValues index by index. Either both lists are null
        /// or both have the same count.
        /// </summary>
        private readonly List<string> m_discreteValueNames;

        /// <summary>
        /// Without discrete values both lists stay null.
        /// </summary>
        public AutomationItemArgumentDescriptorString(IAutomationItemDescriptor parent, string id, string name, string defaultValue, bool optional, bool unique)
            : this(parent, id, name, defaultValue, null, null, optional, unique)
        {}

        /// <summary>
        /// String arguments carry no units, so an empty string goes to the base.
        /// </summary>
        public AutomationItemArgumentDescriptorString(IAutomationItemDescriptor parent, string id, string name, string defaultValue, List<string> discreteValues, List<string> discreteValueNames, bool optional, bool unique)
            : base(parent, id, name, "", optional, unique)
        {
            m_defaultValue = defaultValue;
            // Example: values [a, b] with names [x] throws ArgumentException, and so do names
            // without values. Two nulls, or values with a names list of the same length, pass.
            if (discreteValues == null)
            {
                if (discreteValueNames != null)
                {
                    throw new ArgumentException();
                }
            }
            else
            {
                if (discreteValueNames == null || discreteValueNames.Count != discreteValues.Count)
                {
                    throw new ArgumentException();
                }
            }
            m_discreteValues = discreteValues;
            m_discreteValueNames = discreteValueNames;
        }

        public override IAutomationItemValue CreateDefaultValue()
        {
            // The default is not checked against PossibleValues.
            return new AutomationItemValueString(ID, m_defaultValue);
        }

        public List<string> PossibleValues
        {
            get
            {
                return m_discreteValues;
            }
        }

        public List<string> ValueDisplayNames
        {
            get
            {
                return m_discreteValueNames;
            }
        }
    }

    //********************************************************************************************************************
    //**** AutomationItemArgumentDescriptorEnum
    //********************************************************************************************************************

    public class AutomationItemArgumentDescriptorEnum : AutomationItemArgumentDescripor, IAutomationItemDescriptorString
    {
        /// <summary>
        /// The default enum value. CreateDefaultValue turns it into its entry ID, so it must be
        /// among the entries passed to the constructor or that call throws KeyNotFoundException.
        /// </summary>
        private readonly Enum m_defaultValue;
        /// <summary>
        /// Entry IDs and names kept in entry order, index by index; they are what PossibleValues
        /// and ValueDisplayNames return.
        /// </summary>
        private readonly List<string> m_entryIDs = new List<string>();
        private readonly List<string> m_entryNames = new List<string>();
        /// <summary>
        /// Two-way lookup between enum values and entry IDs. The keys are boxed enums, which
        /// compare equal when both type and value match.
        /// </summary>
        private readonly Dictionary<object, string> m_entryIDsByEnumValue = new Dictionary<object, string>();
        private readonly Dictionary<string, object> m_enumValuesByEntryID = new Dictionary<string, object>();
        
        public AutomationItemArgumentDescriptorEnum(IAutomationItemDescriptor parent, string id, string name, Enum defaultValue, List<EnumEntry> entries, bool optional, bool unique)
            : base(parent, id, name, "", optional, unique)
        {
            m_defaultValue = defaultValue;
            // A duplicate ID or value appears twice in the lists, but each dictionary keeps only
            // the last entry for it.
            foreach (EnumEntry entry in entries)
            {
                m_entryIDs.Add(entry.ID);
                m_entryNames.Add(entry.Name);
                m_entryIDsByEnumValue[entry.Value] = entry.ID;
                m_enumValuesByEntryID[entry.ID] = entry.Value;
            }

        }

        /// <summary>
        /// Looks up the string's value as an entry ID; an unknown ID throws KeyNotFoundException.
        /// </summary>
        public Enum MapValue(IAutomationItemValueString value)
        {
            return (Enum)m_enumValuesByEntryID[value.Value];
        }

        /// <summary>
        /// Reverse direction: wraps the enum value's entry ID in a new string value with this
        /// descriptor's ID. An enum value not among the entries throws KeyNotFoundException.
        /// </summary>
        public IAutomationItemValueString MapValue(Enum value)
        {
            return new AutomationItemValueString(ID, m_entryIDsByEnumValue[value]);
        }

        /// <summary>
        /// Example: entries with IDs "on" and "off" and default equal to the value of the "off"
        /// entry give a string value "off" under this descriptor's ID.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            return new AutomationItemValueString(ID, m_entryIDsByEnumValue[m_defaultValue]);
        }

        public List<string> PossibleValues
        {
            get
            {
                return m_entryIDs;
            }
        }

        public List<string> ValueDisplayNames
        {
            get
            {
                return m_entryNames;
            }
        }
    }
}
