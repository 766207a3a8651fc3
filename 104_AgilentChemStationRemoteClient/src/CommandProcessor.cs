/*
 * Routes named parameters and commands onto whatever object is held in ProcessingObject, using
 * reflection. A parameter name becomes a public property to set, and a command name becomes a
 * public method to call with one argument. ProcessingObject must be assigned before any member is
 * used, because every member dereferences it. An unknown name gets a SyntaxError code stored in
 * the exception's Data and is rethrown, so Program.Main can return that code as the exit code.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace Agilent.ChemStation.RemoteClient
{
    static class CommandProcessor
    {
        /// <summary>
        /// Target of every reflection lookup in this class; Program.Main assigns it once at
        /// start-up, before any arguments are processed.
        /// </summary>
        public static object ProcessingObject { get; set; }

        public static string CommandLineUsage
        {
            get
            {
                // Reads a public instance field, not a property, named CommandLineUsage; the cast
                // requires that field to hold a string.
                return (string)ProcessingObject.GetType().InvokeMember(
                    "CommandLineUsage",
                    BindingFlags.GetField | BindingFlags.Instance | BindingFlags.Public,
                    null,
                    ProcessingObject,
                    null,
                    CultureInfo.CurrentCulture);
            }
        }

        public static void ProcessParameter(string name, object value)
        {
            try
            {
                // The lookup ignores case, so "host" and "HOST" reach the same property.
                var property = ProcessingObject.GetType().GetProperty(
                    name,
                    BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                if (property == null)
                    throw new MissingMemberException(ProcessingObject.GetType().Name, name);
                // The conversion uses invariant culture, so "1.5" converts the same way on every
                // locale; a failed conversion throws an exception that gets no code here.
                property.SetValue(ProcessingObject, Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture), null);
            }
            catch (MissingMemberException e)
            {
                // The stored code lets Program.Main return SyntaxError instead of its default
                // TryConnectFailed.
                e.Data[Program.ErrorCode] = ReturnCode.SyntaxError;
                throw;
            }
        }

        public static void ProcessCommand(string name, string parameters)
        {
            try
            {
                // The whole parameter text goes in as one argument, so the target method must take
                // a single string parameter; exceptions raised inside that method arrive wrapped,
                // which is why Program.Main unwraps InnerException.
                ProcessingObject.GetType().InvokeMember(
                    name,
                    BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase,
                    null,
                    ProcessingObject,
                    new object[] { parameters },
                    CultureInfo.CurrentCulture);
            }
            catch (MissingMethodException e)
            {
                e.Data[Program.ErrorCode] = ReturnCode.SyntaxError;
                throw;
            }
        }
    }
}
