namespace Agilent.ClientServices
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Exception thrown when attempting to close, and there are pending commands.
    /// </summary>
    [Serializable]
    public class QueueNotEmptyException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QueueNotEmptyException"/> class.
        /// </summary>
        public QueueNotEmptyException() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QueueNotEmptyException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public QueueNotEmptyException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QueueNotEmptyException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">Inner exception.</param>
        public QueueNotEmptyException(string message, Exception innerException) :
                base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QueueNotEmptyException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected QueueNotEmptyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
