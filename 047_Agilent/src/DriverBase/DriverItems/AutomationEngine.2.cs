/*
 * Builds a cache of automation items keyed by ID from an XML item list, then reads, writes, checks
 * and runs those items against a data object. OnPopulateCache reads the driver items resource and
 * keeps the items that the current mode makes available. Each kept item becomes either a
 * reflection-backed simple item (a double, int, bool or string property reached by a property
 * path) or an item class loaded from a named assembly. Every method that touches m_items first
 * builds the cache lazily through CreateCache, and the data methods turn the business object into
 * TData with GetData. Writes and executable calls validate the whole data object with ValidateData
 * and then each touched item. Executable parameters and table values are checked recursively
 * against their descriptors before that item is written or run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Agilent.DriverBase.BaseObjects;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Generic engine over three types: TDataBO is the business object that callers pass in, TData
    /// is the object whose properties the items read and write, and TItemsBO is the item list built
    /// from the XML resource.
    /// </summary>
    public abstract class AutomationEngine<TDataBO, TData, TItemsBO> : AutomationEngine, IAutomationEngine
        where TDataBO : class
        where TData : class
        where TItemsBO : DriverItemsBaseBO
    {
        #region inner classes

        /// <summary>
        /// Base for items bound to one property path on TData. The sealed overrides resolve the
        /// path by reflection on every call, so each subclass only converts between the raw
        /// property value and an automation value.
        /// </summary>
        abstract class SimpleAutomationItem : AutomationItem<TData>
        {
            /// <summary>
            /// Resolved with AutomationEngine.GetProperty against each data object passed in; the
            /// numeric subclasses also resolve it against the limit objects.
            /// </summary>
            private string m_methodPropertyPath;
            private string m_name;
            private string m_units;
            /// <summary>
            /// Turns the raw property value into an automation value. It returns WrongType and
            /// leaves value null when the runtime type does not match.
            /// </summary>
            protected abstract IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value);
            /// <summary>
            /// Reverse conversion. The caller writes boValue to the property only when this returns
            /// Ok.
            /// </summary>
            protected abstract IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue);

            public SimpleAutomationItem(string id, DriverItemAccessModeEnum accessMode, object category, string name, string units, string methodPropertyPath)
                : base(id, accessMode, category)
            {
                // Only the read and write modes are accepted. Any other mode, Execute included,
                // throws, so a simple item can never have Execute access.
                switch (accessMode)
                {
                    case DriverItemAccessModeEnum.ReadOnly:
                        break;
                    case DriverItemAccessModeEnum.ReadWrite:
                        break;
                    case DriverItemAccessModeEnum.WriteOnly:
                        break;
                    default:
                        throw new ArgumentException("Unsupported access mode", "accessMode");
                }
                m_methodPropertyPath = methodPropertyPath;
                m_name = name;
                // Null or empty units leave m_units null. An item with no unit from either the XML
                // or the default object therefore reports null, not an empty string.
                if (!string.IsNullOrEmpty(units))
                {
                    m_units = units;
                }
            }

            public override string Name
            {
                get { return m_name; }
            }

            public override string Units
            {
                get { return m_units; }
            }

            /// <summary>
            /// Reports Unavailable when the path leads to no container on this data object, and Ok
            /// otherwise. The property value itself is never read here.
            /// </summary>
            public sealed override IAutomationItemResult Check(TData data)
            {
                object propertyContainer;
                AutomationEngine.GetProperty(m_methodPropertyPath, data, out propertyContainer);
                if (propertyContainer == null)
                {
                    return AutomationItemResult.Unavailable(this.ID);
                }
                return AutomationItemResult.Ok();
            }

            public sealed override IAutomationItemResult GetValue(string itemID, TData method, out IAutomationItemValue value)
            {
                value = null;
                object propertyContainer;
                // The container is the object that owns the last property on the path.
                // propertyInfo is only used after the container has been found.
                PropertyInfo propertyInfo = AutomationEngine.GetProperty(m_methodPropertyPath, method, out propertyContainer);
                if (propertyContainer == null)
                {
                    return AutomationItemResult.Unavailable(this.ID);
                }
                // The runtime type of this raw value decides whether the subclass conversion
                // succeeds; a null value fails every type test below.
                object boValue = propertyInfo.GetValue(propertyContainer, null);
                return GetValue(boValue, out value);
            }

            public sealed override IAutomationItemResult SetValue(TData method, IAutomationItemValue value)
            {
                object propertyContainer;
                PropertyInfo propertyInfo = AutomationEngine.GetProperty(m_methodPropertyPath, method, out propertyContainer);
                if (propertyContainer == null)
                {
                    return AutomationItemResult.Unavailable(this.ID);
                }

                object boValue;
                // Conversion runs before anything is written. A value of the wrong kind therefore
                // leaves the data object unchanged and returns the WrongType result to the caller.
                IAutomationItemResult result = SetValue(value, out boValue);
                if (result.Enum != AutomationItemResultEnum.Ok)
                {
                    return result;
                }

                // Reached only after a successful conversion, so boValue always has the runtime
                // type that the subclass checked.
                propertyInfo.SetValue(propertyContainer, boValue, null);
                return result;
            }

            /// <summary>
            /// Only containers that implement IDataErrorInfo are validated, by the name of the
            /// final property. A null container or any other container yields Ok.
            /// </summary>
            public sealed override IAutomationItemResult ValidateValue(TData method)
            {
                object propertyContainer;
                PropertyInfo propertyInfo = AutomationEngine.GetProperty(m_methodPropertyPath, method, out propertyContainer);
                if (propertyContainer is IDataErrorInfo)
                {
                    return ValidateValueUsingIDataErrorInfo((IDataErrorInfo)propertyContainer, propertyInfo.Name);
                }
                return AutomationItemResult.Ok();
            }

            /// <summary>
            /// The engine calls Execute only on items whose access mode is Execute, and the
            /// constructor rejects that mode, so the engine never reaches this throw.
            /// </summary>
            public sealed override IAutomationItemResult Execute(TData method, string itemID, Dictionary<string, IAutomationItemValue> inParameters, out IAutomationItemValue[] outParameters)
            {
                throw new NotSupportedException("Execute is not supported on this automation item");
            }
        }

        /// <summary>
        /// Item for a double property. Its limits come from the same property path on the lower and
        /// upper limit objects.
        /// </summary>
        class SimpleAutomationItemDouble : SimpleAutomationItem, IAutomationItemDescriptorDouble
        {
            /// <summary>
            /// Limits default to the full double range and are narrowed only by limit objects on
            /// which the property path resolves.
            /// </summary>
            private double m_min = Double.MinValue;
            private double m_max = Double.MaxValue;

            public SimpleAutomationItemDouble(string id, DriverItemAccessModeEnum accessMode, object category, string name, string units, TData lowerLimits, TData upperLimits, string methodPropertyPath)
                : base(id, accessMode, category, name, units, methodPropertyPath)
            {
                // A null limit object, or a path that does not resolve on it, keeps the default. A
                // resolved property must hold a boxed double, because the unboxing cast throws
                // InvalidCastException for any other type, for example an int.
                if (lowerLimits != null)
                {
                    object propertyContainer;
                    PropertyInfo propertyInfo = AutomationEngine.GetProperty(methodPropertyPath, lowerLimits, out propertyContainer);
                    if (propertyInfo != null)
                    {
                        m_min = (double)propertyInfo.GetValue(propertyContainer, null);
                    }
                }
                if (upperLimits != null)
                {
                    object propertyContainer;
                    PropertyInfo propertyInfo = AutomationEngine.GetProperty(methodPropertyPath, upperLimits, out propertyContainer);
                    if (propertyInfo != null)
                    {
                        m_max = (double)propertyInfo.GetValue(propertyContainer, null);
                    }
                }
            }

            protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
            {
                value = null;
                // A null property value also fails this test and yields WrongType rather than a
                // null value.
                if (!(boValue is double))
                {
                    return AutomationItemResult.WrongType(this.ID, "double");
                }
                value = new AutomationItemValueDouble(this.ID, (double)boValue);
                return AutomationItemResult.Ok();
            }

            protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
            {
                boValue = null;
                // The incoming value is tested by interface, so any IAutomationItemValueDouble
                // implementation is accepted, not only AutomationItemValueDouble.
                if (!(value is IAutomationItemValueDouble))
                {
                    return AutomationItemResult.WrongType(this.ID, "double");
                }
                boValue = ((IAutomationItemValueDouble)value).Value;
                return AutomationItemResult.Ok();
            }

            public double MaxValue
            {
                get { return m_max; }
            }

            public double MinValue
            {
                get { return m_min; }
            }

            /// <summary>
            /// Always null for this item type.
            /// </summary>
            public List<double> PossibleValues
            {
                get { return null; }
            }
        }

        /// <summary>
        /// Item for an int property. It follows the same limit rules as the double item, with the
        /// default limits covering the full Int32 range.
        /// </summary>
        class SimpleAutomationItemInt : SimpleAutomationItem, IAutomationItemDescriptorInt
        {
            private int m_min = Int32.MinValue;
            private int m_max = Int32.MaxValue;

            public SimpleAutomationItemInt(string id, DriverItemAccessModeEnum accessMode, object category, string name, string units, TData lowerLimits, TData upperLimits, string methodPropertyPath)
                : base(id, accessMode, category, name, units, methodPropertyPath)
            {
                if (lowerLimits != null)
                {
                    object propertyContainer;
                    PropertyInfo propertyInfo = AutomationEngine.GetProperty(methodPropertyPath, lowerLimits, out propertyContainer);
                    if (propertyInfo != null)
                    {
                        // The limit property must hold a boxed int; the unboxing cast throws for a
                        // double or a long.
                        m_min = (int)propertyInfo.GetValue(propertyContainer, null);
                    }
                }
                if (upperLimits != null)
                {
                    object propertyContainer;
                    PropertyInfo propertyInfo = AutomationEngine.GetProperty(methodPropertyPath, upperLimits, out propertyContainer);
                    if (propertyInfo != null)
                    {
                        m_max = (int)propertyInfo.GetValue(propertyContainer, null);
                    }
                }
            }

            protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
            {
                value = null;
                // A null property value fails this test and yields WrongType.
                if (!(boValue is int))
                {
                    return AutomationItemResult.WrongType(this.ID, "integer");
                }
                value = new AutomationItemValueInt(this.ID, (int)boValue);
                return AutomationItemResult.Ok();
            }

            protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
            {
                boValue = null;
                if (!(value is IAutomationItemValueInt))
                {
                    return AutomationItemResult.WrongType(this.ID, "integer");
                }
                boValue = ((IAutomationItemValueInt)value).Value;
                return AutomationItemResult.Ok();
            }

            public int MaxValue
            {
                get { return m_max; }
            }

            public int MinValue
            {
                get { return m_min; }
            }

            public List<int> PossibleValues
            {
                get { return null; }
            }
        }

        /// <summary>
        /// Boolean items carry no limits, so CreateSimpleItem does not pass the limit objects to
        /// them.
        /// </summary>
        class SimpleAutomationItemBool : SimpleAutomationItem, IAutomationItemDescriptorBool
        {
            public SimpleAutomationItemBool(string id, DriverItemAccessModeEnum accessMode, object category, string name, string units, string methodPropertyPath)
                : base(id, accessMode, category, name, units, methodPropertyPath)
            {
            }

            protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
            {
                value = null;
                if (!(boValue is bool))
                {
                    return AutomationItemResult.WrongType(this.ID, "boolean");
                }
                value = new AutomationItemValueBool(this.ID, (bool)boValue);
                return AutomationItemResult.Ok();
            }

            protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
            {
                boValue = null;
                if (!(value is IAutomationItemValueBool))
                {
                    return AutomationItemResult.WrongType(this.ID, "boolean");
                }
                boValue = ((IAutomationItemValueBool)value).Value;
                return AutomationItemResult.Ok();
            }
        }

        /// <summary>
        /// String items carry no limits either; the value is passed through unchanged in both
        /// directions.
        /// </summary>
        class SimpleAutomationItemString : SimpleAutomationItem, IAutomationItemDescriptorString
        {
            public SimpleAutomationItemString(string id, DriverItemAccessModeEnum accessMode, object category, string name, string units, string methodPropertyPath)
                : base(id, accessMode, category, name, units, methodPropertyPath)
            {
            }

            protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
            {
                value = null;
                if (!(boValue is string))
                {
                    return AutomationItemResult.WrongType(this.ID, "string");
                }
                value = new AutomationItemValueString(this.ID, (string)boValue);
                return AutomationItemResult.Ok();
            }

            protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
            {
                boValue = null;
                if (!(value is IAutomationItemValueString))
                {
                    return AutomationItemResult.WrongType(this.ID, "string");
                }
                boValue = ((IAutomationItemValueString)value).Value;
                return AutomationItemResult.Ok();
            }

            /// <summary>
            /// Always null for this item type, as is ValueDisplayNames.
            /// </summary>
            public List<string> PossibleValues
            {
                get { return null; }
            }

            public List<string> ValueDisplayNames
            {
                get { return null; }
            }
        }

        #endregion

        /// <summary>
        /// Item cache keyed by ID. It stays null until CreateCache runs, and that null test is what
        /// lets CreateCache build the cache only once per engine.
        /// </summary>
        private Dictionary<string, IAutomationItem> m_items;
        /// <summary>
        /// Directory of the executing assembly with a trailing backslash. CreateItem puts it in
        /// front of each XML assembly name.
        /// </summary>
        private static string m_FilePath;
        /// <summary>
        /// Selects whether ControlAccessMode or ProcessAccessMode of each XML item applies.
        /// </summary>
        private AutomationEngineMode m_mode;
        /// <summary>
        /// Given to every simple item and passed to every loaded item's constructor.
        /// GetItemDescriptors filters by it.
        /// </summary>
        private object m_category;

        /// <summary>
        /// Called once per public data call to produce the object that the items operate on.
        /// </summary>
        protected abstract TData GetData(TDataBO dataBO);
        /// <summary>
        /// Called after all writes of a SetValues call and after a successful Execute, before the
        /// per-item validation. It sees the data object with every write already applied.
        /// </summary>
        protected abstract void ValidateData(TData data);

        /// <summary>
        /// Passed with ConfigBO to the TItemsBO constructor, which supplies the list of driver
        /// items.
        /// </summary>
        protected abstract string DriverItemsXmlResource { get; }

        /// <summary>
        /// Produces the display name of a simple item from its property path.
        /// </summary>
        protected abstract string GetPropertyName(string propertyPath);

        /// <summary>
        /// Runs once per closed generic type, and each run computes the same directory. CreateItem
        /// later relies on the trailing backslash when it appends an assembly name.
        /// </summary>
        static AutomationEngine()
        {
            m_FilePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            m_FilePath += "\\";
        }

        /// <summary>
        /// Stores the mode and category only. The cache is not built until the first call that
        /// needs it.
        /// </summary>
        public AutomationEngine(IGenericConfigBO configBO, AutomationEngineMode mode, object category)
            : base(configBO)
        {
            this.m_mode = mode;
            this.m_category = category;
        }

        /// <summary>
        /// Default object used to infer property types and units. When it is null, the default
        /// here, each type must come from the XML and each unit can only come from the XML.
        /// </summary>
        protected virtual TData DataObjectFullDefault
        {
            get { return default(TData); }
        }
        /// <summary>
        /// Lower limit object. When it is null, numeric items keep the bottom of their type's
        /// range.
        /// </summary>
        protected virtual TData DataObjectLowerLimits
        {
            get { return default(TData); }
        }
        /// <summary>
        /// Upper limit object. When it is null, numeric items keep the top of their type's range.
        /// </summary>
        protected virtual TData DataObjectUpperLimits
        {
            get { return default(TData); }
        }

        /// <summary>
        /// Loads assemblyName from the engine's directory and looks up className in it. It creates
        /// the class through a constructor taking exactly these seven arguments in this order. The
        /// new object must implement IAutomationItem, or the cast throws.
        /// </summary>
        private IAutomationItem CreateItem(string assemblyName, string className, string itemID, DriverItemAccessModeEnum accessMode, IGenericConfigBO configBO, TData fullDefault, TData lowerLimits, TData upperLimits)
        {
            Assembly assemblyA = Assembly.LoadFrom(m_FilePath + assemblyName);
            Type t = assemblyA.GetType(className);
            return (IAutomationItem)Activator.CreateInstance(t, new Object[] { itemID, accessMode, this.m_category, configBO, fullDefault, lowerLimits, upperLimits });
        }

        /// <summary>
        /// Maps the XML type enum to a CLR type. Any enum value not listed maps to null, which
        /// GetPropertyType treats like an unspecified type.
        /// </summary>
        private Type FromPropertyType(DriverItemPropertyTypeEnum propertyType)
        {
            switch (propertyType)
            {
                case DriverItemPropertyTypeEnum.Double:    return typeof(double);
                case DriverItemPropertyTypeEnum.Integer:   return typeof(int);
                case DriverItemPropertyTypeEnum.Boolean:   return typeof(bool);
                case DriverItemPropertyTypeEnum.String:    return typeof(string);
            }
            return null;
        }

        /// <summary>
        /// Combines the XML type with the type found on the default object. For example, XML Double
        /// with a double property gives double; no XML type with an int property gives int; XML
        /// Double with an int property throws; and no XML type with an unresolved path throws.
        /// </summary>
        private Type GetPropertyType(SimpleDriverItemType simpleItem, TData fullDefault)
        {
            Type typeFromXml = null;
            if (simpleItem.PropertyTypeSpecified)
            {
                typeFromXml = FromPropertyType(simpleItem.PropertyType);
            }

            Type typeFromData = null;
            if (fullDefault != null)
            {
                object propertyContainer;
                PropertyInfo propertyInfo = AutomationEngine.GetProperty(simpleItem.DataObjectPropertyPath, fullDefault, out propertyContainer);
                if (propertyInfo != null)
                {
                    typeFromData = propertyInfo.PropertyType;
                }
            }

            if (typeFromXml == null && typeFromData == null)
            {
                throw new Exception("Property '" + simpleItem.DataObjectPropertyPath + "' not found on data container and no datatype specified in XML file");
            }
            if (typeFromXml != null && typeFromData != null && typeFromXml != typeFromData)
            {
                throw new Exception("Property '" + simpleItem.DataObjectPropertyPath + "' has a different datatype than specified in XML file");
            }
            // When both types are present they are equal by now, so preferring the XML type only
            // matters when the default object is missing or the path does not resolve.
            if (typeFromXml != null)
            {
                return typeFromXml;
            }
            return typeFromData;
        }

        /// <summary>
        /// Reads the unit from the sibling property named by the path plus "_Unit" on the default
        /// object; for path "Flow" that is "Flow_Unit". A non-empty unit from that property wins
        /// over the XML unit, and two different non-empty units throw.
        /// </summary>
        private string GetPropertyUnit(SimpleDriverItemType simpleItem, TData fullDefault)
        {
            string unitFromBO = "";
            if (fullDefault != null)
            {
                object propertyContainer;
                PropertyInfo propertyInfo = AutomationEngine.GetProperty(simpleItem.DataObjectPropertyPath + "_Unit", fullDefault, out propertyContainer);
                if (propertyInfo != null)
                {
                    // The sibling property must hold a string, or the reference cast throws.
                    unitFromBO = (string)propertyInfo.GetValue(propertyContainer, null);
                }
            }

            string unitFromXML = "";
            if (simpleItem.ItemUnits != null)
            {
                unitFromXML = simpleItem.ItemUnits;
            }

            if (!string.IsNullOrEmpty(unitFromXML) && !string.IsNullOrEmpty(unitFromBO) && unitFromXML != unitFromBO)
            {
                throw new Exception("Property '" + simpleItem.DataObjectPropertyPath + "' has different units than specified in XML file");
            }
            if (!string.IsNullOrEmpty(unitFromBO))
            {
                return unitFromBO;
            }
            return unitFromXML;
        }

        /// <summary>
        /// Picks the subclass from the resolved property type. Only the double and int items
        /// receive the limit objects.
        /// </summary>
        private SimpleAutomationItem CreateSimpleItem(SimpleDriverItemType simpleItem, DriverItemAccessModeEnum accessMode, string name, TData fullDefault, TData lowerLimits, TData upperLimits)
        {
            Type propertyType = GetPropertyType(simpleItem, fullDefault);
            string propertyUnit = GetPropertyUnit(simpleItem, fullDefault);

            if (propertyType == typeof(double))
            {
                return new SimpleAutomationItemDouble(
                    simpleItem.ID,
                    accessMode,
                    m_category,
                    name, 
                    propertyUnit,
                    lowerLimits,
                    upperLimits,
                    simpleItem.DataObjectPropertyPath);
            }
            if (propertyType == typeof(int))
            {
                return new SimpleAutomationItemInt(
                    simpleItem.ID,
                    accessMode,
                    m_category,
                    name, 
                    propertyUnit,
                    lowerLimits,
                    upperLimits,
                    simpleItem.DataObjectPropertyPath);
            }
            if (propertyType == typeof(bool))
            {
                return new SimpleAutomationItemBool(
                    simpleItem.ID,
                    accessMode,
                    m_category,
                    name,
                    propertyUnit,
                    simpleItem.DataObjectPropertyPath);
            }
            if (propertyType == typeof(string))
            {
                return new SimpleAutomationItemString(
                    simpleItem.ID,
                    accessMode,
                    m_category,
                    name,
                    propertyUnit,
                    simpleItem.DataObjectPropertyPath);
            }
            // Any other type ends here, for example a decimal property with no type given in the
            // XML.
            throw new Exception("PropertyType '" + propertyType.Name + "' not supported by automation engine");
        }

        /// <summary>
        /// Indexer assignment, so a later item with an ID already in use replaces the earlier one
        /// instead of throwing.
        /// </summary>
        private void AddItem(IAutomationItem item)
        {
            m_items[item.ID] = item;
        }

        /// <summary>
        /// m_items is private, so an override must call this base method or AddItem will find no
        /// dictionary.
        /// </summary>
        protected virtual void OnCreateCache()
        {
            m_items = new Dictionary<string, IAutomationItem>();
        }

        /// <summary>
        /// Walks the XML items once and adds those that are available in the current mode and whose
        /// config conditions hold. The default, lower and upper objects are fetched once and shared
        /// by every item.
        /// </summary>
        protected virtual void OnPopulateCache()
        {
            TData lowerLimits = DataObjectLowerLimits;
            TData upperLimits = DataObjectUpperLimits;
            TData fullDefault = DataObjectFullDefault;

            // TItemsBO needs a public constructor that takes the config object and the resource
            // name; Activator throws if none fits.
            TItemsBO itemsBO = (TItemsBO)Activator.CreateInstance(typeof(TItemsBO), new Object[] { ConfigBO, DriverItemsXmlResource });

            foreach (DriverItemType driverItem in itemsBO.DriverItems.DriverItem)
            {
                // Unspecified modes are written back into the XML item object as Unavailable, so
                // later readers of itemsBO see the default as well. Items with that mode are
                // skipped below.
                if (!driverItem.ProcessAccessModeSpecified)
                {
                    driverItem.ProcessAccessMode = DriverItemAccessModeEnum.Unavailable;
                }
                if (!driverItem.ControlAccessModeSpecified)
                {
                    driverItem.ControlAccessMode = DriverItemAccessModeEnum.Unavailable;
                }

                // A mode other than Control or Process leaves Unavailable here, so no item at all
                // is added.
                DriverItemAccessModeEnum accessMode = DriverItemAccessModeEnum.Unavailable;
                switch (m_mode)
                {
                    case AutomationEngineMode.Control:
                        accessMode = driverItem.ControlAccessMode;
                        break;
                    case AutomationEngineMode.Process:
                        accessMode = driverItem.ProcessAccessMode;
                        break;
                }

                if (accessMode != DriverItemAccessModeEnum.Unavailable)
                {
                    if (driverItem is SimpleDriverItemType)
                    {
                        SimpleDriverItemType simpleItem = (SimpleDriverItemType)driverItem;
                        // Every listed config condition must hold, and the first failure stops the
                        // loop. An empty list means the item is always added.
                        bool conditionFulfilled = true;
                        foreach (String condition in simpleItem.ConfigBOConditionPropertyPath)
                        {
                            if (!ConfigConditionFulfilled(condition))
                            {
                                conditionFulfilled = false;
                                break;
                            }
                        }
                        if (conditionFulfilled)
                        {
                            // The name is taken from the property path, not from the XML, so two
                            // items on the same path share a name.
                            string name = GetPropertyName(simpleItem.DataObjectPropertyPath);
                            SimpleAutomationItem item = CreateSimpleItem(simpleItem, accessMode, name, fullDefault, lowerLimits, upperLimits);
                            AddItem(item);
                        }
                    }
                    else if (driverItem is ComplexDriverItemType)
                    {
                        ComplexDriverItemType complexItem = (ComplexDriverItemType)driverItem;
                        // The loaded item is built before its own condition is checked, and it is
                        // dropped when the condition fails. Its constructor therefore runs even
                        // for items that never enter the cache.
                        IComplexAutomationItem item = (IComplexAutomationItem)CreateItem(complexItem.AssemblyName, complexItem.ClassName, driverItem.ID, accessMode, ConfigBO, fullDefault, lowerLimits, upperLimits);
                        if (item.ConfigConditionFulfilled())
                        {
                            AddItem(item);
                        }
                    }
                    else if (driverItem is ExecutableDriverItemType)
                    {
                        ExecutableDriverItemType executableItem = (ExecutableDriverItemType)driverItem;
                        IExecutableAutomationItem item = (IExecutableAutomationItem)CreateItem(executableItem.AssemblyName, executableItem.ClassName, driverItem.ID, accessMode, ConfigBO, fullDefault, lowerLimits, upperLimits);
                        if (item.ConfigConditionFulfilled())
                        {
                            AddItem(item);
                        }
                    }
                    else
                    {
                        // Any XML item type other than the three handled here throws. Because the
                        // loop stops at the throw, the cache keeps only the items added before it.
                        throw new Exception("Invalid driver item type '" + driverItem.GetType().FullName+"'");
                    }
                }
            }
        }


        /// <summary>
        /// Builds the cache at most once. When population throws, m_items is already set, so later
        /// calls return early and use whatever was added before the failure.
        /// </summary>
        private void CreateCache()
        {
            if (this.m_items != null)
            {
                return;
            }
            OnCreateCache();
            OnPopulateCache();
        }

        /// <summary>
        /// A null category selects only items whose category is null. Any other category selects
        /// items whose category Equals it, so matching depends on the category type's Equals.
        /// </summary>
        public List<IAutomationItemDescriptor> GetItemDescriptors(object category)
        {
            this.CreateCache();
            List<IAutomationItemDescriptor> automationItemDescriptors = new List<IAutomationItemDescriptor>();
            foreach (IAutomationItem item in m_items.Values)
            {
                if (category == null)
                {
                    if (item.Category == null)
                    {
                        automationItemDescriptors.Add(item);
                    }
                }
                else
                {
                    if (category.Equals(item.Category))
                    {
                        automationItemDescriptors.Add(item);
                    }
                }
            }
            return automationItemDescriptors;
        }

        /// <summary>
        /// Returns every cached item in the dictionary's enumeration order.
        /// </summary>
        public List<IAutomationItemDescriptor> GetItemDescriptors()
        {
            this.CreateCache();
            List<IAutomationItemDescriptor> automationItemDescriptors = new List<IAutomationItemDescriptor>();
            foreach (IAutomationItem item in m_items.Values)
            {
                automationItemDescriptors.Add(item);
            }
            return automationItemDescriptors;
        }

        /// <summary>
        /// Returns null for an unknown ID instead of throwing.
        /// </summary>
        public IAutomationItemDescriptor GetItemDescriptor(string itemID)
        {
            this.CreateCache();
            IAutomationItem item;
            if (!this.m_items.TryGetValue(itemID, out item))
            {
                return null;
            }
            return item;
        }

        /// <summary>
        /// Label used both to compare a supplied value's kind with its descriptor's kind and inside
        /// messages. Interfaces are tested in order and the first match wins; a descriptor
        /// implementing none of them throws.
        /// </summary>
        private static string GetItemType(IAutomationItemDescriptor itemDesc)
        {
            if (itemDesc is IAutomationItemDescriptorDouble)    return "@@" + "double";
            if (itemDesc is IAutomationItemDescriptorInt)       return "@@" + "integer";
            if (itemDesc is IAutomationItemDescriptorString)    return "@@" + "string";
            if (itemDesc is IAutomationItemDescriptorTable)     return "@@" + "table";
            if (itemDesc is IAutomationItemDescriptorTableEntry) return "@@" + "table entry";
            if (itemDesc is IAutomationItemDescriptorExecutable) return "@@" + "executable";
            throw new Exception("invalid automation item descriptor");
        }

        /// <summary>
        /// Value-side counterpart of the label above. The same labels must come out for a value and
        /// its descriptor for the type comparisons to pass.
        /// </summary>
        private static string GetItemType(IAutomationItemValue itemValue)
        {
            if (itemValue is IAutomationItemValueDouble)    return "@@" + "double";
            if (itemValue is IAutomationItemValueInt)       return "@@" + "integer";
            if (itemValue is IAutomationItemValueString)    return "@@" + "string";
            if (itemValue is IAutomationItemValueTable)     return "@@" + "table";
            if (itemValue is IAutomationItemValueTableEntry) return "@@" + "table entry";
            throw new Exception("invalid automation item descriptor");
        }

        /// <summary>
        /// Builds the hint appended to parameter errors. With a double "a" and an optional int "b",
        /// it lists "a" then "b" separated by a comma, and marks "b" as optional.
        /// </summary>
        private static string ValidExecutableInputParameterText(IAutomationItemDescriptorExecutable itemDesc)
        {
            if (itemDesc.InputParameters.Count == 0)
            {
                return "@@"+"Executable automation item '"+itemDesc.ID+"' has no parameters.";
            }

            string paraText = "";
            foreach (IAutomationItemParameterDescriptor para in itemDesc.InputParameters)
            {
                if (!string.IsNullOrEmpty(paraText))
                {
                    paraText += ", ";
                }
                paraText += GetItemType(para) + " '" + para.ID + "'";
                if (para.Optional)
                {
                    paraText += " (@@optional)";
                }
            }
            return "@@" + "Valid parameters for executable automation item '"+itemDesc.ID+"' are " + paraText + ".";
        }

        /// <summary>
        /// Linear search by ID; it returns the first descriptor with that ID, or null.
        /// </summary>
        private IAutomationItemDescriptor FindExecutableInParameterDescription(IAutomationItemDescriptorExecutable itemDesc, string inParameterID)
        {
            foreach (IAutomationItemDescriptor para in itemDesc.InputParameters)
            {
                if (para.ID == inParameterID)
                {
                    return para;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the supplied values against the executable's descriptors and collects them by ID.
        /// It stops at the first failure, so paramDict may hold only the values checked before that
        /// point.
        /// </summary>
        private IAutomationItemResult CheckExecutableInputParameters(IAutomationItemDescriptorExecutable itemDesc, IAutomationItemValue[] inParameters, out Dictionary<string, IAutomationItemValue> paramDict)
        {
            paramDict = new Dictionary<string, IAutomationItemValue>();

            // For each value the order is: the ID is known, the type labels match, the descriptor
            // accepts the value, and any table entries pass. Only then is the value recorded.
            foreach (IAutomationItemValue paraVal in inParameters)
            {
                // check if parameter id is valid
                IAutomationItemDescriptor paraDesc = FindExecutableInParameterDescription(itemDesc, paraVal.ID);

                if (paraDesc == null)
                {
                    return new Agilent.DriverBase.SharedObjects.AutomationItemResult(AutomationItemResultEnum.InvalidArgument, "@@" + "Invalid input parameter '" + paraVal.ID + "'. " + ValidExecutableInputParameterText(itemDesc));
                }

                // check type of parameter
                if (GetItemType(paraVal) != GetItemType(paraDesc))
                {
                    return new Agilent.DriverBase.SharedObjects.AutomationItemResult(AutomationItemResultEnum.InvalidArgument, "@@" + "Input parameter '" + paraVal.ID + "' has wrong type (" + GetItemType(paraVal) + "). " + ValidExecutableInputParameterText(itemDesc));
                }

                // check value of parameter
                IAutomationItemResult result = ((IAutomationItemParameterDescriptor)paraDesc).CheckValue(paraVal);
                if (result.Enum != AutomationItemResultEnum.Ok)
                {
                    return result;
                }

                // if it is a table, check entries recursively
                if (paraDesc is IAutomationItemDescriptorTable)
                {
                    // A value whose descriptor is a table passed the type check, so it is cast to
                    // IAutomationItemValueTable and its entries are walked recursively.
                    result = CheckTableEntries((IAutomationItemDescriptorTable)paraDesc, ((IAutomationItemValueTable)paraVal).Entries);
                    if (result.Enum != AutomationItemResultEnum.Ok)
                    {
                        return result;
                    }
                }

                // A repeated ID overwrites the earlier value, so only the last one reaches
                // Execute.
                paramDict[paraVal.ID] = paraVal;
            }

            // check presence of mandatory parameters
            foreach (IAutomationItemParameterDescriptor para in itemDesc.InputParameters)
            {
                // Runs only after every supplied value has passed. An unknown or ill-typed
                // parameter is therefore reported before a missing one.
                if (!para.Optional && !paramDict.ContainsKey(para.ID))
                {
                    return new Agilent.DriverBase.SharedObjects.AutomationItemResult(AutomationItemResultEnum.InvalidArgument, "@@" + "Required input parameter '" + para.ID + "' missing. " + ValidExecutableInputParameterText(itemDesc));
                }
            }

            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Linear search over the table's possible entries; returns null for an unknown entry ID.
        /// </summary>
        private IAutomationItemDescriptorTableEntry FindTableEntryDescription(IAutomationItemDescriptorTable itemDesc, string entryID)
        {
            foreach (IAutomationItemDescriptorTableEntry entryDesc in itemDesc.PossibleEntries)
            {
                if (entryDesc.ID == entryID)
                {
                    return entryDesc;
                }
            }
            return null;
        }

        /// <summary>
        /// Lists every possible entry ID in quotes for error messages. An empty list yields an
        /// empty listing.
        /// </summary>
        private static string ValidTableEntriesText(IAutomationItemDescriptorTable itemDesc)
        {
            string paraText = "";
            foreach (IAutomationItemDescriptorTableEntry entryDesc in itemDesc.PossibleEntries)
            {
                if (!string.IsNullOrEmpty(paraText))
                {
                    paraText += ", ";
                }
                paraText += "'" + entryDesc.ID + "'";
            }
            return "@@" + "Valid table entries for table automation item '" + itemDesc.ID + "' are " + paraText + ".";
        }

        /// <summary>
        /// Each entry must name one of the table's possible entries, and its parameters are then
        /// checked by CheckTableEntryParameters. That method calls back here for nested tables, so
        /// nested tables of any depth are walked, and the first failure at any depth is returned.
        /// </summary>
        private IAutomationItemResult CheckTableEntries(IAutomationItemDescriptorTable itemDesc, IAutomationItemValueTableEntry[] entryVals)
        {
            foreach (IAutomationItemValueTableEntry entryVal in entryVals)
            {
                IAutomationItemDescriptorTableEntry entryDesc = FindTableEntryDescription(itemDesc, entryVal.ID);

                if (entryDesc == null)
                {
                    return new Agilent.DriverBase.SharedObjects.AutomationItemResult(AutomationItemResultEnum.InvalidArgument, "@@" + "Invalid table entry '" + entryVal.ID + "'. " + ValidTableEntriesText(itemDesc));
                }

                IAutomationItemResult result = CheckTableEntryParameters(entryDesc, entryVal.Parameters);
                if (result.Enum != AutomationItemResultEnum.Ok)
                {
                    return result;
                }
            }
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Same lookup as for executable parameters, but over the parameters of one table entry.
        /// </summary>
        private IAutomationItemDescriptor FindTableEntryParameterDescription(IAutomationItemDescriptorTableEntry itemDesc, string parameterID)
        {
            foreach (IAutomationItemDescriptor para in itemDesc.Parameters)
            {
                if (para.ID == parameterID)
                {
                    return para;
                }
            }
            return null;
        }

        /// <summary>
        /// Same text shape as the executable hint, built for the parameters of one table entry.
        /// </summary>
        private static string ValidTableEntryParameters(IAutomationItemDescriptorTableEntry itemDesc)
        {
            if (itemDesc.Parameters.Count == 0)
            {
                return "@@" + "Table entry '" + itemDesc.ID + "' has no parameters.";
            }

            string paraText = "";
            foreach (IAutomationItemParameterDescriptor para in itemDesc.Parameters)
            {
                if (!string.IsNullOrEmpty(paraText))
                {
                    paraText += ", ";
                }
                paraText += GetItemType(para) + " '" + para.ID + "'";
                if (para.Optional)
                {
                    paraText += " (@@optional)";
                }
            }
            return "@@" + "Valid parameters for table entry '" + itemDesc.ID + "' are " + paraText + ".";
        }

        /// <summary>
        /// Applies the same steps as CheckExecutableInputParameters to one table entry. The local
        /// dictionary is used only for the mandatory-parameter test and is not returned.
        /// </summary>
        private IAutomationItemResult CheckTableEntryParameters(IAutomationItemDescriptorTableEntry itemDesc, IAutomationItemValue[] paramValues)
        {
            Dictionary<string,IAutomationItemValue> paramDict = new Dictionary<string,IAutomationItemValue>();

            foreach (IAutomationItemValue paraVal in paramValues)
            {
                IAutomationItemDescriptor paraDesc = FindTableEntryParameterDescription(itemDesc, paraVal.ID);

                if (paraDesc == null)
                {
                    return new Agilent.DriverBase.SharedObjects.AutomationItemResult(AutomationItemResultEnum.InvalidArgument, "@@" + "Invalid parameter '" + paraVal.ID + "'. " + ValidTableEntryParameters(itemDesc));
                }

                if (GetItemType(paraVal) != GetItemType(paraDesc))
                {
                    return new Agilent.DriverBase.SharedObjects.AutomationItemResult(AutomationItemResultEnum.InvalidArgument, "@@" + "Parameter '" + paraVal.ID + "' has wrong type (" + GetItemType(paraVal) + "). " + ValidTableEntryParameters(itemDesc));
                }

                IAutomationItemResult result = ((IAutomationItemParameterDescriptor)paraDesc).CheckValue(paraVal);
                if (result.Enum != AutomationItemResultEnum.Ok)
                {
                    return result;
                }

                if (paraDesc is IAutomationItemDescriptorTable)
                {
                    result = CheckTableEntries((IAutomationItemDescriptorTable)paraDesc, ((IAutomationItemValueTable)paraVal).Entries);
                    if (result.Enum != AutomationItemResultEnum.Ok)
                    {
                        return result;
                    }
                }

                paramDict[paraVal.ID] = paraVal;
            }
            foreach (IAutomationItemParameterDescriptor para in itemDesc.Parameters)
            {
                if (!para.Optional && !paramDict.ContainsKey(para.ID))
                {
                    return new Agilent.DriverBase.SharedObjects.AutomationItemResult(AutomationItemResultEnum.InvalidArgument, "@@" + "Required table entry parameter '" + para.ID + "' missing. " + ValidTableEntryParameters(itemDesc));
                }
            }
            
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Needs the cache already built by its caller. Only ReadOnly and ReadWrite items may be
        /// read; any other mode returns AccessDenied, naming ReadOnly as the required mode.
        /// </summary>
        private IAutomationItemResult GetValue(string itemID, TData data, out IAutomationItemValue value)
        {
            value = null;
            IAutomationItem item;
            if (!this.m_items.TryGetValue(itemID, out item))
            {
                return AutomationItemResult.UnknownID(itemID);
            }
            if (item.AccessMode != DriverItemAccessModeEnum.ReadOnly &&
                item.AccessMode != DriverItemAccessModeEnum.ReadWrite)
            {
                return AutomationItemResult.AccessDenied(itemID, DriverItemAccessModeEnum.ReadOnly);
            }
            return item.GetValue(item.ID, data, out value);
        }
        /// <summary>
        /// The item is looked up by the value's own ID, and only WriteOnly and ReadWrite items
        /// accept writes.
        /// </summary>
        private IAutomationItemResult SetValue(TData data, IAutomationItemValue value)
        {
            IAutomationItem item;
            if (!this.m_items.TryGetValue(value.ID, out item))
            {
                return AutomationItemResult.UnknownID(value.ID);
            }
            if (item.AccessMode != DriverItemAccessModeEnum.WriteOnly &&
                item.AccessMode != DriverItemAccessModeEnum.ReadWrite)
            {
                return AutomationItemResult.AccessDenied(value.ID, DriverItemAccessModeEnum.WriteOnly);
            }

            // Table values have their entries checked before the item sees them. The value must
            // then implement IAutomationItemValueTable, or the cast throws.
            if (item is IAutomationItemDescriptorTable)
            {
                IAutomationItemResult result = CheckTableEntries((IAutomationItemDescriptorTable)item, ((IAutomationItemValueTable)value).Entries);
                if (result.Enum != AutomationItemResultEnum.Ok)
                {
                    return result;
                }
            }

            return item.SetValue(data, value);
        }
        /// <summary>
        /// Unlike the read and write paths, there is no access mode check here, so an item of any
        /// mode can be checked.
        /// </summary>
        private IAutomationItemResult Check(TData data, string itemID)
        {
            IAutomationItem item;
            if (!this.m_items.TryGetValue(itemID, out item))
            {
                return AutomationItemResult.UnknownID(itemID);
            }
            return item.Check(data);
        }

        /// <summary>
        /// Called only by SetValues, after ValidateData, for items whose write succeeded; there is
        /// no access check here either.
        /// </summary>
        private IAutomationItemResult ValidateValue(TData data, string itemID)
        {
            IAutomationItem item;
            if (!this.m_items.TryGetValue(itemID, out item))
            {
                return AutomationItemResult.UnknownID(itemID);
            }
            return item.ValidateValue(data);
        }

        /// <summary>
        /// Builds values and results parallel to itemIDs, so index i of each array belongs to
        /// itemIDs[i]. An unknown or unreadable ID leaves its value null.
        /// </summary>
        private void GetValues(string[] itemIDs, TData data, out IAutomationItemValue[] values, out IAutomationItemResult[] results)
        {
            CreateCache();
            values = new IAutomationItemValue[itemIDs.Length];
            results = new IAutomationItemResult[itemIDs.Length];

            for (int i = 0; i < itemIDs.Length; i++)
            {
                results[i] = GetValue(itemIDs[i], data, out values[i]);
            }
        }

        /// <summary>
        /// Writes values in the order in which the cache enumerates its items, not in caller order.
        /// With items A, B, C enumerated in that order and values [C, X, A], the order list becomes
        /// [2, 0, 1]: A first, then C, then the unknown X.
        /// </summary>
        private void SetValues(TData data, IAutomationItemValue[] values, out IAutomationItemResult[] results)
        {
            CreateCache();
            results = new IAutomationItemResult[values.Length];

            // Dictionary keys are unique, so each value matches at most one item; the two loops
            // together add every index exactly once, and the list length equals values.Length.
            List<int> itemOrderArray = new List<int>();
            foreach (IAutomationItem item in m_items.Values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    IAutomationItemValue iterationVal = values[i];
                    if (item.ID == iterationVal.ID)
                    {
                        itemOrderArray.Add(i);
                    }
                }
            }
            // Indices whose ID matched no item are appended last, in caller order. Their SetValue
            // call returns UnknownID.
            for (int i = 0; i < values.Length; i++)
            {
                if (!itemOrderArray.Contains(i))
                {
                    itemOrderArray.Add(i);
                }
            }

            // Iterate over the order array
            for (int j = 0; j < values.Length; j++)
            {
                // Results are stored back at the caller's index, so results[k] always belongs to
                // values[k] whatever order the writes ran in.
                results[itemOrderArray[j]] = SetValue(data, values[itemOrderArray[j]]);
            }

            // Runs once after all the writes, so it sees every change together, including writes
            // whose own results later turn out to fail validation.
            ValidateData(data);

            for (int i = 0; i < values.Length; i++)
            {
                // Only writes that succeeded are revalidated; a failed write keeps its own result.
                if (results[i].Enum == AutomationItemResultEnum.Ok)
                {
                    results[i] = ValidateValue(data, values[i].ID);
                }
            }
        }

        /// <summary>
        /// Runs one executable item. outParameters stays null unless the item itself is reached.
        /// </summary>
        private IAutomationItemResult Execute(TData data, string itemID, IAutomationItemValue[] inParameters, out IAutomationItemValue[] outParameters)
        {
            CreateCache();

            outParameters = null;

            IAutomationItem item;
            if (!this.m_items.TryGetValue(itemID, out item))
            {
                return AutomationItemResult.UnknownID(itemID);
            }
            // Only items whose mode is exactly Execute may run; read or write access is not
            // enough.
            if (item.AccessMode != DriverItemAccessModeEnum.Execute)
            {
                return AutomationItemResult.AccessDenied(itemID, DriverItemAccessModeEnum.Execute);
            }

            Dictionary<string, IAutomationItemValue> paramDict;
            // An item with Execute access must implement IAutomationItemDescriptorExecutable, or
            // this cast throws.
            IAutomationItemResult result = CheckExecutableInputParameters((IAutomationItemDescriptorExecutable)item, inParameters, out paramDict);
            if (result.Enum != AutomationItemResultEnum.Ok)
            {
                return result;
            }

            // The item receives the checked dictionary keyed by parameter ID, not the caller's
            // array.
            result = item.Execute(data, item.ID, paramDict, out outParameters);
            if (result.Enum != AutomationItemResultEnum.Ok)
            {
                return result;
            }

            // Execute results are kept only when the item returns Ok. The whole object is then
            // validated before the item's own validation result is returned.
            ValidateData(data);
            return item.ValidateValue(data);
        }

        /// <summary>
        /// Builds results parallel to itemIDs, one Check call per ID.
        /// </summary>
        private void Check(string[] itemIDs, TData data, out IAutomationItemResult[] results)
        {
            this.CreateCache();
            results = new IAutomationItemResult[itemIDs.Length];
            for (int i = 0; i < itemIDs.Length; i++)
            {
                results[i] = Check(data, itemIDs[i]);
            }
        }

        #region IMethodAutomation Members

        /// <summary>
        /// Each public data method calls GetData once and passes the result to the private method
        /// of the same name.
        /// </summary>
        public void GetValues(string[] itemIDs, TDataBO dataBO, out IAutomationItemValue[] values, out IAutomationItemResult[] results)
        {
            GetValues(itemIDs, GetData(dataBO), out values, out results);
        }

        public void SetValues(TDataBO dataBO, IAutomationItemValue[] values, out IAutomationItemResult[] results)
        {
            SetValues(GetData(dataBO), values, out results);
        }

        public IAutomationItemResult Execute(TDataBO dataBO, string itemID, IAutomationItemValue[] inParameters, out IAutomationItemValue[] outParameters)
        {
            return Execute(GetData(dataBO), itemID, inParameters, out outParameters);
        }

        public void Check(string[] itemIDs, TDataBO dataBO, out IAutomationItemResult[] results)
        {
            Check(itemIDs, GetData(dataBO), out results);
        }

        #endregion

        public object Category
        {
            get { return m_category; }
        }

        #region IAutomationEngine Members
        /// <summary>
        /// The object is cast to TDataBO, so a non-null business object of another type throws
        /// InvalidCastException.
        /// </summary>
        void IAutomationEngine.GetValues(string[] itemIDs, object dataBO, out IAutomationItemValue[] values, out IAutomationItemResult[] results)
        {
            GetValues(itemIDs, (TDataBO)dataBO, out values, out results);
        }

        void IAutomationEngine.SetValues(object dataBO, IAutomationItemValue[] values, out IAutomationItemResult[] results)
        {
            SetValues((TDataBO)dataBO, values, out results);
        }

        IAutomationItemResult IAutomationEngine.Execute(object dataBO, string itemID, IAutomationItemValue[] inParameters, out IAutomationItemValue[] outParameters)
        {
            return Execute((TDataBO)dataBO, itemID, inParameters, out outParameters);
        }

        void IAutomationEngine.Check(string[] itemIDs, object dataBO, out IAutomationItemResult[] results)
        {
            Check(itemIDs, (TDataBO)dataBO, out results);
        }

        #endregion
    }
}
