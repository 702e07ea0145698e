/*
 * Exception that carries the WebResponseInfo of a failed call and takes its message from that
 * info, so a null info throws in the constructor.
 */
using PineCone.Interface;
using System;

namespace PineCone.Service
{
    public class JsonWebClientException : Exception
    {
        public WebResponseInfo ResponseInfo { get; set; }

        public JsonWebClientException(WebResponseInfo responseInfo, Exception innerException)
            : base(responseInfo.Message, innerException)
        {
            ResponseInfo = responseInfo;
        }
    }
}
