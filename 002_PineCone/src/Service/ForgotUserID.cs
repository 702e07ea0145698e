/*
 * Defines the forgot-user-ID call. ForgotUserIdRequest identifies the account by EmailID plus
 * panel, locale and supplier context and is sent under ForgotUserID. The reply is read from the
 * key ForgotUserIdResponse into a response that adds nothing to DataResponse.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    /// <summary>
    /// Unlike the forgot-password requests, it derives directly from DataRequest rather than
    /// BaseForgotPasswordRequest and has no user name field. Its PanelID key is upper-case.
    /// </summary>
    [DataContract]
    public class ForgotUserIdRequest : DataRequest
    {
        #region Public Properties

        [DataMember(Name = "EmailID")]
        public string EmailId { get; set; }

        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        [DataMember(Name = "PanelName")]
        public string PanelName { get; set; }

        [DataMember(Name = "IPAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "SupplierCode")]
        public string SupplierCode { get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryId { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "UserType")]
        public string UserType { get; set; }

        [DataMember(Name = "Domain")]
        public string Domain { get; set; }

        [DataMember(Name = "SourceType")]
        public string SourceType { get; set; }

        #endregion
    }

    [DataContract]
    [String("ForgotUserID")]
    public class ForgotUserIdRequestWrapper : DataRequestWrapper<ForgotUserIdRequest>
    {
        #region Public Properties

        [DataMember(Name = "ForgotUserID")]
        public override ForgotUserIdRequest Request { get; set; }

        #endregion
    }

    /// <summary>
    /// Empty payload, so any outcome comes only from what DataResponse declares.
    /// </summary>
    [DataContract]
    public class ForgotUserIdResponse : DataResponse
    {
    }

    [DataContract]
    [String("ForgotUserIdResponse")]
    public class ForgotUserIdResponseWrapper : DataResponseWrapper<ForgotUserIdResponse>
    {
        #region Public Properties

        [DataMember(Name = "ForgotUserIdResponse")]
        public override ForgotUserIdResponse Response { get; set; }

        #endregion
    }
}
