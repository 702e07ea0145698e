/*
 * Builds the GetAdminValues request. GetAdminValuesRequest nests AdminRequestInfo, which nests
 * LanguageRequestInfo, so the language, country and panel IDs travel two objects deep under
 * Request and QuestionsReq, beside the page, start and limit paging numbers.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    public class LanguageRequestInfo
    {
        #region Public Properties

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryId { get; set; }

        [DataMember(Name = "PanelID")]
        public string PanelID { get; set; }

        #endregion
    }

    [DataContract]
    public class AdminRequestInfo
    {
        #region Public Properties

        /// <summary>
        /// Serialized as QuestionsReq although the property is named LanguageRequest. If it is left
        /// null, no language, country or panel IDs are set.
        /// </summary>
        [DataMember(Name = "QuestionsReq")]
        public LanguageRequestInfo LanguageRequest { get; set; }

        #endregion
    }

    [DataContract]
    public class GetAdminValuesRequest : DataRequest
    {
        #region Public Properties

        [DataMember(Name = "Request")]
        public AdminRequestInfo AdminRequest { get; set; }

        /// <summary>
        /// Plain ints, so unset paging values are 0 rather than absent.
        /// </summary>
        [DataMember(Name = "page")]
        public int Page { get; set; }

        [DataMember(Name = "start")]
        public int Start { get; set; }

        [DataMember(Name = "limit")]
        public int Limit { get; set; }

        #endregion
    }

    [DataContract]
    [String("GetAdminValues")]
    public class GetAdminValuesRequestWrapper : DataRequestWrapper<GetAdminValuesRequest>
    {
        #region Public Properties

        [DataMember(Name = "GetAdminValues")]
        public override GetAdminValuesRequest Request { get; set; }

        #endregion
    }
}
