/*
 * Exception types for the interface wrapper. One reports an interface the RapidControl class
 * lacks, and one reports required interfaces missing from a named class and assembly.
 * RCCallException wraps a failed interface call and records which kind of exception caused it.
 * Each type is serializable and has a SerializationInfo constructor for rebuilding it.
 */
using System;
using System.Text;
using Agilent.RapidControl.Types;
using System.Runtime.Serialization;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    [Serializable()]
    public class RCInterfaceNotSupportedException : Exception
    {
        public RCInterfaceNotSupportedException(System.String strInterfaceName)
            : base("The interface " + strInterfaceName + " is not supported by the RapidControl class")
        {
        }

        public RCInterfaceNotSupportedException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable()]
    public class RCCallException : Exception
    {
        /// <summary>
        /// The message joins interface and function as Interface::Function and appends the inner
        /// message, or nothing when ex is null; for example IA, Run and an RCFatalException saying
        /// X give "The interface call IA::Run failed. X".
        /// </summary>
        public RCCallException(System.String strInterfaceName, System.String strFunctionName, Exception ex)
            : base("The interface call " + strInterfaceName + "::" + strFunctionName + " failed. " + (ex != null ? ex.Message : String.Empty), ex)
        {
            if (ex != null)
            {
                // The tests run in order and the first match wins, so an exception matching
                // several of them gets the earliest class; anything else falls to eException.
                if (ex is RCControlException)
                    _ExceptionClass = EExceptionClass.eRCControlException;
                else if (ex is RCNotImplementedException)
                    _ExceptionClass = EExceptionClass.eRCNotImplementedException;
                else if (ex is RCFatalException)
                    _ExceptionClass = EExceptionClass.eRCFatalException;
                else
                    _ExceptionClass = EExceptionClass.eException;
                _ExceptionTypeName = ex.GetType().Name;
            }
        }

        public RCCallException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _ExceptionClass = (EExceptionClass)info.GetInt32("_ExceptionClass");
            _ExceptionTypeName = info.GetString("_ExceptionTypeName");
        }

        private EExceptionClass _ExceptionClass;
        private readonly string _ExceptionTypeName= String.Empty;
        /// <summary>
        /// Prefixes the recorded type name, so the example above reads "RCFatalException: The
        /// interface call IA::Run failed. X"; with a null inner exception the name stays empty and
        /// the text starts with ": ".
        /// </summary>
        public override string Message
        {
            get
            {
                return _ExceptionTypeName + ": " + base.Message;
            }
        }

        private enum EExceptionClass
        {
            eException,
            eRCControlException,          
            eRCNotImplementedException,
            eRCFatalException,
        };
    }

    [Serializable()]
    public class RCRequiredInterfaceNotSuportedException : Exception
    {
        public RCRequiredInterfaceNotSuportedException(System.String strMissingInterfaces,
            System.String strAssembly,
            System.String strClass)
            : base("The interface(s) '" + strMissingInterfaces + "' must be implemented by the class '" + strClass + "' of the the assembly '" + strAssembly + "'")
        {
        }

        public RCRequiredInterfaceNotSuportedException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
