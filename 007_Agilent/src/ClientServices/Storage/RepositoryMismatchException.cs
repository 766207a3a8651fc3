namespace Agilent.ClientServices.Storage
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    /// <summary>
    /// Exception marking attempt to use two file stores with different repositories in a single 
    /// task.
    /// </summary>
    [Serializable]
    public class RepositoryMismatchException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryMismatchException"/> class.
        /// </summary>
        public RepositoryMismatchException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryMismatchException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public RepositoryMismatchException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryMismatchException"/> class.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If the <paramref name="innerException"/> parameter is not <see langword="null"/>, the current exception is raised in a catch block that handles the inner exception.</param>
        public RepositoryMismatchException(string message, Exception innerException) : base(message, innerException) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryMismatchException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected RepositoryMismatchException(SerializationInfo info, StreamingContext context)
            : base(info, context) 
        {
        }
    }
}
