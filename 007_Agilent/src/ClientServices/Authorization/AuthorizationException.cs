/*
 * An exception type with no state of its own; each constructor passes straight to Exception.
 */
namespace Agilent.ClientServices.Authorization
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Exception thrown when the current user lacks the right for an action.
    /// </summary>
    [Serializable]
    public class AuthorizationException : Exception
    {
        public AuthorizationException()
            : base()
        {
        }

        public AuthorizationException(string message)
            : base(message)
        {
        }

        public AuthorizationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Used when a serialized instance is read back; the base restores message and inner
        /// exception, since no fields are added.
        /// </summary>
        protected AuthorizationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
