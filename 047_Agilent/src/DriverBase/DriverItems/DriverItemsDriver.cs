/*
 * Exposes device data objects as typed automation items, as described by a driver-items XML
 * document, and checks and applies reads, writes and executions against them. An XmlSource
 * supplies the XML. On first use it is checked against a schema and deserialized, and each entry
 * becomes an item whose access depends on the process, control or config mode. Simple entries are
 * bound through a PropertyPathMap tree, which follows reflection paths over the current,
 * write-cache, default and limit objects in parallel. Complex and executable entries are created
 * from named assemblies. Every public call builds the item dictionary lazily and ReInit discards
 * it, while writes and executions first pass a recursive type and allowed-value check.
 */
#region Using Directives

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.LabDeviceFacade;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

#endregion

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// A concrete driver supplies the XmlSource, the two data roots, and resource-based display
    /// text through GetPropertyName and GetValueText. Every IAutomationInterface call goes through
    /// the lazily built m_items dictionary.
    /// </summary>
    public abstract class DriverItemsDriver : IAutomationInterface
    {
        /// <summary>
        /// Supplies the driver-items XML and remembers the last text handed out. OnReInit can then
        /// ask whether the source now yields something different without moving that baseline.
        /// </summary>
        protected abstract class XmlSource
        {
            /// <summary>
            /// Starts empty, so HasXmlChanged called before the first GetXml reports a change
            /// whenever the current XML is non-empty.
            /// </summary>
            private string m_lastXml = String.Empty;

            #region API

            /// <summary>
            /// Fetches fresh XML and records it as the baseline for later HasXmlChanged
            /// comparisons; this is the only method that moves the baseline.
            /// </summary>
            public string GetXml()
            {
                m_lastXml = GetCurrentXml();
                return m_lastXml;
            }

            /// <summary>
            /// Fetches the XML again and compares it by string value with the baseline. The
            /// baseline is left untouched, so repeated calls keep reporting a change until GetXml
            /// is called.
            /// </summary>
            public bool HasXmlChanged()
            {
                return m_lastXml != GetCurrentXml();
            }

            #endregion

            #region Implementation

            /// <summary>
            /// Implementations return the XML text to use now; returning String.Empty gives an
            /// empty item list in Deserialize.
            /// </summary>
            protected abstract string GetCurrentXml();

            #endregion
        }

        /// <summary>
        /// Reads the XML from a resource whose name is held in a chosen string property of the
        /// device capability's XMLResources object, so one class serves any of those properties.
        /// </summary>
        protected class DriverItemsFromXMLResourcesSource : XmlSource
        {
            private readonly IConfiguration m_config;
            private readonly PropertyInfo m_driverItemsXmlResourceNamePropertyInfo;

            public DriverItemsFromXMLResourcesSource(IConfiguration config, string xmlResourcePropName)
            {
                m_config = config;
                // The property is resolved by name once, at construction. Each GetCurrentXml reads
                // its value anew, so a changed resource name in the configuration is seen on the
                // next fetch.
                m_driverItemsXmlResourceNamePropertyInfo = typeof(XMLResourcesType).GetProperty(xmlResourcePropName);
            }

            protected override string GetCurrentXml()
            {
                // The resource name is read from the configuration at call time; a null or empty
                // name means the driver has no items, and empty XML is returned.
                string resName = (string)m_driverItemsXmlResourceNamePropertyInfo.GetValue(m_config.DeviceCapability.XMLResources, null);
                if (String.IsNullOrEmpty(resName))
                {
                    return String.Empty;
                }
                // The configuration's Service object is cast to IGetXmlResourceManagerService. A
                // missing resource manager also gives empty XML rather than an error.
                ResourceManager xmlResourceManager = ((IGetXmlResourceManagerService)m_config.Service).XmlResourceManager;
                if (xmlResourceManager == null)
                {
                    return String.Empty;
                }
                return xmlResourceManager.GetString(resName);
            }
        }

        private readonly IConfiguration m_config;
        /// <summary>
        /// Item descriptors keyed by ID. Null means the cache has not been built since construction
        /// or the last ReInit, and CreateCache uses that as its trigger.
        /// </summary>
        private Dictionary<string, AutomationItemDescriptor> m_items;
        /// <summary>
        /// Directory of the executing assembly with a trailing backslash; CreateItem appends the
        /// assembly file name from the XML to it.
        /// </summary>
        private static readonly string m_filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
        /// <summary>
        /// Selects which of the three access-mode columns of each XML entry (process, control or
        /// config) decides the item's access.
        /// </summary>
        private readonly ProcessControlMode m_mode;
        private readonly XmlSource m_xmlSource;
        /// <summary>
        /// XML text the cache is built from; OnReInit refreshes it only when the source reports a
        /// change.
        /// </summary>
        private string m_driverItemsXml;
        /// <summary>
        /// Root of the live data objects; items read current values through it.
        /// </summary>
        private readonly IBusinessObject m_currentDataRoot;
        /// <summary>
        /// Root of the objects that writes go to. When it is null, path elements are built without
        /// write-cache objects.
        /// </summary>
        private readonly IBusinessObject m_dataRootWriteCache;
        /// <summary>
        /// Tree of resolved property paths shared by all simple items. It is rebuilt together with
        /// the cache, so elements hold objects and lists from the current data roots.
        /// </summary>
        private PropertyPathMap m_propertyPathMap;

        /// <summary>
        /// Looks up a display name for a resource path such as 'a_b_c'. Returning false makes the
        /// element fall back to '~' plus its raw property name.
        /// </summary>
        protected abstract bool GetPropertyName(string propertyPath, out string propertyName);

        /// <summary>
        /// Formats a value for a resource path with a given format string; returning false makes
        /// the element use value.ToString().
        /// </summary>
        protected abstract bool GetValueText(string propertyPath, object value, string formatString, out string valueText);

        /// <summary>
        /// View of one resolved property path, used by simple items. It reads the current value,
        /// reads and writes the write-cache value, and reports Specified flags, default, limits,
        /// unit, format and data-error text, all taken from the parallel objects the path walks.
        /// </summary>
        interface IPropertyPathElement
        {
            bool CheckCurrentSpecified();
            bool CheckWriteCacheSpecified();
            object GetCurrentValue();
            object GetWriteCacheValue();
            void SetWriteCacheValue(object value);
            bool GetDefaultValue(out object value);
            bool GetLowerLimitValue(out object value);
            bool GetUpperLimitValue(out object value);
            string GetUniqueName();
            string GetValueText(object value, string formatString);
            string GetUnit();
            string GetFormatString();
            Type GetPropertyType();
            string GetWriteCacheDataError();
        }

        /// <summary>
        /// Fetches the XML at once so it becomes the HasXmlChanged baseline, and builds the
        /// property path map; building the item cache waits for the first API call.
        /// </summary>
        protected DriverItemsDriver(XmlSource xmlSource, IConfiguration config, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, ProcessControlMode mode)
        {
            m_config = config;
            m_xmlSource = xmlSource;
            m_driverItemsXml = m_xmlSource.GetXml();
            m_mode = mode;
            m_currentDataRoot = currentDataRoot;
            m_dataRootWriteCache = dataRootWriteCache;
            m_propertyPathMap = new PropertyPathMap(config, m_currentDataRoot, m_dataRootWriteCache, this);
        }

        #region Overriding methods

        /// <summary>
        /// Refreshes the XML only when the source reports a change. On every call it drops the item
        /// cache and rebuilds the property path map, so the next API call repopulates every item
        /// from the data roots as they are now; descriptionsChanged comes back true.
        /// </summary>
        protected virtual void OnReInit(out bool descriptionsChanged)
        {
            if (m_xmlSource.HasXmlChanged())
            {
                descriptionsChanged = true;
                m_driverItemsXml = m_xmlSource.GetXml();
            }
            descriptionsChanged = true;
            m_items = null;
            m_propertyPathMap = new PropertyPathMap(m_config, m_currentDataRoot, m_dataRootWriteCache, this);
        }

        #endregion

        #region Member variables

        protected IConfiguration Config { get { return m_config; } }

        #endregion

        #region Utils

        /// <summary>
        /// Walks a dotted property path by reflection from rootObject, returning the PropertyInfo
        /// of the last segment and setting propertyOwner to the object that holds it. Each step is
        /// resolved on the runtime type of the current object. A missing property, or with
        /// checkSpecified a '&lt;name&gt;Specified' property that reads false, gives null and
        /// leaves propertyOwner null. Example: 'A.B' finds A on the root, checks ASpecified if
        /// present, takes A's value and recurses with 'B', whose owner is A's value.
        /// </summary>
        public static PropertyInfo GetProperty(string propertyPath, object rootObject, bool checkSpecified, out object propertyOwner)
        {
            propertyOwner = null;

            Type rootObjectType = rootObject.GetType();

            // Only the first dot is split off; the rest of the path is handled by the recursive
            // call one level down.
            int dotPos = propertyPath.IndexOf('.');
            if (dotPos >= 0)
            {
                string propertyName = propertyPath.Substring(0, dotPos);
                string subPath = propertyPath.Substring(dotPos + 1);

                PropertyInfo property = ReflectionHelper.FindInstanceProperty(rootObjectType, propertyName);
                if (property == null)
                {
                    return null;
                }

                if (checkSpecified)
                {
                    PropertyInfo specifiedProperty = ReflectionHelper.FindInstanceProperty(rootObjectType, propertyName + "Specified");
                    // A property without a matching Specified property counts as specified.
                    bool specified = specifiedProperty != null ? (bool)specifiedProperty.GetValue(rootObject, null) : true;
                    if (!specified)
                    {
                        return null;
                    }
                }

                object propChild = property.GetValue(rootObject, null);
                return GetProperty(subPath, propChild, checkSpecified, out propertyOwner);
            }
            else
            {
                PropertyInfo property = ReflectionHelper.FindInstanceProperty(rootObjectType, propertyPath);
                if (property == null)
                {
                    return null;
                }
                if (checkSpecified)
                {
                    PropertyInfo specifiedProperty = ReflectionHelper.FindInstanceProperty(rootObjectType, propertyPath + "Specified");
                    bool specified = specifiedProperty != null ? (bool)specifiedProperty.GetValue(rootObject, null) : true;
                    if (!specified)
                    {
                        return null;
                    }
                }

                // The owner is reported only when the final segment resolves, so callers can read
                // or write through property.GetValue(propertyOwner).
                propertyOwner = rootObject;
                return property;
            }
        }

        /// <summary>
        /// Evaluates a condition string against the configuration. The string is either a bool
        /// property path, or a method call with literal arguments whose bool result is used, and a
        /// leading '!' inverts the result through XOR. Example: '!Opt.Supports(2)' sets negate,
        /// splits at the last dot into 'Opt' and 'Supports(2)', finds 'Supports', extracts '2',
        /// converts it and returns the inverted result. Unknown names, wrong argument counts and
        /// non-bool results throw instead of returning false.
        /// </summary>
        protected bool ConfigConditionFulfilled(string condition)
        {
            bool negate = false;
            string expression = condition;

            if (condition.StartsWith("!"))
            {
                negate = true;
                expression = condition.Substring(1);
            }

            // A closing parenthesis selects the method form; anything else is treated as a
            // property path.
            if (condition.EndsWith(")"))
            {
                int dotPos = expression.LastIndexOf('.');

                object propertyOwner;
                string methodDescriptor;

                // The part before the last dot is resolved with GetProperty, and the method is
                // looked up on the owner it reports. Without a dot the method is looked up on the
                // configuration itself.
                if (dotPos >= 0)
                {
                    GetProperty(expression.Substring(0, dotPos), m_config, true, out propertyOwner);
                    methodDescriptor = expression.Substring(dotPos + 1);
                }
                else
                {
                    propertyOwner = m_config;
                    methodDescriptor = expression;
                }

                // Here dotPos holds the position of the opening parenthesis, and the method is
                // found by name alone.
                dotPos = methodDescriptor.IndexOf('(');
                MethodInfo method = propertyOwner.GetType().GetMethod(methodDescriptor.Substring(0, dotPos));
                if (method == null)
                {
                    throw new Exception("Method '" + expression + "' not found on configuration");
                }

                // Takes the text between the parentheses. For 'Supports(2)', which has length 11
                // with '(' at 8, this is Substring(9, 1) = '2'; empty parentheses give no
                // arguments.
                string parametersString = methodDescriptor.Substring(dotPos + 1, methodDescriptor.Length - dotPos - 2);
                String[] parameters;
                if (!String.IsNullOrEmpty(parametersString))
                {
                    parameters = parametersString.Split(',');
                }
                else
                {
                    parameters = new String[0];
                }

                ParameterInfo[] methodParameters = method.GetParameters();
                object[] parameterValues = new object[parameters.Length];

                // Each argument is matched to the parameter at the same position; an argument
                // beyond the method's parameter count throws.
                for (int i = 0; i < parameters.Length; ++i)
                {
                    ParameterInfo p = null;
                    foreach (ParameterInfo info in methodParameters)
                    {
                        if (info.Position == i)
                        {
                            p = info;
                            break;
                        }
                    }
                    if (p == null)
                    {
                        throw new Exception("Method '" + expression + "' has wrong number of parameters");
                    }

                    // Arguments are trimmed, so 'Has(1, 2)' passes '1' and '2', and each is
                    // converted to its parameter type with the invariant culture.
                    parameterValues[i] = Convert.ChangeType(parameters[i].Trim(), p.ParameterType, CultureInfo.InvariantCulture);
                }

                object result = method.Invoke(propertyOwner, parameterValues);

                if (!(result is bool))
                {
                    throw new Exception("Return value of method '" + expression + "' on configuration must be of type 'bool'");
                }

                // XOR with negate returns the method result unchanged, or inverted when the
                // condition began with '!'.
                return (bool)result ^ negate;
            }
            else
            {
                object propertyOwner;

                // Specified flags are honoured, so a path through an unspecified property is
                // reported as not found.
                PropertyInfo property = GetProperty(expression, m_config, true, out propertyOwner);
                if (property == null)
                {
                    throw new Exception("Property '" + expression + "' not found on configuration");
                }

                object propertyValue = property.GetValue(propertyOwner, null);
                if (!(propertyValue is bool))
                {
                    throw new Exception("Property '" + expression + "' on configuration must be of type 'bool'");
                }

                return (bool)propertyValue ^ negate;
            }
        }

        /// <summary>
        /// Creates a complex or executable item from an assembly file placed beside this one, by
        /// full class name. It then initialises the item with its ID, access mode, configuration
        /// and both data roots. The class must derive from AutomationItemDescriptor and have a
        /// parameterless constructor, otherwise the cast or the Activator call throws.
        /// </summary>
        private AutomationItemDescriptor CreateItem(string assemblyName, string className, string itemID, AutomationItemAccessMode accessMode)
        {
            Assembly assembly = Assembly.LoadFrom(m_filePath + assemblyName);
            if (assembly == null)
            {
                throw new Exception("Could not load assembly '" + m_filePath + assemblyName + "'");
            }

            Type type = assembly.GetType(className);
            if (type == null)
            {
                throw new Exception("Could not find class '" + className + "' in assembly '" + assembly.FullName + "'");
            }

            AutomationItemDescriptor item = (AutomationItemDescriptor)Activator.CreateInstance(type);
            item.Init(itemID, accessMode, Config, m_currentDataRoot, m_dataRootWriteCache);

            return item;
        }

        /// <summary>
        /// Carries an item ID and its input parameter collection as an AutomationItemValue, so
        /// ExecuteOnWriteCache can run the same recursive CheckValue used for writes. Its explicit
        /// interface members make GetItemType classify it as an executable value.
        /// </summary>
        private sealed class AutomationItemValueExecutable : IAutomationItemValueExecutable
        {
            private readonly IAutomationItemValueCollection m_inParams;
            private readonly string m_id;

            public AutomationItemValueExecutable(string id, IAutomationItemValueCollection inParameters)
            {
                m_id = id;
                m_inParams = inParameters;
            }

            IAutomationItemValueCollection IAutomationItemValueExecutable.InParams
            {
                get { return m_inParams; }
            }

            string AutomationItemValue.ID
            {
                get { return m_id; }
            }
        }

        /// <summary>
        /// Base for items bound to one property path element. Reads go through the current object
        /// and writes through the write-cache object; subclasses only convert between the
        /// business-object value and the automation value type.
        /// </summary>
        private abstract class SimpleAutomationItem : AutomationItem<IConfiguration, IBusinessObject>
        {
            private readonly IPropertyPathElement m_propertyPathElement;
            private readonly string m_name;
            private readonly string m_units;

            protected SimpleAutomationItem(IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, AutomationItemAccessMode accessMode)
            {
                m_propertyPathElement = propertyPathElement;

                m_name = m_propertyPathElement.GetUniqueName();

                string unit = m_propertyPathElement.GetUnit();
                // An empty unit leaves m_units null, so Units reports null rather than an empty
                // string.
                if (!string.IsNullOrEmpty(unit))
                {
                    m_units = unit;
                }

                // Init runs before the access check, so an unsupported mode still throws from the
                // constructor. Execute and Unavailable are rejected because simple items can only
                // be read or written.
                Init(id, accessMode, configuration, currentDataRoot, dataRootWriteCache);

                switch (accessMode)
                {
                    case AutomationItemAccessMode.ReadOnly:
                    case AutomationItemAccessMode.ReadWrite:
                    case AutomationItemAccessMode.WriteOnly:
                        break;
                    default:
                        throw new ArgumentException("Unsupported access mode", "accessMode");
                }
            }

            #region API

            public override string Name
            {
                get { return m_name; }
            }

            public override string Units
            {
                get { return m_units; }
            }

            /// <summary>
            /// Converts the element's default value with the subclass GetValue. It returns null
            /// when the element has no valid default or the conversion does not report Ok; the
            /// driver uses it as the fallback for unreadable or missing values.
            /// </summary>
            public override AutomationItemValue CreateDefaultValue()
            {
                object defaultDataValue;
                if (m_propertyPathElement.GetDefaultValue(out defaultDataValue))
                {
                    AutomationItemValue defaultValue;
                    AutomationItemValidationResult res = GetValue(defaultDataValue, out defaultValue);
                    if (res.IsOk)
                    {
                        return defaultValue;
                    }
                }
                return null;
            }

            #endregion

            #region Overridden methods

            /// <summary>
            /// Reports Unavailable when any Specified flag along the current path reads false.
            /// </summary>
            protected override sealed AutomationItemValidationResult CheckCurrent()
            {
                if (!m_propertyPathElement.CheckCurrentSpecified())
                {
                    return ValidationResult.Unavailable(ID);
                }
                return ValidationResult.Ok();
            }

            /// <summary>
            /// Unspecified paths return Unavailable with a null value, which the driver then
            /// replaces with the default value.
            /// </summary>
            protected override sealed AutomationItemValidationResult GetCurrentValue(out AutomationItemValue value)
            {
                value = null;
                if (!m_propertyPathElement.CheckCurrentSpecified())
                {
                    return ValidationResult.Unavailable(ID);
                }

                object boValue = m_propertyPathElement.GetCurrentValue();
                return GetValue(boValue, out value);
            }

            /// <summary>
            /// Conversion errors are returned without touching the write cache; the business object
            /// is written only when SetValue reports Ok.
            /// </summary>
            protected override sealed AutomationItemValidationResult SetWriteCacheValue(AutomationItemValue value, AutomationItemValidationResultType rollbackSeverity)
            {
                if (!m_propertyPathElement.CheckWriteCacheSpecified())
                {
                    return ValidationResult.Unavailable(ID);
                }

                object boValue;
                AutomationItemValidationResult res = SetValue(value, out boValue);
                if (res.Enum == AutomationItemValidationResultType.Ok)
                {
                    m_propertyPathElement.SetWriteCacheValue(boValue);
                }
                return res;
            }

            /// <summary>
            /// Asks the owning write-cache object for its IDataErrorInfo text on this property.
            /// Non-empty text becomes InvalidValue, carrying the cached value formatted with the
            /// element's format string.
            /// </summary>
            protected override sealed AutomationItemValidationResult CheckWriteCacheValidationResult()
            {
                string dataError = m_propertyPathElement.GetWriteCacheDataError();
                if (!string.IsNullOrEmpty(dataError))
                {
                    string valueText = m_propertyPathElement.GetValueText(m_propertyPathElement.GetWriteCacheValue(), m_propertyPathElement.GetFormatString());
                    return ValidationResult.InvalidValue(this.ID, valueText, dataError);
                }
                return ValidationResult.Ok();
            }

            /// <summary>
            /// Simple items are never created with Execute access, so the driver's access check
            /// stops execution requests before they reach here.
            /// </summary>
            protected override sealed AutomationItemValidationResult ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
            {
                throw new NotSupportedException("Execute is not supported on this automation item");
            }

            #endregion

            #region Value handling methods

            protected abstract AutomationItemValidationResult GetValue(object boValue, out AutomationItemValue value);

            protected abstract AutomationItemValidationResult SetValue(AutomationItemValue value, out object boValue);

            #endregion
        }

        /// <summary>
        /// Describes a double property. Limits come from the limit objects when present and
        /// otherwise stay at the full double range; a format string sets the decimal places and
        /// step size.
        /// </summary>
        private class SimpleAutomationItemDouble : SimpleAutomationItem, IAutomationItemDescriptorDouble
        {
            private readonly bool m_hasLimits;
            /// <summary>
            /// Defaults used when the element has no limit objects, giving the full double range.
            /// </summary>
            private readonly double m_min = Double.MinValue;
            private readonly double m_max = Double.MaxValue;
            private readonly bool m_supportsFormatting;
            private readonly int m_decimalPlaces;
            /// <summary>
            /// Step size is one unless a format string narrows it in the constructor.
            /// </summary>
            private readonly double m_increment = 1;

            public SimpleAutomationItemDouble(IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, AutomationItemAccessMode accessMode)
                : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
            {
                string formatString = propertyPathElement.GetFormatString();
                if (!string.IsNullOrEmpty(formatString))
                {
                    m_supportsFormatting = true;
                    // Derives decimal places by formatting one third with the format string in the
                    // invariant culture. Example: 'F3' gives '0.333' with the last '.' at 1, so
                    // places are 5 - 1 - 1 = 3 and Increment becomes 0.001. A format producing no
                    // '.', such as 'F0', gives 0 places and Increment 1.
                    string testString = (1.0 / 3.0).ToString(formatString, CultureInfo.InvariantCulture);
                    int comma = testString.LastIndexOf('.');
                    m_increment = 1.0;
                    m_decimalPlaces = comma < 0 ? 0 : testString.Length - 1 - comma;
                    for (int i = 0; i < m_decimalPlaces; i++)
                    {
                        m_increment /= 10.0;
                    }
                }

                object boLower;
                if (propertyPathElement.GetLowerLimitValue(out boLower))
                {
                    m_hasLimits = true;
                    // The boxed limit is unboxed directly, so it has to be a double.
                    m_min = (double)boLower;
                }

                object boUpper;
                if (propertyPathElement.GetUpperLimitValue(out boUpper))
                {
                    m_hasLimits = true;
                    m_max = (double)boUpper;
                }
            }

            #region Overridden methods

            protected override AutomationItemValidationResult GetValue(object boValue, out AutomationItemValue value)
            {
                value = new AutomationItemValueDouble(ID, (double)boValue);
                return ValidationResult.Ok();
            }

            protected override AutomationItemValidationResult SetValue(AutomationItemValue value, out object boValue)
            {
                boValue = ((IAutomationItemValueAsDouble)value).Value;
                return ValidationResult.Ok();
            }

            #endregion

            #region IAutomationItemDescriptorDouble Members


            public double MaxValue
            {
                get { return m_max; }
            }

            public double MinValue
            {
                get { return m_min; }
            }

            public List<double> PossibleValues
            {
                get { return null; }
            }

            public bool HasLimits
            {
                get { return m_hasLimits; }
            }

            public bool SupportsFormatting
            {
                get { return m_supportsFormatting; }
            }

            public double Increment
            {
                get { return m_increment; }
            }

            public int DecimalPlaces
            {
                get { return m_decimalPlaces; }
            }

            #endregion
        }

        /// <summary>
        /// Presents an int property as a double item with whole-number steps; limits default to the
        /// Int32 range.
        /// </summary>
        private class SimpleAutomationItemDoubleFromInt : SimpleAutomationItem, IAutomationItemDescriptorDouble
        {
            private readonly bool m_hasLimits;
            private readonly double m_min = Int32.MinValue;
            private readonly double m_max = Int32.MaxValue;

            public SimpleAutomationItemDoubleFromInt(IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, AutomationItemAccessMode accessMode)
                : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
            {
                object boLower;
                if (propertyPathElement.GetLowerLimitValue(out boLower))
                {
                    m_hasLimits = true;
                    m_min = (int)boLower;
                }

                object boUpper;
                if (propertyPathElement.GetUpperLimitValue(out boUpper))
                {
                    m_hasLimits = true;
                    m_max = (int)boUpper;
                }
            }

            #region Overridden methods

            protected override AutomationItemValidationResult GetValue(object boValue, out AutomationItemValue value)
            {
                value = new AutomationItemValueDouble(ID, (int)boValue);
                return ValidationResult.Ok();
            }

            protected override AutomationItemValidationResult SetValue(AutomationItemValue value, out object boValue)
            {
                // Math.Round rounds half to even, so 2.5 is stored as 2 and 3.5 as 4 before the
                // cast to int.
                boValue = (int)(Math.Round((double)((IAutomationItemValueAsDouble)value).Value));
                return ValidationResult.Ok();
            }

            #endregion

            #region IAutomationItemDescriptorDouble Members


            public double MaxValue
            {
                get { return m_max; }
            }

            public double MinValue
            {
                get { return m_min; }
            }

            public List<double> PossibleValues
            {
                get { return null; }
            }

            public bool HasLimits
            {
                get { return m_hasLimits; }
            }

            public bool SupportsFormatting
            {
                get { return true; }
            }

            public double Increment
            {
                get { return 1.0; }
            }

            public int DecimalPlaces
            {
                get { return 0; }
            }

            #endregion
        }

        /// <summary>
        /// Describes an int property; limits come from the limit objects when present and otherwise
        /// span the Int32 range.
        /// </summary>
        private class SimpleAutomationItemInt : SimpleAutomationItem, IAutomationItemDescriptorInt
        {
            private readonly bool m_hasLimits;
            private readonly int m_min = Int32.MinValue;
            private readonly int m_max = Int32.MaxValue;
            private readonly bool m_supportsFormatting;
            private readonly int m_increment = 1;

            public SimpleAutomationItemInt(IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, AutomationItemAccessMode accessMode)
                : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
            {
                m_supportsFormatting = true;
                m_increment = 1;

                object boLower;
                if (propertyPathElement.GetLowerLimitValue(out boLower))
                {
                    m_hasLimits = true;
                    m_min = (int)boLower;
                }

                object boUpper;
                if (propertyPathElement.GetUpperLimitValue(out boUpper))
                {
                    m_hasLimits = true;
                    m_max = (int)boUpper;
                }
            }

            #region Overridden methods

            protected override AutomationItemValidationResult GetValue(object boValue, out AutomationItemValue value)
            {
                value = new AutomationItemValueInt(ID, (int)boValue);
                return ValidationResult.Ok();
            }

            protected override AutomationItemValidationResult SetValue(AutomationItemValue value, out object boValue)
            {
                boValue = ((IAutomationItemValueAsInt)value).Value;
                return ValidationResult.Ok();
            }

            #endregion

            #region IAutomationItemDescriptorInt Members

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

            public bool HasLimits
            {
                get { return m_hasLimits; }
            }

            public bool SupportsFormatting
            {
                get { return m_supportsFormatting; }
            }

            public int Increment
            {
                get { return m_increment; }
            }

            #endregion
        }

        /// <summary>
        /// Maps a bool property directly; no limits or value list apply.
        /// </summary>
        private class SimpleAutomationItemBool : SimpleAutomationItem, IAutomationItemDescriptorBool
        {
            public SimpleAutomationItemBool(IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, AutomationItemAccessMode accessMode)
                : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
            {            
            }

            #region Overridden methods

            protected override AutomationItemValidationResult GetValue(object boValue, out AutomationItemValue value)
            {
                value = new AutomationItemValueBool(this.ID, (bool)boValue);
                return ValidationResult.Ok();
            }

            protected override AutomationItemValidationResult SetValue(AutomationItemValue value, out object boValue)
            {
                boValue = ((IAutomationItemValueAsBool)value).Value;
                return ValidationResult.Ok();
            }

            #endregion
        }

        /// <summary>
        /// Maps a string property as free text; null PossibleValues means CheckValue accepts any
        /// string.
        /// </summary>
        private class SimpleAutomationItemString : SimpleAutomationItem, IAutomationItemDescriptorString
        {
            public SimpleAutomationItemString(IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, AutomationItemAccessMode accessMode)
                : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
            {            
            }

            #region Overridden methods

            protected override AutomationItemValidationResult GetValue(object boValue, out AutomationItemValue value)
            {
                value = new AutomationItemValueString(ID, (string)boValue);
                return ValidationResult.Ok();
            }

            protected override AutomationItemValidationResult SetValue(AutomationItemValue value, out object boValue)
            {
                boValue = ((IAutomationItemValueAsString)value).Value;
                return ValidationResult.Ok();
            }

            #endregion

            #region IAutomationItemDescriptorString Members

            public List<string> PossibleValues
            {
                get { return null; }
            }

            public List<string> ValueDisplayNames
            {
                get { return null; }
            }

            #endregion
        }

        /// <summary>
        /// Presents an enum property as a string item whose allowed values are the configured entry
        /// IDs. Two dictionaries translate between enum values and IDs in both directions.
        /// </summary>
        private class SimpleAutomationItemEnum : SimpleAutomationItem, IAutomationItemDescriptorString
        {
            private readonly List<string> m_entryIDs = new List<string>();
            private readonly List<string> m_entryNames = new List<string>();
            /// <summary>
            /// Keys are boxed enum values, so lookups match by enum type and value through Equals.
            /// </summary>
            private readonly Dictionary<object, string> m_entryIDsByEnumValue = new Dictionary<object, string>();
            private readonly Dictionary<string, object> m_enumValuesByEntryID = new Dictionary<string, object>();
            private readonly IPropertyPathElement m_propertyPathElement;

            public SimpleAutomationItemEnum(IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, AutomationItemAccessMode accessMode, List<EnumEntry> entries)
                : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
            {
                m_propertyPathElement = propertyPathElement;

                // A later entry with the same ID or enum value overwrites an earlier one in the
                // dictionaries, while both lists keep every entry.
                foreach (EnumEntry entry in entries)
                {
                    m_entryIDs.Add(entry.ID);
                    m_entryNames.Add(entry.Name);

                    m_entryIDsByEnumValue[entry.Value] = entry.ID;
                    m_enumValuesByEntryID[entry.ID] = entry.Value;
                }
            }

            #region Overridden methods

            protected override AutomationItemValidationResult GetValue(object boValue, out AutomationItemValue value)
            {
                // An enum value with no configured entry, for instance one removed by a config
                // condition, throws instead of returning a validation result.
                if (!m_entryIDsByEnumValue.ContainsKey(boValue))
                {
                    throw new Exception(String.Format("Invalid enum value '{0}' found on property '{1}' (item ID = '{2}'.",
                                                      boValue.ToString(),
                                                      m_propertyPathElement.GetUniqueName(),
                                                      ID));
                }
                value = new AutomationItemValueString(ID, (string)m_entryIDsByEnumValue[boValue]);
                return ValidationResult.Ok();
            }

            protected override AutomationItemValidationResult SetValue(AutomationItemValue value, out object boValue)
            {
                // The ID is looked up directly; on the write path the driver's CheckValue has
                // already rejected IDs not in PossibleValues.
                boValue = m_enumValuesByEntryID[((IAutomationItemValueAsString)value).Value];
                return ValidationResult.Ok();
            }

            #endregion

            #region IAutomationItemDescriptorString Members

            public List<string> PossibleValues
            {
                get { return m_entryIDs; }
            }

            public List<string> ValueDisplayNames
            {
                get { return m_entryNames; }
            }

            #endregion
        }

        /// <summary>
        /// Presents a DateTime property as a string, formatted and parsed with the invariant
        /// culture, so values round-trip independently of the machine's locale.
        /// </summary>
        private class SimpleAutomationItemDateTime : SimpleAutomationItem, IAutomationItemDescriptorString
        {
            public SimpleAutomationItemDateTime(IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, AutomationItemAccessMode accessMode)
                : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
            {
            }

            #region Overridden methods

            protected override AutomationItemValidationResult GetValue(object boValue, out AutomationItemValue value)
            {
                value = new AutomationItemValueString(ID, ((DateTime)boValue).ToString(CultureInfo.InvariantCulture));
                return ValidationResult.Ok();
            }

            protected override AutomationItemValidationResult SetValue(AutomationItemValue value, out object boValue)
            {
                try
                {
                    boValue = DateTime.Parse(((IAutomationItemValueAsString)value).Value, CultureInfo.InvariantCulture);
                    return ValidationResult.Ok();
                }
                catch (Exception)
                {
                    boValue = null;
                    // Any parse failure, including a null string, becomes InvalidValue with the
                    // rejected text instead of an exception.
                    return ValidationResult.InvalidValue(ID, ((IAutomationItemValueAsString)value).Value, "@@Not a valid date/time string");
                }
            }

            #endregion

            #region IAutomationItemDescriptorString Members

            public List<string> PossibleValues
            {
                get { return null; }
            }

            public List<string> ValueDisplayNames
            {
                get { return null; }
            }

            #endregion
        }

        /// <summary>
        /// Presents a TimeSpan property as a string, using TimeSpan's default ToString and Parse
        /// forms.
        /// </summary>
        private class SimpleAutomationItemTimeSpan : SimpleAutomationItem, IAutomationItemDescriptorString
        {
            public SimpleAutomationItemTimeSpan(IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, AutomationItemAccessMode accessMode)
                : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
            {
            }

            #region Overridden methods

            protected override AutomationItemValidationResult GetValue(object boValue, out AutomationItemValue value)
            {
                value = new AutomationItemValueString(ID, ((TimeSpan)boValue).ToString());
                return ValidationResult.Ok();
            }

            protected override AutomationItemValidationResult SetValue(AutomationItemValue value, out object boValue)
            {
                try
                {
                    boValue = TimeSpan.Parse(((IAutomationItemValueAsString)value).Value);
                    return ValidationResult.Ok();
                }
                catch (Exception)
                {
                    boValue = null;
                    // Parse failures become InvalidValue rather than an exception, as in the
                    // DateTime item.
                    return ValidationResult.InvalidValue(ID, ((IAutomationItemValueAsString)value).Value, "@@Not a valid timespan string");
                }
            }

            #endregion

            #region IAutomationItemDescriptorString Members

            public List<string> PossibleValues
            {
                get { return null; }
            }

            public List<string> ValueDisplayNames
            {
                get { return null; }
            }

            #endregion
        }

        /// <summary>
        /// Caches resolved property paths as a tree keyed by path segment, so items sharing a
        /// prefix share element objects and their reflection lookups. Each element holds the
        /// current, write-cache, default, lower-limit and upper-limit objects for its segment. It
        /// obtains them by applying the same property to its parent's five objects.
        /// </summary>
        private sealed class PropertyPathMap
        {
            private readonly RootElement m_root;

            #region Construction

            public PropertyPathMap(IConfiguration config, IBusinessObject current, IBusinessObject writeCache, DriverItemsDriver engine)
            {
                m_root = new RootElement(config, current, writeCache, engine);
            }

            #endregion

            #region API

            /// <summary>
            /// Returns null when any segment along the path is an indexed element that could not be
            /// resolved.
            /// </summary>
            public IPropertyPathElement Get(string path)
            {
                return m_root.Get(path);
            }

            #endregion

            /// <summary>
            /// Shared state of the tree: child elements keyed by segment text, and the five
            /// parallel objects from which children read their own objects.
            /// </summary>
            private abstract class ElementBase
            {
                private readonly Dictionary<string, NonRootElement> m_elements = new Dictionary<string, NonRootElement>();
                private readonly DriverItemsDriver m_engine;
                private readonly IConfiguration m_config;

                /// <summary>
                /// Parallel objects for this node; any of them may be null, and children then treat
                /// that object as absent.
                /// </summary>
                protected object m_lower;
                protected object m_upper;
                protected object m_default;
                protected object m_current;
                protected object m_writeCache;

                #region Construction

                protected ElementBase(IConfiguration config, DriverItemsDriver engine)
                {
                    m_engine = engine;
                    m_config = config;
                }

                #endregion

                #region API

                public abstract bool CheckCurrentSpecified();

                public abstract bool CheckWriteCacheSpecified();

                #endregion

                #region Internals

                /// <summary>
                /// Splits off the first dotted segment and shortens path in place. 'a.b[2].c'
                /// yields 'a' and leaves 'b[2].c'; a path without dots yields itself and leaves an
                /// empty string.
                /// </summary>
                private static string ExtractFirstElement(ref string path)
                {
                    int dotPos = path.IndexOf('.');
                    string result;
                    if (dotPos < 0)
                    {
                        result = path;
                        path = String.Empty;
                    }
                    else
                    {
                        result = path.Substring(0, dotPos);
                        path = path.Substring(dotPos + 1);
                    }
                    return result;
                }

                public DriverItemsDriver Engine
                {
                    get { return m_engine; }
                }

                public IConfiguration Config
                {
                    get { return m_config; }
                }

                public object Lower
                {
                    get { return m_lower; }
                }

                public object Upper
                {
                    get { return m_upper; }
                }

                public object Default
                {
                    get { return m_default; }
                }

                public object Current
                {
                    get { return m_current; }
                }

                public object WriteCache
                {
                    get { return m_writeCache; }
                }

                /// <summary>
                /// Resolves one segment, creating and caching the child on first use, then recurses
                /// with the rest of the path. A child that is not IsOk stays cached, so the same
                /// failing segment gives null on every later lookup without being retried.
                /// </summary>
                public NonRootElement Get(string path)
                {
                    string elementName = ExtractFirstElement(ref path);
                    NonRootElement element;
                    if (!m_elements.TryGetValue(elementName, out element))
                    {
                        element = NonRootElement.Create(this, elementName);
                        m_elements[elementName] = element;
                    }
                    if (!element.IsOk)
                    {
                        return null;
                    }
                    if (!String.IsNullOrEmpty(path))
                    {
                        return element.Get(path);
                    }
                    return element;
                }

                #endregion
            }

            /// <summary>
            /// Top of the tree, bound to the two data roots given to the driver.
            /// </summary>
            private sealed class RootElement : ElementBase
            {
                #region Construction

                public RootElement(IConfiguration config, IBusinessObject current, IBusinessObject writeCache, DriverItemsDriver engine)
                    : base(config, engine)
                {
                    m_current = current;
                    m_writeCache = writeCache;

                    // The default object is chosen in the order FullDefault, then Default, falling
                    // back to the current object itself when the root offers neither interface.
                    if (current is IBusinessObjectWithFullDefault)
                    {
                        m_default = ((IBusinessObjectWithFullDefault)current).FullDefault;
                    }
                    else if (current is IBusinessObjectWithDefault)
                    {
                        m_default = ((IBusinessObjectWithDefault)current).Default;
                    }
                    else
                    {
                        m_default = m_current;
                    }

                    // Limits exist only when the current root implements
                    // IBusinessObjectWithLimits; otherwise every child has null limits.
                    if (current is IBusinessObjectWithLimits)
                    {
                        m_lower = ((IBusinessObjectWithLimits)current).LowerLimit;
                        m_upper = ((IBusinessObjectWithLimits)current).UpperLimit;
                    }
                }

                #endregion

                /// <summary>
                /// The roots themselves have no Specified flag.
                /// </summary>
                public override bool CheckCurrentSpecified()
                {
                    return true;
                }

                public override bool CheckWriteCacheSpecified()
                {
                    return true;
                }
            }

            /// <summary>
            /// A child element that also serves as the IPropertyPathElement handed to simple items.
            /// </summary>
            private abstract class NonRootElement : ElementBase, IPropertyPathElement
            {
                protected readonly ElementBase m_parent;
                /// <summary>
                /// Type used by CreateSimpleItem to choose the item class.
                /// </summary>
                protected Type m_propertyType;
                /// <summary>
                /// Set by subclasses only when a default object for this segment was found.
                /// </summary>
                protected bool m_defaultValid;

                #region Construction

                /// <summary>
                /// Chooses the element kind from the segment text. 'Steps[2]' becomes an indexed
                /// element on 'Steps' with index 2, and a segment without a bracket pair becomes a
                /// plain property. A non-numeric index makes Int32.Parse throw.
                /// </summary>
                public static NonRootElement Create(ElementBase parent, string property)
                {
                    int start = property.IndexOf('[');
                    int end = property.IndexOf(']');
                    if (start >= 0 && end > start)
                    {
                        string propertyWithoutIndex = property.Substring(0, start);
                        int index = Int32.Parse(property.Substring(start + 1, end - start - 1));
                        return new IndexedElement(parent, propertyWithoutIndex, index);
                    }
                    return new NonIndexedElement(parent, property);
                }

                protected NonRootElement(ElementBase parent)
                    : base(parent.Config, parent.Engine)
                {
                    m_parent = parent;
                }

                #endregion

                #region Implementation

                public abstract object GetCurrentValue();

                public abstract object GetWriteCacheValue();

                public abstract void  SetWriteCacheValue(object value);

                /// <summary>
                /// False makes ElementBase.Get return null for this segment and everything below
                /// it.
                /// </summary>
                public abstract bool IsOk { get; }

                /// <summary>
                /// The base checks only walk up to the parent; subclasses add their own Specified
                /// flag.
                /// </summary>
                public override bool CheckCurrentSpecified()
                {
                    if (!m_parent.CheckCurrentSpecified())
                    {
                        return false;
                    }
                    return true;
                }

                public override bool CheckWriteCacheSpecified()
                {
                    if (!m_parent.CheckWriteCacheSpecified())
                    {
                        return false;
                    }
                    return true;
                }

                protected abstract string GetResourcePathElement();

                /// <summary>
                /// Joins bracket-free segment names from the top with '_', so 'a.b[2].c' becomes
                /// 'a_b_c'. This is the key passed to GetPropertyName and GetValueText.
                /// </summary>
                protected string GetResourcePath()
                {
                    if (m_parent is NonRootElement)
                    {
                        return ((NonRootElement)m_parent).GetResourcePath() + "_" + GetResourcePathElement();
                    }
                    return GetResourcePathElement();
                }

                protected abstract string GetElementName();

                /// <summary>
                /// Joins the display names of every segment with ' | ', for example 'A | B[2] | C',
                /// using '~' names where no display name is found.
                /// </summary>
                public string GetUniqueName()
                {
                    if (m_parent is NonRootElement)
                    {
                        return ((NonRootElement)m_parent).GetUniqueName() + " | " + GetElementName();
                    }
                    return GetElementName();
                }

                public Type GetPropertyType()
                {
                    return m_propertyType;
                }

                /// <summary>
                /// Uses the driver's formatting for this resource path, otherwise value.ToString().
                /// </summary>
                public string GetValueText(object value, string formatString)
                {
                    string resourcePath = GetResourcePath();
                    string valueText;
                    if (!Engine.GetValueText(resourcePath, value, formatString, out valueText))
                    {
                        return value.ToString();
                    }
                    return valueText;
                }

                public abstract string GetUnit();

                public abstract string GetFormatString();

                /// <summary>
                /// The default counts as valid only when the parent supplied a default object
                /// (plain properties) or the default list had this index (indexed ones).
                /// </summary>
                public bool GetDefaultValue(out object value)
                {
                    if (m_defaultValid)
                    {
                        value = m_default;
                        return true;
                    }
                    value = null;
                    return false;
                }

                /// <summary>
                /// A limit counts as present whenever the limit object is non-null.
                /// </summary>
                public bool GetLowerLimitValue(out object value)
                {
                    value = m_lower;
                    return m_lower != null;
                }

                public bool GetUpperLimitValue(out object value)
                {
                    value = m_upper;
                    return m_upper != null;
                }

                public abstract string GetWriteCacheDataError();

                #endregion
            }

            /// <summary>
            /// A segment naming a plain property on the parent's current object; construction
            /// throws when that property does not exist.
            /// </summary>
            private sealed class NonIndexedElement : NonRootElement
            {
                private readonly string m_property;
                private readonly PropertyInfo m_propSpecified;
                /// <summary>
                /// Resolved on the type of the parent's current object and reused for every
                /// parallel object.
                /// </summary>
                private readonly PropertyInfo m_propValue;

                #region Construction

                public NonIndexedElement(ElementBase parent, string property)
                    : base(parent)
                {
                    m_property = property;

                    // The property is looked up on the runtime type of the parent's current
                    // object. It is then applied to the default, limit and write-cache objects
                    // too, so those need to expose the same property.
                    m_propValue = ReflectionHelper.FindInstanceProperty(parent.Current.GetType(), m_property);
                    if (m_propValue == null)
                    {
                        throw new Exception("Property '" + m_property + "' not found on object of type '" + parent.Current.GetType().Name + "'");
                    }
                    m_propertyType = m_propValue.PropertyType;

                    if (parent.Lower != null)
                    {
                        m_lower = m_propValue.GetValue(parent.Lower, null);
                    }
                    if (parent.Upper != null)
                    {
                        m_upper = m_propValue.GetValue(parent.Upper, null);
                    }
                    if (parent.Default != null)
                    {
                        m_defaultValid = true;
                        m_default = m_propValue.GetValue(parent.Default, null);
                    }
                    // Only business-object values are kept as this node's current and write-cache
                    // objects. A leaf value leaves them null, so only business-object values can
                    // have child segments.
                    m_current = m_propValue.GetValue(parent.Current, null) as IBusinessObject;
                    if (parent.WriteCache != null)
                    {
                        m_writeCache = m_propValue.GetValue(parent.WriteCache, null) as IBusinessObject;
                    }

                    // The Specified property is optional; when it is absent the property is
                    // treated as specified.
                    m_propSpecified = ReflectionHelper.FindInstanceProperty(parent.Current.GetType(), m_property + "Specified");
                }

                #endregion

                #region Overridden methods

                public override bool CheckCurrentSpecified()
                {
                    if (!base.CheckCurrentSpecified())
                    {
                        return false;
                    }
                    // The flag is read from the parent's current object at call time, so it
                    // follows later changes to the data.
                    if (m_propSpecified != null && !(bool)m_propSpecified.GetValue(m_parent.Current, null))
                    {
                        return false;
                    }
                    return true;
                }

                public override bool CheckWriteCacheSpecified()
                {
                    if (!base.CheckWriteCacheSpecified())
                    {
                        return false;
                    }
                    // Here the flag is read from the parent's write-cache object instead.
                    if (m_propSpecified != null && !(bool)m_propSpecified.GetValue(m_parent.WriteCache, null))
                    {
                        return false;
                    }
                    return true;
                }

                /// <summary>
                /// Values are read and written through the parent objects captured at construction,
                /// not through m_current.
                /// </summary>
                public override object GetCurrentValue()
                {
                    return m_propValue.GetValue(m_parent.Current, null);
                }

                public override object GetWriteCacheValue()
                {
                    return m_propValue.GetValue(m_parent.WriteCache, null);
                }

                public override void SetWriteCacheValue(object value)
                {
                    m_propValue.SetValue(m_parent.WriteCache, value, null);
                }

                public override bool IsOk
                {
                    get { return true; }
                }

                #endregion

                #region Implementation

                protected override string GetResourcePathElement()
                {
                    return m_property;
                }

                protected override string GetElementName()
                {
                    string result;
                    if (!Engine.GetPropertyName(GetResourcePath(), out result))
                    {
                        return "~" + m_property;
                    }
                    return result;
                }

                /// <summary>
                /// When '&lt;prop&gt;_Unit' exists and '&lt;prop&gt;_DisplayValue' also exists, the
                /// unit comes from the device capability's unit parameters for this property, or is
                /// empty if there are none. Without a display-value property, the unit string is
                /// read from the parent's default object. No '_Unit' property means no unit.
                /// </summary>
                public override string GetUnit()
                {
                    PropertyInfo unitProperty = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(), m_property + "_Unit");
                    if (unitProperty != null)
                    {
                        PropertyInfo displayValueProperty = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(), m_property + "_DisplayValue");
                        if (displayValueProperty != null)
                        {
                            UnitParameter unitParam = this.Config.DeviceCapability.GetUnitParams(m_parent.Current, m_property);
                            if (unitParam == null)
                            {
                                return string.Empty;
                            }

                            return unitParam.UnitString;
                        }
                        else
                        {
                            return (string)unitProperty.GetValue(m_parent.Default, null);
                        }
                    }
                    return string.Empty;
                }

                /// <summary>
                /// Same lookup as GetUnit, but for '&lt;prop&gt;_FormatString'. Without a
                /// display-value property, the format string is read from the parent's current
                /// object rather than its default.
                /// </summary>
                public override string GetFormatString()
                {
                    PropertyInfo formatProperty = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(), m_property + "_FormatString");
                    if (formatProperty != null)
                    {
                        PropertyInfo displayValueProperty = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(), m_property + "_DisplayValue");
                        if (displayValueProperty != null)
                        {
                            UnitParameter unitParam = this.Config.DeviceCapability.GetUnitParams(m_parent.Current, m_property);
                            if (unitParam == null)
                            {
                                return string.Empty;
                            }

                            return unitParam.FormatString;
                        }
                        else
                        {
                            return (string)formatProperty.GetValue(m_parent.Current, null);
                        }
                    }
                    return string.Empty;
                }

                /// <summary>
                /// Uses the IDataErrorInfo indexer of the parent write-cache object with this
                /// property's name; objects without that interface report no error.
                /// </summary>
                public override string GetWriteCacheDataError()
                {
                    if (m_parent.WriteCache is IDataErrorInfo)
                    {
                        return ((IDataErrorInfo)m_parent.WriteCache)[m_property];
                    }
                    return string.Empty;
                }

                #endregion
            }

            /// <summary>
            /// A segment selecting one entry of a list property, for example 'Steps[2]'. IsOk
            /// becomes true only when construction runs to the end. A negative index, or an index
            /// past the end of the current, write-cache, lower, upper or default list, leaves it
            /// false and the path resolves to null.
            /// </summary>
            private sealed class IndexedElement : NonRootElement
            {
                private readonly int m_index;
                private readonly string m_propertyWithoutIndex;
                /// <summary>
                /// Assigned once; true only when the constructor reaches its end.
                /// </summary>
                private readonly bool m_isOk;
                private readonly PropertyInfo m_propSpecified;
                private readonly IList m_listCurrent;
                private readonly IList m_listWriteCache;

                #region Construction

                public IndexedElement(ElementBase parent, string propertyWithoutIndex, int index)
                    : base(parent)
                {
                    m_propertyWithoutIndex = propertyWithoutIndex;
                    m_index = index;
                    // A negative index skips all reflection and leaves IsOk false.
                    if (m_index < 0)
                    {
                        return;
                    }

                    PropertyInfo arrayPropInfo = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(), m_propertyWithoutIndex);
                    if (arrayPropInfo == null)
                    {
                        throw new Exception("Property '" + m_propertyWithoutIndex + "' not found on object of type '" + parent.Current.GetType().Name + "'");
                    }

                    // The list property must implement IList. Its value is captured here and used
                    // for every later read and write.
                    m_listCurrent = (IList)arrayPropInfo.GetValue(m_parent.Current, null);
                    if (m_index >= m_listCurrent.Count)
                    {
                        return;
                    }
                    m_current = m_listCurrent[m_index];
                    // The property type is taken from the entry's runtime type, so
                    // CreateSimpleItem picks the item class from what the list actually holds when
                    // the cache is built.
                    m_propertyType = m_current.GetType();

                    if (parent.WriteCache != null)
                    {
                        m_listWriteCache = (IList)arrayPropInfo.GetValue(m_parent.WriteCache, null);
                        if (m_index >= m_listWriteCache.Count)
                        {
                            return;
                        }
                        m_writeCache = m_listWriteCache[m_index];
                    }

                    if (m_parent.Lower != null)
                    {
                        IList lowerList = (IList)arrayPropInfo.GetValue(m_parent.Lower, null);
                        if (m_index >= lowerList.Count)
                        {
                            return;
                        }
                        m_lower = lowerList[m_index];
                    }

                    if (m_parent.Upper != null)
                    {
                        IList upperList = (IList)arrayPropInfo.GetValue(m_parent.Upper, null);
                        if (m_index >= upperList.Count)
                        {
                            return;
                        }
                        m_upper = upperList[m_index];
                    }

                    if (m_parent.Default != null)
                    {
                        IList defaultList = (IList)arrayPropInfo.GetValue(m_parent.Default, null);
                        if (m_index >= defaultList.Count)
                        {
                            m_isOk = false;
                            return;
                        }
                        m_default = defaultList[m_index];
                        m_defaultValid = true;
                    }

                    // A '<list>Specified' flag on the parent covers every index of that list.
                    m_propSpecified = ReflectionHelper.FindInstanceProperty(parent.Current.GetType(), m_propertyWithoutIndex + "Specified");
                    m_isOk = true;
                }

                #endregion

                #region Overridden methods

                public override bool IsOk
                {
                    get { return m_isOk; }
                }

                public override bool CheckCurrentSpecified()
                {
                    if (!base.CheckCurrentSpecified())
                    {
                        return false;
                    }
                    if (m_propSpecified != null && !(bool)m_propSpecified.GetValue(m_parent.Current, null))
                    {
                        return false;
                    }
                    return true;
                }

                public override bool CheckWriteCacheSpecified()
                {
                    if (!base.CheckWriteCacheSpecified())
                    {
                        return false;
                    }
                    if (m_propSpecified != null && !(bool)m_propSpecified.GetValue(m_parent.WriteCache, null))
                    {
                        return false;
                    }
                    return true;
                }

                public override object GetCurrentValue()
                {
                    return m_listCurrent[m_index];
                }

                public override object GetWriteCacheValue()
                {
                    return m_listWriteCache[m_index];
                }

                /// <summary>
                /// A write replaces the entry inside the captured write-cache list.
                /// </summary>
                public override void SetWriteCacheValue(object value)
                {
                    m_listWriteCache[m_index] = value;
                }

                #endregion

                #region Implementation

                protected override string GetResourcePathElement()
                {
                    return m_propertyWithoutIndex;
                }

                /// <summary>
                /// Appends the index to the display name: a name 'Step' with index 2 gives
                /// 'Step[2]', or '~Steps[2]' when there is no display name.
                /// </summary>
                protected override string GetElementName()
                {
                    string result;
                    if (!Engine.GetPropertyName(GetResourcePath(), out result))
                    {
                        return "~" + m_propertyWithoutIndex + "[" + m_index.ToString() + "]";
                    }
                    return result + "[" + m_index.ToString() + "]";
                }

                /// <summary>
                /// Indexed entries carry no unit or format string, so double items on them keep
                /// their default step size.
                /// </summary>
                public override string GetUnit()
                {
                    return string.Empty;
                }

                public override string GetFormatString()
                {
                    return string.Empty;
                }

                /// <summary>
                /// Data errors are looked up per list property, so every index of the list shares
                /// the same error text.
                /// </summary>
                public override string GetWriteCacheDataError()
                {
                    if (m_parent.WriteCache is IDataErrorInfo)
                    {
                        return ((IDataErrorInfo)m_parent.WriteCache)[m_propertyWithoutIndex];
                    }
                    return string.Empty;
                }

                #endregion
            }
        }

        #endregion

        #region Cache creation

        /// <summary>
        /// Turns the XML into the serializer's object model. Empty or null text yields an empty
        /// item list without any schema work. Otherwise the reader validates against the
        /// driver-items schema while deserializing, so schema violations surface as exceptions from
        /// this method.
        /// </summary>
        private static DriverItemsType Deserialize(string driverItemsXML)
        {
            if (String.IsNullOrEmpty(driverItemsXML))
            {
                return new DriverItemsType()
                {
                    DriverItem = new List<DriverItemType>()
                };
            }

            XmlSchemaSet schemaSet = XmlUtil.GetSchemaSet(new List<ResourceManager>(), XmlSchemaResources.DriverItems_XSD);
            XmlSerializer serializer = GeneratedSerializers.DriverItemsSerializer.Create();

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.Schemas = schemaSet;

            using (StringReader sr = new StringReader(driverItemsXML))
            {
                using (XmlReader reader = XmlReader.Create(sr, settings))
                {
                    return (DriverItemsType)serializer.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// Overridable hook that allocates the empty item dictionary. It has to run before
        /// OnPopulateCache, because AddItem writes into m_items.
        /// </summary>
        protected virtual void OnCreateCache()
        {
            m_items = new Dictionary<string, AutomationItemDescriptor>();
        }

        /// <summary>
        /// Creates an item for every XML entry that is available in the current mode and whose
        /// config conditions hold. Simple entries bind to a property path and are skipped when that
        /// path does not resolve. Complex and executable entries are loaded from their assemblies
        /// and kept only if their own condition check passes; unknown entry types throw.
        /// </summary>
        protected virtual void OnPopulateCache()
        {
            DriverItemsType driverItems = Deserialize(m_driverItemsXml);

            foreach (DriverItemType item in driverItems.DriverItem)
            {
                // Unspecified access modes are set to Unavailable on the deserialized entry, so
                // the mode switch below never reads an unset value.
                if (!item.ProcessAccessModeSpecified)
                {
                    item.ProcessAccessMode = DriverItemAccessModeEnum.Unavailable;
                }
                if (!item.ControlAccessModeSpecified)
                {
                    item.ControlAccessMode = DriverItemAccessModeEnum.Unavailable;
                }
                if (!item.ConfigAccessModeSpecified)
                {
                    item.ConfigAccessMode = DriverItemAccessModeEnum.Unavailable;
                }

                DriverItemAccessModeEnum accessMode = DriverItemAccessModeEnum.Unavailable;
                // A mode other than the three listed leaves the entry Unavailable, so it is
                // skipped.
                switch (m_mode)
                {
                    case ProcessControlMode.Control:
                        accessMode = item.ControlAccessMode;
                        break;
                    case ProcessControlMode.Process:
                        accessMode = item.ProcessAccessMode;
                        break;
                    case ProcessControlMode.Config:
                        accessMode = item.ConfigAccessMode;
                        break;
                }

                AutomationItemAccessMode finalAccessMode = AutomationItemAccessMode.Unavailable;
                switch (accessMode)
                {
                    case DriverItemAccessModeEnum.Unavailable:
                        finalAccessMode = AutomationItemAccessMode.Unavailable;
                        break;
                    case DriverItemAccessModeEnum.ReadOnly:
                        finalAccessMode = AutomationItemAccessMode.ReadOnly;
                        break;
                    case DriverItemAccessModeEnum.WriteOnly:
                        finalAccessMode = AutomationItemAccessMode.WriteOnly;
                        break;
                    case DriverItemAccessModeEnum.ReadWrite:
                        finalAccessMode = AutomationItemAccessMode.ReadWrite;
                        break;
                    case DriverItemAccessModeEnum.Execute:
                        finalAccessMode = AutomationItemAccessMode.Execute;
                        break;
                }

                if (finalAccessMode == AutomationItemAccessMode.Unavailable)
                {
                    continue;
                }

                if (item is SimpleDriverItemType)
                {
                    SimpleDriverItemType simpleItem = (SimpleDriverItemType)item;

                    bool requestedByConfig = true;
                    // Conditions are ANDed: the first unfulfilled one drops the item, and an empty
                    // list keeps it.
                    foreach (string configConditionPropertyPath in simpleItem.ConfigConditionPropertyPath)
                    {
                        if (!ConfigConditionFulfilled(configConditionPropertyPath))
                        {
                            requestedByConfig = false;
                            break;
                        }
                    }

                    if (requestedByConfig)
                    {
                        // A null element means an indexed segment on the path is out of range, and
                        // the item is left out without error.
                        IPropertyPathElement pPath = m_propertyPathMap.Get(simpleItem.DataObjectPropertyPath);
                        if (pPath != null)
                        {
                            SimpleAutomationItem automationItem = CreateSimpleItem(simpleItem, finalAccessMode, pPath);
                            AddItem(automationItem);
                        }
                    }
                }
                else if (item is ComplexDriverItemType)
                {
                    ComplexDriverItemType rootItem = (ComplexDriverItemType)item;
                    // The class named in the XML must derive from RootAutomationItemDescriptor,
                    // otherwise the cast throws. It is created even if its condition check then
                    // rejects it.
                    RootAutomationItemDescriptor rootAutomationItem = (RootAutomationItemDescriptor)CreateItem(rootItem.AssemblyName, rootItem.ClassName, item.ID, finalAccessMode);

                    if (rootAutomationItem.ConfigConditionFulfilled())
                    {
                        AddItem(rootAutomationItem);
                    }
                }
                else if (item is ExecutableDriverItemType)
                {
                    ExecutableDriverItemType executableItem = (ExecutableDriverItemType)item;
                    ExecutableAutomationItemDescriptor executableAutomationItem = (ExecutableAutomationItemDescriptor)CreateItem(executableItem.AssemblyName, executableItem.ClassName, item.ID, finalAccessMode);
                    if (executableAutomationItem.ConfigConditionFulfilled())
                    {
                        AddItem(executableAutomationItem);
                    }
                }
                else
                {
                    throw new Exception("Invalid driver item type '" + item.GetType().FullName + "'");
                }
            }
        }

        /// <summary>
        /// Chooses the item class from the kind of XML entry and the property's runtime type. A
        /// SimpleDouble entry accepts only int or double properties, and other entries are mapped
        /// by property type alone. An enum property requires a SimpleEnum entry, and any other type
        /// throws.
        /// </summary>
        private SimpleAutomationItem CreateSimpleItem(SimpleDriverItemType simpleItem, AutomationItemAccessMode accessMode, IPropertyPathElement element)
        {
            Type type = element.GetPropertyType();

            if (simpleItem is SimpleDoubleDriverItemType)
            {
                // An int property under a SimpleDouble entry becomes a double item that rounds on
                // write.
                if (type == typeof(int))
                {
                    return new SimpleAutomationItemDoubleFromInt(Config,
                                                                 m_currentDataRoot,
                                                                 m_dataRootWriteCache,
                                                                 simpleItem.ID,
                                                                 element,
                                                                 accessMode);
                }
                if (type == typeof(double))
                {
                    return new SimpleAutomationItemDouble(Config,
                                                          m_currentDataRoot,
                                                          m_dataRootWriteCache,
                                                          simpleItem.ID,
                                                          element,
                                                          accessMode);
                }

                throw new Exception("PropertyType '" + type.Name + "' can not be described by SimpleDoubleDriverItemType");
            }

            if (type == typeof(double))
            {
                return new SimpleAutomationItemDouble(Config,
                                                      m_currentDataRoot,
                                                      m_dataRootWriteCache,
                                                      simpleItem.ID,
                                                      element,
                                                      accessMode);
            }
            if (type == typeof(int))
            {
                return new SimpleAutomationItemInt(Config,
                                                   m_currentDataRoot,
                                                   m_dataRootWriteCache,
                                                   simpleItem.ID,
                                                   element,
                                                   accessMode);
            }
            if (type == typeof(bool))
            {
                return new SimpleAutomationItemBool(Config,
                                                    m_currentDataRoot,
                                                    m_dataRootWriteCache,
                                                    simpleItem.ID,
                                                    element,
                                                    accessMode);
            }
            if (type == typeof(string))
            {
                return new SimpleAutomationItemString(Config,
                                                      m_currentDataRoot,
                                                      m_dataRootWriteCache,
                                                      simpleItem.ID,
                                                      element,
                                                      accessMode);
            }
            if (type == typeof(DateTime))
            {
                return new SimpleAutomationItemDateTime(Config,
                                                        m_currentDataRoot,
                                                        m_dataRootWriteCache,
                                                        simpleItem.ID,
                                                        element,
                                                        accessMode);
            }
            if (type == typeof(TimeSpan))
            {
                return new SimpleAutomationItemTimeSpan(Config,
                                                        m_currentDataRoot,
                                                        m_dataRootWriteCache,
                                                        simpleItem.ID,
                                                        element,
                                                        accessMode);
            }
            if (type.IsEnum)
            {
                if (!(simpleItem is SimpleEnumDriverItemType))
                {
                    throw new Exception("Enum properties have to be described in xml by a SimpleEnumDriverItemType");
                }

                List<EnumEntry> entries = new List<EnumEntry>();
                // Each enum entry has its own config conditions, evaluated like the item's.
                // Rejected entries are left out of PossibleValues.
                foreach (DriverBase.DriverBaseBO.Serializer.EnumEntry entry in ((SimpleEnumDriverItemType)simpleItem).EnumEntry)
                {
                    bool requestedByConfig = true;
                    foreach (string configConditionPropertyPath in entry.ConfigConditionPropertyPath)
                    {
                        if (!ConfigConditionFulfilled(configConditionPropertyPath))
                        {
                            requestedByConfig = false;
                            break;
                        }
                    }
                    if (requestedByConfig)
                    {
                        // The XML value is parsed as an enum member name of the property type, and
                        // the display text comes from the driver's value formatting for that
                        // member.
                        Enum enumValue = (Enum)Enum.Parse(type, entry.Value);
                        EnumEntry ee = new EnumEntry(entry.ID, enumValue, element.GetValueText(enumValue, string.Empty));
                        entries.Add(ee);
                    }
                }

                return new SimpleAutomationItemEnum(Config,
                                                    m_currentDataRoot,
                                                    m_dataRootWriteCache,
                                                    simpleItem.ID,
                                                    element,
                                                    accessMode,
                                                    entries);
            }

            throw new Exception("PropertyType '" + type.Name + "' not supported by automation engine");            
        }

        /// <summary>
        /// Keyed by ID, so a later entry with the same ID replaces an earlier one.
        /// </summary>
        private void AddItem(AutomationItemDescriptor item)
        {
            m_items[item.ID] = item;
        }

        /// <summary>
        /// Builds the cache at most once until OnReInit clears m_items. Every public API method
        /// calls this first, and the private per-item helpers rely on it having run.
        /// </summary>
        private void CreateCache()
        {
            if (m_items != null)
            {
                return;
            }
            OnCreateCache();
            OnPopulateCache();
        }

        #endregion

        #region API

        /// <summary>
        /// Returns a new list on each call, so callers may change it without affecting the cache.
        /// </summary>
        public List<IAutomationItemDescriptor> GetItemDescriptors()
        {
            CreateCache();

            List<IAutomationItemDescriptor> res = new List<IAutomationItemDescriptor>();

            foreach (AutomationItemDescriptor item in m_items.Values)
            {
                res.Add(item);
            }

            return res;
        }

        /// <summary>
        /// Unknown IDs give null rather than an error result.
        /// </summary>
        public IAutomationItemDescriptor GetItemDescriptor(string itemID)
        {
            CreateCache();
            AutomationItemDescriptor res;
            if (!m_items.TryGetValue(itemID, out res))
            {
                return null;
            }
            return res;
        }

        private AutomationItemValidationResult CheckWriteCacheValidationResult(string itemID)
        {
            AutomationItemDescriptor item;
            if (!m_items.TryGetValue(itemID, out item))
            {
                return ValidationResult.UnknownID(itemID);
            }

            return item.CheckWriteCacheValidationResult();
        }

        private AutomationItemValidationResult GetCurrentValue(string itemID, out AutomationItemValue value)
        {
            value = null;

            AutomationItemDescriptor item;
            if (!m_items.TryGetValue(itemID, out item))
            {
                return ValidationResult.UnknownID(itemID);
            }

            // Write-only and execute items cannot be read. The result is AccessDenied, but a
            // default value is still supplied where one exists.
            if (item.AccessMode != AutomationItemAccessMode.ReadOnly && item.AccessMode != AutomationItemAccessMode.ReadWrite)
            {
                value = item.CreateDefaultValue();
                return ValidationResult.AccessDenied(itemID, AutomationItemAccessMode.ReadOnly);
            }

            AutomationItemValidationResult res = item.GetCurrentValue(out value);
            // A null value, such as one from an unspecified path, is replaced by the default while
            // the original result code is kept.
            if (value == null)
            {
                value = item.CreateDefaultValue();
            }
            return res;
        }

        private AutomationItemValidationResult SetWriteCacheValue(AutomationItemValue value, AutomationItemValidationResultType rollbackSeverity)
        {
            AutomationItemDescriptor item;
            if (!m_items.TryGetValue(value.ID, out item))
            {
                return ValidationResult.UnknownID(value.ID);
            }

            if (item.AccessMode != AutomationItemAccessMode.WriteOnly && item.AccessMode != AutomationItemAccessMode.ReadWrite)
            {
                return ValidationResult.AccessDenied(value.ID, AutomationItemAccessMode.WriteOnly);
            }

            // Type and allowed-value checks run before the item sees the value; with a null
            // parent, CheckValue words type errors with the expected type.
            AutomationItemValidationResult res = CheckValue(null, string.Empty, 0, item, value);
            if (res.Enum != AutomationItemValidationResultType.Ok)
            {
                return res;
            }

            return item.SetWriteCacheValue(value, rollbackSeverity);
        }

        private AutomationItemValidationResult CheckCurrent(string itemID)
        {
            AutomationItemDescriptor item;
            if (!m_items.TryGetValue(itemID, out item))
            {
                return ValidationResult.UnknownID(itemID);
            }

            return item.CheckCurrent();
        }

        #endregion

        #region IAutomationInterface Members

        public void ReInit(out bool descriptionsChanged)
        {
            OnReInit(out descriptionsChanged);
        }

        #region Write cache

        /// <summary>
        /// Only items whose previous result was Ok are checked again; the others keep their
        /// previous result. previousResults is indexed alongside itemIDs, so it must be at least as
        /// long.
        /// </summary>
        public AutomationItemValidationResult[] CheckWriteCacheValidationResults(string[] itemIDs, AutomationItemValidationResult[] previousResults)
        {
            CreateCache();

            AutomationItemValidationResult[] results = new AutomationItemValidationResult[itemIDs.Length];

            for (int i = 0; i < itemIDs.Length; ++i)
            {
                if (previousResults[i].Enum == AutomationItemValidationResultType.Ok)
                {
                    results[i] = CheckWriteCacheValidationResult(itemIDs[i]);
                }
                else
                {
                    results[i] = previousResults[i];
                }
            }

            return results;
        }

        public void GetCurrentValues(string[] itemIDs, out AutomationItemValue[] values, out AutomationItemValidationResult[] results)
        {
            CreateCache();

            values = new AutomationItemValue[itemIDs.Length];
            results = new AutomationItemValidationResult[itemIDs.Length];

            for (int i = 0; i < itemIDs.Length; ++i)
            {
                results[i] = GetCurrentValue(itemIDs[i], out values[i]);
            }
        }

        /// <summary>
        /// Applies values in the order the item dictionary enumerates its descriptors, not in the
        /// caller's order. Values whose IDs match no item come last, in input order, and get
        /// UnknownID. Results are stored at each value's original index: input [X, B, A] with items
        /// enumerated A, B gives the order 2, 1, 0. Returns true when the worst result stays below
        /// rollbackSeverity.
        /// </summary>
        public bool SetWriteCacheValues(AutomationItemValue[] values, AutomationItemValidationResultType rollbackSeverity, out AutomationItemValidationResult[] results)
        {
            CreateCache();

            results = new AutomationItemValidationResult[values.Length];

            List<int> sortedIndices = new List<int>();
            // Items times values comparisons; a value listed twice for the same ID is applied
            // twice, in input order.
            foreach (AutomationItemDescriptor item in m_items.Values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    AutomationItemValue val = values[i];
                    if (item.ID == val.ID)
                    {
                        sortedIndices.Add(i);
                    }
                }
            }
            for (int i = 0; i < values.Length; ++i)
            {
                if (!sortedIndices.Contains(i))
                {
                    sortedIndices.Add(i);
                }
            }

            AutomationItemValidationResultType worstResult = AutomationItemValidationResultType.Ok;

            for (int i = 0; i < values.Length; ++i)
            {
                AutomationItemValidationResult res = SetWriteCacheValue(values[sortedIndices[i]], rollbackSeverity);
                results[sortedIndices[i]] = res;
                // Relies on the result enum being ordered by severity, so the numerically largest
                // value is the worst.
                if (res.Enum > worstResult)
                {
                    worstResult = res.Enum;
                }
            }

            return worstResult < rollbackSeverity;
        }

        /// <summary>
        /// Only Execute items may run. The input parameters are wrapped so that CheckValue verifies
        /// them against the item's input parameter descriptor before the item executes them.
        /// </summary>
        public AutomationItemValidationResult ExecuteOnWriteCache(string itemID, IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
        {
            CreateCache();

            outParameters = null;
            
            AutomationItemDescriptor item;
            if (!m_items.TryGetValue(itemID, out item))
            {
                return ValidationResult.UnknownID(itemID);
            }

            if (item.AccessMode != AutomationItemAccessMode.Execute)
            {
                return ValidationResult.AccessDenied(itemID, AutomationItemAccessMode.Execute);
            }

            AutomationItemValidationResult res = CheckValue(null, string.Empty, 0, item, new AutomationItemValueExecutable(itemID, inParameters));
            if (res.Enum != AutomationItemValidationResultType.Ok)
            {
                return res;
            }

            return item.ExecuteOnWriteCache(inParameters, out outParameters);
        }

        #endregion

        #region Check

        /// <summary>
        /// Reports for each item whether its current value is available, with UnknownID for IDs not
        /// in the cache.
        /// </summary>
        public void CheckCurrent(string[] itemIDs, out AutomationItemValidationResult[] results)
        {
            CreateCache();

            results = new AutomationItemValidationResult[itemIDs.Length];

            for (int i = 0; i < itemIDs.Length; ++i)
            {
                results[i] = CheckCurrent(itemIDs[i]);
            }
        }

        #endregion

        #endregion

        #region Utils

        /// <summary>
        /// Static counterpart to the resource-based XmlSource: a missing manager or name gives
        /// empty XML, which Deserialize turns into no items.
        /// </summary>
        protected static string GetDriverItemsXml(ResourceManager driverItemsXmlResourceManager, string driverItemsXmlResourceName)
        {
            if (driverItemsXmlResourceManager == null)
            {
                return String.Empty;
            }
            if (String.IsNullOrEmpty(driverItemsXmlResourceName))
            {
                return String.Empty;
            }
            return driverItemsXmlResourceManager.GetString(driverItemsXmlResourceName);
        }

        /// <summary>
        /// Classifies a descriptor by the first matching descriptor interface. CheckValue compares
        /// the result with GetItemType of the value, so both methods must keep the same strings in
        /// the same order.
        /// </summary>
        private static string GetItemType(IAutomationItemDescriptor itemDesc)
        {
            if (itemDesc is IAutomationItemDescriptorDouble)
            {
                return "@@double";
            }
            if (itemDesc is IAutomationItemDescriptorInt)
            {
                return "@@integer";
            }
            if (itemDesc is IAutomationItemDescriptorBool)
            {
                return "@@boolean";
            }
            if (itemDesc is IAutomationItemDescriptorString)
            {
                return "@@string";
            }
            if (itemDesc is IAutomationItemDescriptorCollection)
            {
                return "@@collection";
            }
            if (itemDesc is IAutomationItemDescriptorExecutable)
            {
                return "@@executable";
            }
            throw new Exception("invalid automation item descriptor");
        }

        /// <summary>
        /// Classifies a value the same way; a value matching none of the interfaces throws.
        /// </summary>
        private static string GetItemType(AutomationItemValue itemValue)
        {
            if (itemValue is IAutomationItemValueAsDouble)
            {
                return "@@double";
            }
            if (itemValue is IAutomationItemValueAsInt)
            {
                return "@@integer";
            }
            if (itemValue is IAutomationItemValueAsBool)
            {
                return "@@boolean";
            }
            if (itemValue is IAutomationItemValueAsString)
            {
                return "@@string";
            }
            if (itemValue is IAutomationItemValueCollection)
            {
                return "@@collection";
            }
            if (itemValue is IAutomationItemValueExecutable)
            {
                return "@@executable";
            }
            throw new Exception("invalid automation item value");
        }

        private static string GetItemDescriptionListText(IEnumerable<IAutomationItemDescriptor> descriptors)
        {
            string str = "";
            foreach (UniqueOptionalValueAutomationItemDescriptor des in descriptors)
            {
                if (!String.IsNullOrEmpty(str))
                {
                    str += ", ";
                }
                str += GetItemType((IAutomationItemDescriptor)des) + " '" + des.ID + "'";
                if (des.Optional && !des.Unique)
                {
                    str += " (@@optional)";
                }
                else if (des.Optional && des.Unique)
                {
                    str += " (@@optional, unique)";
                }
                else if (!des.Optional && des.Unique)
                {
                    str += " (@@unique)";
                }
            }
            return str;
        }

        /// <summary>
        /// Builds location text for error messages, nesting from the innermost item outward: 'Step'
        /// under "@@'Recipe'" gives "@@'Step' on @@'Recipe'".
        /// </summary>
        private static string Append(string parentPath, string elementID)
        {
            if (String.IsNullOrEmpty(parentPath))
            {
                return String.Format("@@'{0}'", elementID);
            }
            return String.Format("@@'{0}' on {1}", elementID, parentPath);
        }

        private static string Append(string parentPath, int elementIndex, string elementID)
        {
            if (String.IsNullOrEmpty(parentPath))
            {
                return String.Format("@@'{0}'", elementID);
            }
            return String.Format("@@element {0} ('{1}') on {2}", elementIndex + 1, elementID, parentPath);
        }
        /// <summary>
        /// Uses the numbered form only for non-unique entries, which may repeat and so need their
        /// position to tell them apart.
        /// </summary>
        private static string Append(string parentPath, int index, IAutomationItemDescriptor desc)
        {
            if (desc is UniqueOptionalValueAutomationItemDescriptor && !((UniqueOptionalValueAutomationItemDescriptor)desc).Unique)
            {
                return Append(parentPath, index, desc.ID);
            }
            return Append(parentPath, desc.ID);
        }

        private static string ValidCollectionEntriesText(IAutomationItemDescriptorCollection collectionDesc)
        {
            if (collectionDesc.PossibleElements.Count == 0)
            {
                return "@@Collection '" + collectionDesc.ID + "' has no valid elements.";
            }

            string str = GetItemDescriptionListText(collectionDesc.PossibleElements);
            return "@@Valid elements for collection item '" + collectionDesc.ID + "' are " + str + ".";
        }

        /// <summary>
        /// Appended to validation messages to list what the parent accepts; only collections and
        /// executables have sub items.
        /// </summary>
        private static string GetDescriptionListHint(IAutomationItemDescriptor parentDesc)
        {
            if (parentDesc is IAutomationItemDescriptorCollection)
            {
                return ValidCollectionEntriesText((IAutomationItemDescriptorCollection)parentDesc);
            }
            if (parentDesc is IAutomationItemDescriptorExecutable)
            {
                return "Executables accept exactly one input parameter collection '" + ((IAutomationItemDescriptorExecutable)parentDesc).InputParameters.ID + "'.";
            }
            throw new Exception("Only collections and executables can have sub items.");
        }

        /// <summary>
        /// Linear search that returns the first descriptor with the ID, or null.
        /// </summary>
        private static IAutomationItemDescriptor FindEntryDescription(IEnumerable<IAutomationItemDescriptor> descriptions, string entryID)
        {
            foreach (IAutomationItemDescriptor desc in descriptions)
            {
                if (desc.ID == entryID)
                {
                    return desc;
                }
            }
            return null;
        }

        /// <summary>
        /// Validates the entries of a collection, or the input parameters of an executable, against
        /// the allowed sub descriptors. Each entry must have a known ID, a unique descriptor may
        /// occur only once, each entry must pass CheckValue recursively, and every non-optional
        /// descriptor must occur. The first failure is returned.
        /// </summary>
        private static AutomationItemValidationResult CheckSubValues(string path, IAutomationItemDescriptor desc, IEnumerable<IAutomationItemDescriptor> subDescriptions, IEnumerable<AutomationItemValue> subValues)
        {
            List<string> uniqueIDs = new List<string>();

            int index = 0;
            foreach (AutomationItemValue val in subValues)
            {
                IAutomationItemDescriptor subDescription = FindEntryDescription(subDescriptions, val.ID);
                if (subDescription == null)
                {
                    string detail;
                    if (desc is IAutomationItemDescriptorCollection)
                    {
                        detail = "@@Invalid collection element " + Append(path, val.ID) + ".";
                    }
                    else if (desc is IAutomationItemDescriptorExecutable)
                    {
                        detail = "@@Invalid parameter list " + Append(path, val.ID) + ".";
                    }
                    else
                    {
                        throw new Exception("Only collections and executables can have sub items.");
                    }
                    return new ValidationResult(AutomationItemValidationResultType.UnknownID, detail + " " + GetDescriptionListHint(desc));
                }

                string descPath = Append(path, index, subDescription);

                // uniqueIDs records every ID seen, unique or not; only descriptors marked Unique
                // reject a second occurrence.
                if (uniqueIDs.Contains(subDescription.ID))
                {
                    if (subDescription is UniqueOptionalValueAutomationItemDescriptor && ((UniqueOptionalValueAutomationItemDescriptor)subDescription).Unique)
                    {
                        if (desc is IAutomationItemDescriptorCollection)
                        {
                            return new ValidationResult(AutomationItemValidationResultType.DuplicateArgument,
                                                        "@@Duplicate collection element " + descPath + ". " + GetDescriptionListHint(desc));
                        }
                        if (desc is IAutomationItemDescriptorExecutable)
                        {
                            return new ValidationResult(AutomationItemValidationResultType.DuplicateArgument,
                                                        "@@Duplicate parameter list" + descPath + ". " + GetDescriptionListHint(desc));
                        }
                        throw new Exception("Only collections and executables can have sub items.");
                    }
                }
                else
                {
                    uniqueIDs.Add(subDescription.ID);
                }

                AutomationItemValidationResult res = CheckValue(desc, path, index, subDescription, val);
                if (res.Enum != AutomationItemValidationResultType.Ok)
                {
                    return res;
                }

                // index counts entries in input order and supplies the element numbers shown in
                // error paths.
                ++index;
            }
            // Missing required entries are reported only after all present ones have passed.
            // Descriptors that are not UniqueOptionalValueAutomationItemDescriptor are never
            // required.
            foreach (IAutomationItemDescriptor subDescription in subDescriptions)
            {
                UniqueOptionalValueAutomationItemDescriptor uDescriptor = subDescription as UniqueOptionalValueAutomationItemDescriptor;
                if (uDescriptor != null && !uDescriptor.Optional)
                {
                    if (!uniqueIDs.Contains(uDescriptor.ID))
                    {
                        string detail;
                        if (desc is IAutomationItemDescriptorCollection)
                        {
                            detail = "@@Required collection element " + Append(path, subDescription.ID) + " missing.";
                        }
                        else if (desc is IAutomationItemDescriptorExecutable)
                        {
                            detail = "@@Required parameter " + Append(path, subDescription.ID) + " missing.";
                        }
                        else
                        {
                            throw new Exception("Only collections and executables can have sub items.");
                        }
                        return new ValidationResult(AutomationItemValidationResultType.MissingArgument, detail + " " + GetDescriptionListHint(desc));
                    }
                }
            }
            return ValidationResult.Ok();
        }

        /// <summary>
        /// Checks a value against its descriptor recursively. The type category must match, and a
        /// non-null PossibleValues list must contain the value. Collections recurse into their
        /// entries and executables into their single input collection. Top-level calls pass a null
        /// parent and an empty path.
        /// </summary>
        private static AutomationItemValidationResult CheckValue(IAutomationItemDescriptor parentDesc, string parentPath, int itemIndex, IAutomationItemDescriptor desc, AutomationItemValue value)
        {
            string descPath = Append(parentPath, itemIndex, desc);

            string expectedTypeString = GetItemType(desc);
            string valueTypeString = GetItemType(value);
            if (valueTypeString != expectedTypeString)
            {
                string message = "@@value of " + descPath + " has wrong type (" + valueTypeString + ").";
                // Top-level type errors name the expected type; nested ones list what the parent
                // accepts instead.
                if (parentDesc == null)
                {
                    return new ValidationResult(AutomationItemValidationResultType.WrongType,
                                                message + " @@Expected type is " + expectedTypeString);
                }
                return new ValidationResult(AutomationItemValidationResultType.WrongType,
                                            message + " " + GetDescriptionListHint(parentDesc));
            }

            if (desc is IAutomationItemDescriptorDouble)
            {
                double val = ((IAutomationItemValueAsDouble)value).Value;
                List<double> possibles = ((IAutomationItemDescriptorDouble)desc).PossibleValues;
                // Null PossibleValues means any value of the type is accepted. All simple items
                // here return null except the enum item, which returns its entry IDs.
                if (possibles != null)
                {
                    if (!possibles.Contains(val))
                    {
                        return ValidationResult.InvalidValue<double>(descPath, val, possibles);
                    }
                }
            }
            else if (desc is IAutomationItemDescriptorInt)
            {
                int val = ((IAutomationItemValueAsInt)value).Value;
                List<int> possibles = ((IAutomationItemDescriptorInt)desc).PossibleValues;
                if (possibles != null)
                {
                    if (!possibles.Contains(val))
                    {
                        return ValidationResult.InvalidValue<int>(descPath, val, possibles);
                    }
                }
            }
            else if (desc is IAutomationItemDescriptorString)
            {
                string val = ((IAutomationItemValueAsString)value).Value;
                List<string> possibles = ((IAutomationItemDescriptorString)desc).PossibleValues;
                if (possibles != null)
                {
                    if (!possibles.Contains(val))
                    {
                        return ValidationResult.InvalidValue<string>(descPath, val, possibles);
                    }
                }
            }
            else if (desc is IAutomationItemDescriptorCollection)
            {
                AutomationItemValidationResult res = CheckSubValues(descPath,
                                                                    desc,
                                                                    ((IAutomationItemDescriptorCollection)desc).PossibleElements,
                                                                    ((IAutomationItemValueCollection)value).Entries);
                if (res.Enum != AutomationItemValidationResultType.Ok)
                {
                    return res;
                }
            }
            else if (desc is IAutomationItemDescriptorExecutable)
            {
                // An executable has exactly one sub value, its input parameter collection. It goes
                // through CheckSubValues against the one input descriptor, so missing or
                // mismatched IDs are reported the same way as collection entries.
                List<IAutomationItemDescriptor> subValueDescriptors = new List<IAutomationItemDescriptor>();
                subValueDescriptors.Add((IAutomationItemDescriptor)((IAutomationItemDescriptorExecutable)desc).InputParameters);
                List<AutomationItemValue> subValues = new List<AutomationItemValue>();
                subValues.Add((AutomationItemValue)((IAutomationItemValueExecutable)value).InParams);
                AutomationItemValidationResult res = CheckSubValues(descPath, desc, subValueDescriptors, subValues);
                if (res.Enum != AutomationItemValidationResultType.Ok)
                {
                    return res;
                }
            }
            return ValidationResult.Ok();
        }

        #endregion
    }
}
