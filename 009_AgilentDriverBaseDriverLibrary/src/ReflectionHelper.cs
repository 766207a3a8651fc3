/*
 * Finds a public or non-public instance property by name, searching the given type first and then
 * each base type in turn, returning null if no type in the chain declares it.
 */
using System;
using System.Reflection;

namespace Agilent.DriverBase.DriverLibrary
{
    public static class ReflectionHelper    
    {
        public static PropertyInfo FindInstanceProperty(Type type, string propertyName)
        {
            Type currentType = type;
            while (currentType != null)
            {
                // DeclaredOnly limits each lookup to one level of the hierarchy, so the most
                // derived declaration is the one found.
                PropertyInfo pi = currentType.GetProperty(propertyName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                
                if (pi != null)
                    return pi;
                
                currentType = currentType.BaseType;
            }

            return null;
        }
    }
}
