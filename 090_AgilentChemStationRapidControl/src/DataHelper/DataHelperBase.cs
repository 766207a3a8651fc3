using System;
using System.Collections.Generic;
using Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// Base class for all RapidControl data objects.
    /// It provides default implementations for some of the RapidControl Data object
    /// interface methods and adds additional handling.
    /// </summary>
    public abstract class DataHelperBase : MarshalByRefObject
    {

        #region CopyObjectHandler
        /// <summary>
        /// Per-value copy callback used by the property copiers. Returning false makes the caller
        /// throw instead of setting the destination property.
        /// </summary>
        internal delegate bool CopyObjectHandler(object objSource, out object objDest);
        #endregion CopyObjectHandler

        #region Public DataHelperBase Members

        /// <summary>
        /// Copy properties from source object
        /// </summary>
        /// <param name="source">Source object</param>
        public virtual void CopyFrom(object source)
        {
            // The copy types come from this object's interfaces, so the source must implement each
            // of them. CopyTypeProperties throws ArgumentException otherwise.
            CopyProperties(source, this, CopyObject, GetCopyTypes());
        }

        /// <summary>
        /// Copy properties to destination object
        /// </summary>
        /// <param name="destination">Destination object</param>
        public virtual void CopyTo(ref object destination)
        {
            // The interface list is taken from this object, so the destination must implement
            // every one of those interfaces.
            CopyProperties(this, destination, CopyObject, GetCopyTypes());
        }

        /// <summary>
        /// Dump DataHelperBase object to string
        /// </summary>
        public override string ToString()
        {
            // The dump format is whatever Utils.DumpObject produces for this object.
            return DumpObject(this);
        }
        #endregion Public DataHelperBase Members

        #region Protected DataHelperBase Members

        /// <summary>
        /// Copy object
        /// </summary>
        /// <param name="objSource">Object to copy</param>
        /// <param name="objDest">Copy of object</param>
        /// <returns>Returns true on success, false otherwise</returns>
        protected static bool CopyObject(object objSource, out object objDest)
        {
            // Set destination object to null in case we leave the method 
            // due to an exception
            objDest = null;
            // A null value is copied as null and counts as success, so null properties never abort
            // a copy.
            if (objSource == null)
            {
                // Keep null pointer
                return true;
            }

            // Get type of object to copy
            Type type = objSource.GetType();
            // Boxed value types are handed over as they are. Setting a value-type property through
            // reflection unboxes a separate copy anyway.
            if (type.IsValueType)
            {
                // Copy by value
                objDest = objSource;
            }
            else if (type == typeof(String) || type == typeof(string))
            {
                // Copy string
                objDest = String.Copy((String)objSource);
            }
            else if ((type.IsArray) && (((Array)objSource).Rank == 1))
            {
                // Copy array
                Array arr2Copy = (Array)((Array)objSource).Clone();
                // Clone gives a shallow copy with the same element type and bounds, so each
                // element is then replaced by its own copy. Iterating from the lower bound also
                // covers arrays that do not start at 0. Nested rank-1 arrays are copied
                // recursively.
                for (int i = arr2Copy.GetLowerBound(0); i <= arr2Copy.GetUpperBound(0); i++)
                {
                    object elementToCopy = arr2Copy.GetValue(i);
                    object elementCopy;
                    if (!CopyObject(elementToCopy, out elementCopy))
                    {
                        return false;
                    }
                    arr2Copy.SetValue(elementCopy, i);
                }
                // Arrays of rank 2 or more never reach this branch and fall through to the
                // data-object check below.
                objDest = arr2Copy;
            }
            else if ((CloneDataObjectHelper.CanClone(objSource)))
            {
                // Clone object    
                objDest = CloneDataObjectHelper.CloneDataObject(objSource);
            }
            else
            {
                // Error: Cannot copy
                return false;
            }

            // Return success
            return true;
        }

        /// <summary>
        /// Returns the interface types to use for CopyFrom and CopyTo. If no types are returned (empty array) all public
        /// properties are copied. The default implementation returns all interfaces of the derived class that start with 
        /// "Agilent.RapidControl"
        /// </summary>
        protected virtual Type[] GetCopyTypes()
        {
            // Only interfaces whose full name starts with "Agilent.RapidControl" are kept. For
            // example, IRCVialColorInfo in Agilent.RapidControl.DataInterfaces is kept, while
            // IDisposable is not. An empty result makes CopyProperties copy every public property
            // by name.
            List<Type> types = new List<Type>();
            Type[] interfaces = this.GetType().GetInterfaces();
            foreach (Type type in interfaces)
            {
                if (type.IsInterface && type.FullName.StartsWith("Agilent.RapidControl"))
                {
                    types.Add(type);
                }
            }

            return types.ToArray();
        }
        #endregion Protected DataHelperBase Members

        #region Private DataHelperBase Members
        /// <summary>
        /// Copies all public property data from source object to destination object with no specific order of types.
        /// </summary>
        /// <param name="objSrc">Source object</param>
        /// <param name="objDest">Destination object</param>
        /// <param name="CopyObjectHandler">Handler for copy operation</param>
        private static void CopyAllProperties(object objSrc, object objDest, CopyObjectHandler CopyObjectHandler)
        {
            // Copies by property name only, across any pair of types. It needs a public getter on
            // the source and a public setter on the destination.
            if (objSrc == null)
            {
                throw new ArgumentNullException("objSrc");
            }
            if (objDest == null)
            {
                throw new ArgumentNullException("objDest");
            }
            try
            {
                // Get all properties of source and destination
                System.Reflection.PropertyInfo[] srcPropertyInfos = objSrc.GetType().GetProperties();
                System.Reflection.PropertyInfo[] destPropertyInfos = objDest.GetType().GetProperties();

                // Copy all properties that exist on both sides
                foreach (System.Reflection.PropertyInfo srcProperty in srcPropertyInfos)
                {
                    if (null != srcProperty)
                    {
                        System.Reflection.PropertyInfo destProperty = null;

                        // Try to find corresponding public destination property 
                        foreach (System.Reflection.PropertyInfo property in destPropertyInfos)
                        {
                            // There is no break, so if several destination properties share the
                            // name, the last one in the reflection order wins.
                            if (property.Name == srcProperty.Name)
                            {
                                destProperty = property;
                            }
                        }

                        // Only if we found both as public properties...
                        if (null != destProperty)
                        {
                            // Copy property value
                            System.Reflection.MethodInfo getSrcMethod = srcProperty.GetGetMethod();
                            System.Reflection.MethodInfo setDestMethod = destProperty.GetSetMethod();
                            // A read-only destination or write-only source property is skipped
                            // without error.
                            if ((null != getSrcMethod) && (null != setDestMethod))
                            {
                                object srcValue = getSrcMethod.Invoke(objSrc, null);
                                object destValue = srcValue;
                                // A failure throws after earlier properties were already written,
                                // so the destination can be left partly copied.
                                bool ok = CopyObjectHandler(srcValue, out destValue);
                                if (ok)
                                {
                                    setDestMethod.Invoke(objDest, new object[1] { destValue });
                                }
                                else
                                {
                                    throw new System.InvalidOperationException("Cannot copy property " + srcProperty.Name + " (Type=" + srcProperty.PropertyType.ToString() + ")");
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Copies interface/class instance properties from source 
        /// to destination object. The type of source and destination 
        /// object can be interfaces derived classes of IOInterface 
        /// or an explicit class type. The instance properties are
        /// found based on reflection ;-)
        /// </summary>
        /// <param name="objSrc">Source object to clone</param>
        /// <param name="objDest">Destination object to clone to</param>
        /// <param name="CopyObjectHandler">Handler for copy operation</param>
        /// <param name="types">Types to copy properties for</param>
        private static void CopyProperties(object objSrc, object objDest, CopyObjectHandler CopyObjectHandler, Type[] types)
        {
            if (objSrc == null)
            {
                throw new ArgumentNullException("objSrc");
            }
            if (objDest == null)
            {
                throw new ArgumentNullException("objDest");
            }
            try
            {
                // A null or empty type list means every public property is copied by name.
                // Otherwise types are copied in array order, and a property shared by two types is
                // written once per type.
                if ((null == types) || (types.Length < 1))
                {
                    CopyAllProperties(objSrc, objDest, CopyObjectHandler);
                }
                else
                {
                    foreach (System.Type type in types)
                    {
                        CopyTypeProperties(type, objSrc, objDest, CopyObjectHandler);
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clones interface/class instance properties from 
        /// source to destination object. The type of source 
        /// and destination object can be interfaces derived 
        /// classes of IOInterface or an explicit class type. 
        /// The instance properties are found based on reflection ;-)
        /// </summary>
        /// <param name="type">Type to clone properties for</param>
        /// <param name="objSrc">Source object to clone</param>
        /// <param name="objDest">Destination object to clone to</param>
        /// <param name="CopyObjectHandler">Handler for copy operation</param>
        private static void CopyTypeProperties(Type type, object objSrc, object objDest, CopyObjectHandler CopyObjectHandler)
        {
            Type srcType = null;
            Type destType = null;

            if (null == type)
            {
                throw new ArgumentNullException("type");
            }

            if (null == objSrc)
            {
                throw new ArgumentNullException("objSrc");
            }

            if (null == objDest)
            {
                throw new ArgumentNullException("objDest");
            }

            // For an interface, both objects only need to implement it, directly or through a base
            // class. For a class, both runtime types must equal it exactly, so a derived instance
            // is rejected.
            if (true == type.IsInterface)
            {
                // type is an interface
                srcType = objSrc.GetType().GetInterface(type.FullName, false);         // get real target type
                destType = objDest.GetType().GetInterface(type.FullName, false);

                if (null == srcType)
                {
                    throw new ArgumentException("CloneTypeProperties(): Argument objSrc '" + objSrc.GetType().FullName + "' is not of type " + type.FullName + ".");
                }

                if (null == destType)
                {
                    throw new ArgumentException("CloneTypeProperties(): Argument objDest '" + objDest.GetType().FullName + "' is not of type " + type.FullName + ".");
                }
            }
            else if (true == type.IsClass)
            {
                // type is an explicit object/class, so we
                srcType = objSrc.GetType();
                destType = objDest.GetType();

                if (false == srcType.Equals(type))
                {
                    throw new ArgumentException("CloneTypeProperties(): Argument objSrc '" + objSrc.GetType().FullName + "' is not of type " + type.FullName + ".");
                }

                if (false == destType.Equals(type))
                {
                    throw new ArgumentException("CloneTypeProperties(): Argument objDest '" + objDest.GetType().FullName + "' is not of type " + type.FullName + ".");
                }
            }
            else
            {
                throw new ArgumentException("CloneTypeProperties(): Argument type '" + type.FullName + "' is invalid. Type must be a class or an interface.");
            }

            // Do the real clone operation by using reflection 
            try
            {
                // We assume that type is an interface now
                // and get it's property info objects (meta data)
                System.Reflection.PropertyInfo[] typePropertyInfos = type.GetProperties();

                // Get real type property info objects to get the values
                // as the real type may not implement the interface directly
                // but instead of that one of it's base class does .. that's 
                // why the interface property info objects doesn't provide values
                System.Reflection.PropertyInfo[] srcPropertyInfos = srcType.GetProperties();
                // Interface GetProperties returns only the properties declared on that interface,
                // not those of inherited interfaces. Each inherited interface has to be listed
                // separately in the copy types.
                System.Reflection.PropertyInfo[] destPropertyInfos = destType.GetProperties();

                // Do the real copy operation based on the type properties 
                foreach (System.Reflection.PropertyInfo typeProperty in typePropertyInfos)
                {
                    {
                        // Get the corresponding property info objects of the real types,
                        // but make shure we have the same same ... then copy the value
                        System.Reflection.PropertyInfo srcProperty = FindCorrespondingPropertyInfo(typeProperty, srcPropertyInfos);
                        // For an interface, srcType and destType are the same interface Type as
                        // 'type'. Their PropertyInfo objects are therefore the ones being matched
                        // by Equals below.
                        System.Reflection.PropertyInfo destProperty = FindCorrespondingPropertyInfo(typeProperty, destPropertyInfos);
                        if ((null != srcProperty) && (null != destProperty))
                        {
                            System.Reflection.MethodInfo getSrcMethod = srcProperty.GetGetMethod();
                            System.Reflection.MethodInfo setDestMethod = destProperty.GetSetMethod();
                            if ((null != getSrcMethod) && (null != setDestMethod))
                            {
                                // Get property value
                                object srcValue = getSrcMethod.Invoke(objSrc, null);
                                object destValue = srcValue;
                                // As in CopyAllProperties, a failing value leaves properties
                                // copied so far in place before the exception is raised.
                                bool ok = CopyObjectHandler(srcValue, out destValue);
                                if (ok)
                                {
                                    setDestMethod.Invoke(objDest, new object[1] { destValue });
                                }
                                else
                                {
                                    throw new System.Exception("Cannot copy property " + srcProperty.Name + " (Type=" + srcProperty.PropertyType.ToString() + ")");
                                }
                            }
                        }
                    }
                }
            }

            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Finds corresponding property info object
        /// </summary>
        /// <param name="property">Property info object</param>
        /// <param name="properties">Array of PropertyInfo objects</param>
        /// <returns>PropertyInfo object of the found property or null if corresponding property could not be found</returns>
        static private System.Reflection.PropertyInfo FindCorrespondingPropertyInfo(System.Reflection.PropertyInfo property, System.Reflection.PropertyInfo[] properties)
        {
            if ((null != property) && (null != properties) && (properties.Length > 0))
            {
                foreach (System.Reflection.PropertyInfo prop in properties)
                {
                    // Matches by PropertyInfo equality, not by name. A same-named property
                    // declared on another type is not a match.
                    if (prop.Equals(property))
                    {
                        return prop;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Dump DataHelperBase object to string
        /// </summary>
        private string DumpObject(object ObjectToDump)
        {
            return Utils.DumpObject(ObjectToDump);
        }
        #endregion Private DataHelperBase Members

    }
}
