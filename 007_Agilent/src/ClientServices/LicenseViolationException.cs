/*
 * Declares a serializable exception type derived from LicensingException. Each constructor hands
 * its arguments unchanged to the matching base constructor and adds no state, so a handler for
 * LicensingException also catches it.
 */
namespace Agilent.ClientServices
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [Serializable]
    public class LicenseViolationException : LicensingException
    {
        public LicenseViolationException()
            : base()
        {
        }

        public LicenseViolationException(string message) : base(message) 
        {
        }

        public LicenseViolationException(string message, Exception innerException) :
            base(message, innerException) 
        {
        }

        public LicenseViolationException(string message, string detailedMessage, Exception innerException) 
            : base(message, detailedMessage, innerException) 
        {
        }

        /// <summary>
        /// Rebuilds the exception during runtime deserialization. The type declares no fields of
        /// its own, so the base restores everything.
        /// </summary>
        protected LicenseViolationException(SerializationInfo info, StreamingContext context) 
            : base(info, context) 
        {
        }
    }
}
