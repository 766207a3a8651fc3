namespace Agilent.ClientServices.Storage
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    /// <summary>
    /// Exception indicating that the storage is not attached.
    /// </summary>
    [Serializable]
    public class NotAttachedException : Exception
    {
        /// <summary>
        /// Creates a new instance of the <see cref="NotAttachedException"/> class.
        /// </summary>
        public NotAttachedException() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="NotAttachedException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public NotAttachedException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="NotAttachedException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The inner exception that caused the error</param>
        public NotAttachedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="NotAttachedException"/> class.
        /// </summary>
        /// <param name="info">Serialized serialization info.</param>
        /// <param name="context">Serialied context.</param>
        protected NotAttachedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

    }
}
