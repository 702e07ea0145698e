/*
 * Response payload for an email update, adding only a RequestID string to the DataResponse base.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class EmailUpdateResponse : DataResponse
    {
        #region Public Properties

        [DataMember(Name = "RequestID")]
        public string RequestId { get; set; }

        #endregion
    }
}
