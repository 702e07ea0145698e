/*
 * Callback contract that receives either a typed response or an error text, with the raw request.
 */
namespace PineCone.Interface
{
    public interface ResponseWrapper<T>
    {
        void onResponseReceived(string requesType, T t, string response, string request, int threadId = 0);

        void onResponseException(string requestType, string error, string request, int threadId = 0);
    }
}
