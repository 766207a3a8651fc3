namespace Agilent.ClientServices
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base of the licensing exceptions; besides the message it carries a detailed message.
    /// </summary>
    [Serializable]
    public class LicensingException : Exception
    {
        private readonly string detailedMessage;

        public LicensingException()
            : base()
        {
        }

        public LicensingException(string message) : base(message)
        {
        }

        public LicensingException(string message, Exception innerException) :
            base(message, innerException)
        {
        }

        public LicensingException(string message, string detailedMessage, Exception innerException)
            : base(message, innerException)
        {
            this.detailedMessage = detailedMessage;
        }

        protected LicensingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.detailedMessage = info.GetString("DetailedMessage");
        }

        /// <summary>
        /// Gets the detailed message, or the message when none was given.
        /// </summary>
        public string DetailedMessage
        {
            get { return detailedMessage ?? Message; }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("DetailedMessage", detailedMessage);
        }
    }
}
