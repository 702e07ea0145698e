/*
 * Base for response wrappers; JsonWebClient deserializes into subclasses of it and reads
 * Response.Status from them.
 */
using PineCone.Helper;

namespace PineCone.Service
{
    public abstract class DataResponseWrapper<TResponse> where TResponse : DataResponse
    {
        public abstract TResponse Response { get; set; }
    }
}
