using PineCone.Model;

namespace PineCone.Service
{
    /// <summary>
    /// The web response with its body and response info
    /// </summary>
    public class WebResponse<T>
    {
        #region Public Accessors

        /// <summary>
        /// The response body
        /// </summary>
        public T ResponseWrapper { get; set; }

        /// <summary>
        /// The response info
        /// </summary>
        public WebResponseInfo ResponseInfo { get; set; }
        #endregion
    }
}
