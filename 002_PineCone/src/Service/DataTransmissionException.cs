/*
 * Exception that carries a DataTransmissionStatus and an integer code; every constructor chains
 * into the four-argument one, which checks the status before storing both values.
 */
using System;

namespace PineCone.Service
{
    public class DataTransmissionException : Exception
    {
        public DataTransmissionStatus Status { get; private set; }

        /// <summary>
        /// Holds -1 when a constructor without a code argument is used.
        /// </summary>
        public int Code { get; private set; }

        public DataTransmissionException(DataTransmissionStatus status) :
            this(status, string.Empty)
        { }

        public DataTransmissionException(DataTransmissionStatus status, string message) :
            this(status, -1, message, null)
        { }

        public DataTransmissionException(DataTransmissionStatus status, int code, string message) :
            this(status, code, message, null)
        { }

        public DataTransmissionException(DataTransmissionStatus status, string message, Exception innerException) :
            this(status, -1, message, innerException)
        { }

        public DataTransmissionException(DataTransmissionStatus status, int code, string message, Exception innerException) :
            base(message, innerException)
        {
            // Statuses with underlying value 0, 1 or 2 throw; the uint cast turns any negative
            // value into a large number, so it passes.
            if ((uint)status <= 2u)
                throw new ArgumentException("Invalid error code");

            this.Status = status;
            this.Code = code;
        }
    }
}
