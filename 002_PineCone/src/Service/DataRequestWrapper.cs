/*
 * Base for request wrappers; each subclass overrides Request to set its JSON member name.
 */
using PineCone.Helper;

namespace PineCone.Service
{
    public abstract class DataRequestWrapper<TRequest> where TRequest : DataRequest
    {
        public abstract TRequest Request { get; set; }
    }
}
