/*
 * Wraps any failure of a RapidControl operation in one exception type with a fixed message,
 * leaving the cause in InnerException; the serialization constructor lets it be rebuilt from
 * SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    [Serializable()]
    public class RapidControlOperationFailedException : Exception
    {
        // Required for serialization
        public RapidControlOperationFailedException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        public RapidControlOperationFailedException(Exception innerException)
            : base("Rapid Control Operation Failed. Details see Inner Exception. ", innerException)
        {
        }
    }
}
