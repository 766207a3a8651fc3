namespace Agilent.ClientServices.Storage
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// Thrown to indicate that an error occurred while deleting a document, folder or file and the delete progress needs
    /// to be completed later.
    /// </summary>
    [Serializable]
    public class TransactionalDeleteException : Exception
    {
        /// <summary>
        /// The transaction for this query.
        /// </summary>
        private Guid transactionId;

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionalDeleteException"/> class.
        /// </summary>
        public TransactionalDeleteException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionalDeleteException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/>.</param>
        /// <param name="context">The <see cref="StreamingContext"/>.</param>
        protected TransactionalDeleteException(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            // Reads back the string written by GetObjectData. A missing key throws
            // SerializationException, and a malformed value makes the Guid constructor throw
            // FormatException.
            this.transactionId = new Guid(info.GetString("transactionId"));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionalDeleteException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">Inner exception.</param>
        /// <param name="transactionId">The transaction Id.</param>
        public TransactionalDeleteException(string message, Exception innerException, Guid transactionId)
            : base(message, innerException)
        {
            this.transactionId = transactionId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionalDeleteException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="transactionId">The transaction Id.</param>
        public TransactionalDeleteException(string message, Guid transactionId)
            : base(message)
        {
            this.transactionId = transactionId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionalDeleteException"/> class.
        /// </summary>
        /// <param name="transactionId">The transaction Id.</param>
        public TransactionalDeleteException(Guid transactionId)
        {
            this.transactionId = transactionId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionalDeleteException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public TransactionalDeleteException(string message) : base(message) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionalDeleteException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">Inner exception.</param>
        public TransactionalDeleteException(string message, Exception innerException)
            : base(message, innerException) 
        {
        }

        /// <summary>
        /// Gets the transaction id.
        /// </summary>
        public Guid TransactionId
        {
            // Constructors that take no transaction id leave it as Guid.Empty.
            get
            {
                return this.transactionId;
            }
        }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"></see> that contains contextual information about the source or destination.</param>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="info"></paramref> parameter is a null reference (Nothing in Visual Basic). </exception>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Stored as a string under the key transactionId, which the deserializing constructor
            // reads back by exactly that name.
            info.AddValue("transactionId", this.transactionId.ToString());
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Gets a collection of key/value pairs that provide additional user-defined information about the exception.
        /// </summary>
        /// <returns>An <see cref="T:System.Collections.IDictionary"></see> that contains key/value pairs representing the <see cref="T:System.Collections.IDictionary"></see> supplied to the constructor of the new exception instance. </returns>
        public override System.Collections.IDictionary Data
        {
            get
            {
                // Written into the base dictionary on every read so code that inspects Data sees
                // the id; repeated reads overwrite the same key.
                base.Data["transactionId"] = this.transactionId;
                return base.Data;
            }
        }

    }
}
