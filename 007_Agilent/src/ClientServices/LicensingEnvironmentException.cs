/*
 * Declares a serializable exception that derives from LicensingException and defines no members of
 * its own. Every constructor forwards straight to the base constructor with the same parameter
 * list.
 */
namespace Agilent.ClientServices
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [Serializable]
    public class LicensingEnvironmentException : LicensingException
    {
        public LicensingEnvironmentException() : base()
        {
        }

        public LicensingEnvironmentException(string message) : base(message) 
        {
        }

        public LicensingEnvironmentException(string message, Exception innerException) :
            base(message, innerException) 
        {
        }

        /// <summary>
        /// Forwards a second, detailed message together with the main message and the inner
        /// exception, leaving the base to store both texts.
        /// </summary>
        public LicensingEnvironmentException(string message, string detailedMessage, Exception innerException) 
            : base(message, detailedMessage, innerException) 
        {
        }

        protected LicensingEnvironmentException(SerializationInfo info, StreamingContext context) 
            : base(info, context) 
        {
        }
    }
}
