namespace Agilent.ClientServices.Authentication
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;


    /// <summary>
    /// Exception thrown when there is a failure to obtain a valid user identity, such as a bad password.
    /// </summary>
    [Serializable]
    public class AuthenticationProviderException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationProviderException"/> class.
        /// </summary>
        public AuthenticationProviderException()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationProviderException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public AuthenticationProviderException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationProviderException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">Inner exception.</param>
        public AuthenticationProviderException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationProviderException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected AuthenticationProviderException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
