/*
 * Loads an assembly from the directory of the executing assembly and creates an instance of a
 * named type in it, calling a constructor that matches the given arguments.
 */
namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{
    using System;
    using System.IO;
    using System.Reflection;

    internal static class AssemblyLoader
    {
        internal static Assembly Load(string assemblyName)
        {
            // Resolves assemblyName against the executing assembly's folder rather than the
            // working directory, so the lookup does not depend on where the process starts.
            var fileNameWithoutPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), assemblyName);
            return Assembly.LoadFrom(fileNameWithoutPath);
        }

        internal static object InstantiateObject(string assemblyFullName, string className, object[] args)
        {
            var assembly = Load(assemblyFullName);
            if (assembly == null)
            {
                return null;
            }

            return InstantiateObject(assembly, className, args);
        }

        private static object InstantiateObject(Assembly assembly, string className, object[] args)
        {
            try
            {
                return assembly.CreateInstance(
                    className,
                    false,
                    BindingFlags.CreateInstance,
                    null,
                    args,
                    null,
                    null);
            }
            catch (MissingMethodException)
            {
                // A missing constructor for the given argument types propagates to the caller.
                throw;
            }
            catch (TargetInvocationException)
            {
                // A constructor that throws yields null, the same result CreateInstance gives for
                // a type name the assembly does not contain.
                return null;
            }
        }
    }
}
