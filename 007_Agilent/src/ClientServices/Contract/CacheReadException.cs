namespace Agilent.ClientServices.Contract
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    /// <summary>
    /// Exception indicating that there was an issue reading from the Offline Cache.
    /// </summary>
    [Serializable]
    public class CacheReadException : Exception
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CacheReadException"/> class.
        /// </summary>
        public CacheReadException()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="CacheReadException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public CacheReadException(string message) : base(message)
        {
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="CacheReadException"/> class.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If the <paramref name="innerException"/> parameter is not <see langword="null"/>, the current exception is raised in a catch block that handles the inner exception.</param>
        public CacheReadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="CacheReadException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected CacheReadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
