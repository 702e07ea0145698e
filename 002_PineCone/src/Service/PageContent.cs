/*
 * Defines the contracts for fetching page content. A PageContentRequest naming a panel, language,
 * country, page and source type is wrapped under "ContentDetails". The reply, wrapped under
 * "Response", lists ContentDetail records holding each page's identifiers, display name, content
 * text, status and created and updated audit fields. The wire name "ContentDetails" appears twice,
 * once on the request wrapper and once on the response list, at different levels.
 */
using System;
using System.Runtime.Serialization;

using PineCone.Helper;

namespace PineCone.Service
{
	#region Data Models

	#region Request

	[DataContract]
	public class PageContentRequest : DataRequest
	{
		#region Attributes

        [DataMember(Name = "PanelId")]
        public string PanelId { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryId { get; set; }

        [DataMember(Name = "PageName")]
        public string PageName { get; set; }

        [DataMember(Name = "SourceType")]
        public string SourceType { get; set; }

		#endregion
	}

	[DataContract]
    [String("ContentDetails")]
    public class PageContentRequestWrapper : DataRequestWrapper<PageContentRequest>
    {
		[DataMember(Name = "ContentDetails")]
		public override PageContentRequest Request { get; set; }
	}

	#endregion

	#region Response

    [DataContract]
    public class PageContentResponse : DataResponse
    {
        #region Attributes

        /// <summary>
        /// The list type is written fully qualified because this file imports only System, not
        /// System.Collections.Generic.
        /// </summary>
        [DataMember(Name = "ContentDetails")]
        public System.Collections.Generic.List<ContentDetail> ContentDetails { get; set; }

        #endregion
    }

    [DataContract]
    public class ContentDetail
    {
        #region Attributes

        /// <summary>
        /// The wire casing differs from the request: here it is "PanelID", while PageContentRequest
        /// uses "PanelId". Each class must keep its own spelling.
        /// </summary>
        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "CountryID")]
        public string CountryId { get; set; }

        [DataMember(Name = "PageName")]
        public string PageName { get; set; }

        [DataMember(Name = "PageID")]
        public string PageId { get; set; }

        [DataMember(Name = "PageDisplayName")]
        public string PageDisplayName { get; set; }

        [DataMember(Name = "PageContent")]
        public string PageContent { get; set; }

        [DataMember(Name = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate and UpdatedDate are the only DateTime members in these contracts. A payload
        /// value that cannot be read as a date makes deserialization fail instead of being kept as
        /// text, and a missing key leaves DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "CreatedDate")]
        public DateTime CreatedDate { get; set; }

        [DataMember(Name = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [DataMember(Name = "UpdatedDate")]
        public DateTime UpdatedDate { get; set; }

        [DataMember(Name = "PageStatus")]
        public string PageStatus { get; set; }

        #endregion
    }

    [DataContract]
	[String("Response")]
    public class PageContentResponseWrapper : DataResponseWrapper<PageContentResponse>
    {
        [DataMember(Name = "Response")]
        public override PageContentResponse Response { get; set; }
    }

	#endregion

	#endregion
}
