/*
 * Keeps numeric properties of business objects in step with unit-converted companion properties.
 * SetupUnitHandling loads device unit data through GetDeviceParams and then walks an object graph
 * by reflection. For each Int32 or Double property that has a matching _DisplayValue property, it
 * records a base and a target unit and fills the display value. It also fills any _Unit,
 * _FormatString and _InputMask companions from the device unit parameters, and walks list items
 * and nested objects recursively. Each visited object that implements INotifyPropertyChanged is
 * subscribed, so a later edit on either side is converted into the other; CleanupUnitHandling
 * walks the same graph to unsubscribe.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Agilent.DriverBase.BaseObjects
{
    /// <summary>
    /// Subclasses supply device unit data and target units through the two abstract hooks.
    /// SetupUnitHandling must run before any conversion, because both m_DeviceUnits and the
    /// conversion table are filled during it.
    /// </summary>
    public abstract class DriverBaseUnitBO<T> : DriverBaseBO<T> where T : class, new()
    {
        /// <summary>
        /// Pairs the unit a property's value is stored in with the unit shown in its _DisplayValue
        /// companion; it cannot be changed once built.
        /// </summary>
        private class UnitConversionParameter
        {
            private UnitEnum m_BaseUnit;
            private UnitEnum m_TargetUnit;

            public UnitConversionParameter(UnitEnum baseUnit, UnitEnum targetUnit)
            {
                m_BaseUnit = baseUnit;
                m_TargetUnit = targetUnit;
            }

            public UnitEnum BaseUnit
            {
                get
                {
                    return m_BaseUnit;
                }
            }

            public UnitEnum TargetUnit
            {
                get
                {
                    return m_TargetUnit;
                }
            }

        }
        
        /// <summary>
        /// Filled by GetDeviceParams inside SetupUnitHandling; GetUnitParameter reads it on every
        /// lookup.
        /// </summary>
        private DeviceUnitsType m_DeviceUnits;
        private string m_ModuleType;

        /// <summary>
        /// Key is BO type + PropertyName
        /// </summary>
        private Dictionary<string, UnitConversionParameter> m_TargetUnitEnumDictionary = new Dictionary<string, UnitConversionParameter>();
        

        /// <summary>
        /// Implementations fill both references, which are written straight into m_DeviceUnits and
        /// m_ModuleType.
        /// </summary>
        protected abstract void GetDeviceParams(ref DeviceUnitsType deviceUnits, ref string moduleType);

        /// <summary>
        /// This is the target unit that used for property conversion when it is based on a specified unit (in unit attributes)
        /// </summary>
        protected abstract UnitEnum GetTargetUnit(object sender, string propName);

        protected void SetupUnitHandling(object obj)
        {
            // Device data is loaded before the walk, because the walk calls GetUnitParameter,
            // which reads m_DeviceUnits for each numeric property.
            GetDeviceParams(ref m_DeviceUnits, ref m_ModuleType);
            InternalSetupUnitHandling(obj);
        }

        protected void CleanupUnitHandling(object obj)
        {
            InternalCleanupUnitHandling(obj);
        }

        /// <summary>
        /// Splits properties into three cases: unit-bearing numerics, collections whose items are
        /// walked, and other non-simple values walked as nested objects. Bool, string, DateTime and
        /// enum values are not descended into, and a property marked with the no-limit-check
        /// attribute is passed over by every branch.
        /// </summary>
        private void InternalSetupUnitHandling(object obj)
        {
            Type o = obj.GetType();

            PropertyInfo[] props = o.GetProperties();
            for (int i = 0; i < props.Length; i++)
            {
                if (props[i].PropertyType == typeof(Int32) || props[i].PropertyType == typeof(Double))
                {
                    // Properties with companion suffixes and attribute-marked ones skip this
                    // branch and fall through to the checks below, so they never get companions of
                    // their own.
                    if (!props[i].Name.EndsWith("_Unit") && !props[i].Name.EndsWith("_DisplayValue") && 
                        !props[i].Name.EndsWith("_FormatString") && !props[i].Name.EndsWith("_InputMask") && 
                        !AttributeHelper.HasNoLimitCheckAttribute(props[i]))
                    {
                        // Setup DisplayValue property if this value is unit based
                        PropertyInfo p = o.GetProperty(props[i].Name + "_DisplayValue");
                        if (p != null)
                        {
                            UnitEnum baseUnit = UnitEnum.None;
                            // On the first visit of a type's property the key is not registered
                            // yet, so this lookup passes UnitEnum.None as the target, and its Unit
                            // becomes the base unit the value is stored in. Later visits skip the
                            // Add below, so their result is not stored.
                            UnitParameter unitParm = this.GetUnitParameter(obj, props[i].Name);
                            if (unitParm != null)
                                baseUnit = unitParm.Unit;

                            UnitEnum targetUnit = this.GetTargetUnit(obj, props[i].Name);

                            // The key is the runtime type's full name plus the property name, e.g.
                            // "Ns.PumpBO.Flow". All instances of one type therefore share a single
                            // entry, and the first registration wins.
                            if (!m_TargetUnitEnumDictionary.ContainsKey(obj.GetType().FullName + "." + props[i].Name))
                            {
                                m_TargetUnitEnumDictionary.Add(obj.GetType().FullName + "." + props[i].Name, 
                                    new UnitConversionParameter(baseUnit, targetUnit));
                            }

                            // Update DisplayValue
                            p.SetValue(obj, GetDisplayValueFromValue(obj, props[i].Name, props[i].GetValue(obj, null)), null);
                        }

                        // Setup Unit property
                        UnitParameter unitParams = this.GetUnitParameter(obj, props[i].Name);
                        // This second lookup runs after registration, so it passes the stored
                        // target unit; the unit string, format and mask written below describe the
                        // displayed unit. Without device unit parameters the companions are left
                        // as they are.
                        if (unitParams == null)
                            continue;

                        p = o.GetProperty(props[i].Name + "_Unit");
                        if (p != null)
                        {
                            p.SetValue(obj, unitParams.UnitString, null);
                        }

                        // Setup Format string
                        p = o.GetProperty(props[i].Name + "_FormatString");
                        if (p != null)
                        {
                            p.SetValue(obj, unitParams.FormatString, null);
                        }

                        // Setup Input mask
                        p = o.GetProperty(props[i].Name + "_InputMask");
                        if (p != null)
                        {
                            p.SetValue(obj, unitParams.InputMask, null);
                        }

                        // Ends handling of a unit-based numeric here, so it never reaches the
                        // recursion below.
                        continue;
                    }

                }
                // Display companions are never descended into. Attribute-marked properties pass
                // this test but are excluded by both checks below.
                if (!props[i].Name.EndsWith("_DisplayValue") || AttributeHelper.HasNoLimitCheckAttribute(props[i]))
                {
                    // Only recursive BO propery
                    if ((props[i].PropertyType.BaseType == typeof(Array) || props[i].PropertyType.IsGenericType) && !AttributeHelper.HasNoLimitCheckAttribute(props[i]))
                    {
                        Object oArray = props[i].GetValue(obj, null);
                        // Arrays and generic-typed properties are cast to IList. A null collection
                        // is skipped, and each item is walked as its own object, sharing the
                        // dictionary entries of its type.
                        System.Collections.IList vArray = (System.Collections.IList)oArray;
                        if (vArray == null)
                            continue;

                        for (int j = 0; j < vArray.Count; j++)
                        {
                            InternalSetupUnitHandling(vArray[j]);
                        }
                        continue;
                    }

                    // Any other non-null value that is not bool, string, DateTime or an enum is
                    // treated as a nested business object and walked.
                    if (props[i].PropertyType != typeof(bool) &&
                        props[i].PropertyType != typeof(string) &&
                        props[i].PropertyType != typeof(DateTime) && 
                        props[i].PropertyType.BaseType != typeof(Enum) && 
                        !AttributeHelper.HasNoLimitCheckAttribute(props[i]))
                    {
                        object bo = props[i].GetValue(obj, null);
                        if (bo !=null)
                            InternalSetupUnitHandling(bo);
                    }
                }
            }

            // Each object is subscribed only after its own values and companions are written, so
            // those writes do not run back through Internal_PropertyChanged.
            if (obj is INotifyPropertyChanged)
            {
                INotifyPropertyChanged notifyOBj = (obj as INotifyPropertyChanged);
                notifyOBj.PropertyChanged += new PropertyChangedEventHandler(Internal_PropertyChanged);
            }
        }

        /// <summary>
        /// Mirrors the setup walk, but unsubscribes each object before visiting its properties. The
        /// null check at the top absorbs null nested values.
        /// </summary>
        private void InternalCleanupUnitHandling(object obj)
        {
            if (obj == null)
                return;

            if (obj is INotifyPropertyChanged)
            {
                INotifyPropertyChanged notifyOBj = (obj as INotifyPropertyChanged);
                // A new delegate built from the same method and target compares equal to the one
                // added in setup, so this removes that subscription.
                notifyOBj.PropertyChanged -= new PropertyChangedEventHandler(Internal_PropertyChanged);
            }

            Type objType = obj.GetType();
            PropertyInfo[] props = objType.GetProperties();
            for (int i = 0; i < props.Length; i++)
            {
                if (props[i].PropertyType.BaseType == typeof(Array) || props[i].PropertyType.IsGenericType)
                {
                    if (!AttributeHelper.HasNoLimitCheckAttribute(props[i]))
                    {
                        Object oArray = props[i].GetValue(obj, null);
                        System.Collections.IList vArray = (System.Collections.IList)oArray;
                        if (vArray == null)
                            continue;

                        for (int j = 0; j < vArray.Count; j++)
                        {
                            InternalCleanupUnitHandling(vArray[j]);
                        }
                        continue;
                    }
                }
                // Unlike setup, this walk has no separate numeric branch, so double and Int32 are
                // excluded here explicitly.
                if (props[i].PropertyType != typeof(bool) &&
                        props[i].PropertyType != typeof(string) &&
                        props[i].PropertyType != typeof(double) &&
                        props[i].PropertyType != typeof(Int32) &&
                        props[i].PropertyType != typeof(DateTime) &&
                        props[i].PropertyType.BaseType != typeof(Enum) &&
                        !AttributeHelper.HasNoLimitCheckAttribute(props[i]))
                {
                    Object bo = props[i].GetValue(obj, null);
                    InternalCleanupUnitHandling(bo);
                }
            }
        }

        /// <summary>
        /// Two-way sync: a change to X_DisplayValue is converted back into X, and a change to X is
        /// converted forward into X_DisplayValue. Both directions need the key registered during
        /// setup.
        /// </summary>
        private void Internal_PropertyChanged(object sender,PropertyChangedEventArgs e)
        {
            Type senderType = sender.GetType();

            if (e.PropertyName.EndsWith("_DisplayValue"))
            {
                // Get Display value
                string strPropName = e.PropertyName.Replace("_DisplayValue", "");

                PropertyInfo propBase = senderType.GetProperty(strPropName);
                PropertyInfo propDisplay = senderType.GetProperty(e.PropertyName);

                if (propBase != null && propDisplay != null)
                {
                    // The handler is detached while the counterpart is written, because that write
                    // can raise PropertyChanged again and would bounce back into this method,
                    // converting the value back and forth.
                    if (sender is INotifyPropertyChanged)
                    {
                        (sender as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(Internal_PropertyChanged);
                    }

                    object valueS = GetValueFromDisplayValue(sender, strPropName, propDisplay.GetValue(sender, null));
                    propBase.SetValue(sender, valueS, null);

                    if (sender is INotifyPropertyChanged)
                    {
                        (sender as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(Internal_PropertyChanged);
                    }

                }
                return;
            }

            // Any other property name is treated as a possible base value; names without a
            // _DisplayValue counterpart are ignored.
            string strDisPropName = e.PropertyName + "_DisplayValue";
            PropertyInfo prop0 = senderType.GetProperty(strDisPropName);
            PropertyInfo prop1 = senderType.GetProperty(e.PropertyName);

            if (prop0 != null && prop1 != null)
            {
                if (sender is INotifyPropertyChanged)
                {
                    (sender as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(Internal_PropertyChanged);
                }

                object valueD = GetDisplayValueFromValue(sender, e.PropertyName, prop1.GetValue(sender, null));
                prop0.SetValue(sender, valueD, null);

                if (sender is INotifyPropertyChanged)
                {
                    (sender as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(Internal_PropertyChanged);
                }
            }

        }

        /// <summary>
        /// Converts a stored value into the display unit, from base to target. A target of
        /// UnitEnum.None returns the value unchanged. A key missing from the table makes the
        /// dictionary indexer throw.
        /// </summary>
        private object GetDisplayValueFromValue(object sender, string propName, object valueToBeConverted)
        {
            UnitConversionParameter unitEnums = m_TargetUnitEnumDictionary[sender.GetType().FullName + "." + propName];
            if (unitEnums != null)
            {
                if (unitEnums.TargetUnit == UnitEnum.None)
                    return valueToBeConverted;
                return UnitConversion.ConvertUnitValue(unitEnums.BaseUnit, unitEnums.TargetUnit, valueToBeConverted);            
            }
            throw new RCDriverException(string.Format("No unit conversion information found for {0}", propName));
        }

        /// <summary>
        /// Inverse of GetDisplayValueFromValue: a value entered in the target unit is converted
        /// back into the base unit for storage, and None again passes it through.
        /// </summary>
        private object GetValueFromDisplayValue(object sender, string propName, object valueToBeConverted)
        {
            UnitConversionParameter unitEnums = m_TargetUnitEnumDictionary[sender.GetType().FullName + "." + propName];
            if (unitEnums != null)
            {
                if (unitEnums.TargetUnit == UnitEnum.None)
                    return valueToBeConverted;
                return UnitConversion.ConvertUnitValue(unitEnums.TargetUnit, unitEnums.BaseUnit, valueToBeConverted);
            }
            throw new RCDriverException(string.Format("No unit conversion information found for {0}", propName));
        }

        /// <summary>
        /// Asks the device unit data for the property's unit parameters, together with the module
        /// type from setup. It passes the registered target unit when the property has an entry and
        /// UnitEnum.None otherwise.
        /// </summary>
        private UnitParameter GetUnitParameter(object sender, string propName)
        {
            if (m_TargetUnitEnumDictionary.ContainsKey(sender.GetType().FullName + "." + propName))
            {
                UnitConversionParameter enumParams = m_TargetUnitEnumDictionary[sender.GetType().FullName + "." + propName];
                return m_DeviceUnits.GetUnitParams(sender, propName, m_ModuleType, enumParams.TargetUnit);
            }
            else
            {
                return m_DeviceUnits.GetUnitParams(sender, propName, m_ModuleType, UnitEnum.None);

            }
        }    
    }
}
