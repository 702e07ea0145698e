/*
 * Carries the outcome of one transfer step back to the completion handler: status, code and
 * message, plus an optional process and call stack.
 */
#region Using Directives


#endregion

namespace PineCone.Service
{
    public class DataTransmissionResult
    {
        public DataTransmissionOperation OperationType { get; set; }

        public DataTransmissionStatus Status { get; set; }

        public int Code { get; set; }

        public string Message { get; set; }

        public DataTransmission.ProcessType? ProcessType { get; set; }

        public string CallStack { get; set; }

        public DataTransmissionResult()
        {

        }

        /// <summary>
        /// Code defaults to -1 here, whereas the parameterless constructor leaves it at 0.
        /// </summary>
        public DataTransmissionResult(
            DataTransmissionOperation operationType,
            DataTransmissionStatus status,
            int code = -1,
            string message = null,
            string callstack = null)
        {
            OperationType = operationType;
            Status = status;
            Code = code;
            Message = message;
            CallStack = callstack;
        }
    }
}
