/*
 * Defines the contracts for fetching panel details by domain. The request nests a DomainPanel
 * under "GetPanel", which is in turn wrapped under "GetPanelDetails", so the domain string sits
 * two objects deep. The response wrapper "Panels" holds a response listing PanelInfo entries, and
 * each entry has its own list of PanelLanguage entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using PineCone.Helper;

namespace PineCone.Service
{
	#region Data Models

	#region Request

	[DataContract]
	public class DomainPanel
	{
		#region Public Properties

		[DataMember(Name = "Domain")]
		public string Domain { get; set; }

		#endregion
	}

	[DataContract]
	public class GetPanelRequest : DataRequest
	{
		#region Public Properties

		/// <summary>
		/// The domain exists only inside this nested object, so Panel must be set for the request
		/// to carry one at all.
		/// </summary>
		[DataMember(Name = "GetPanel")]
		public DomainPanel Panel { get; set; }

		#endregion
	}

	[DataContract]
	[String("GetPanelDetails")]
	public class GetPanelRequestWrapper : DataRequestWrapper<GetPanelRequest>
	{
		#region Public Methods and Operators

		[DataMember(Name = "GetPanelDetails")]
		public override GetPanelRequest Request { get; set; }

		#endregion
	}

	#endregion

	#region Response

    [DataContract]
    public class PanelLanguage
    {
        #region Public Properties

        [DataMember(Name = "LanguageName")]
        public string LanguageName { get; set; }

        [DataMember(Name = "LanguageCode")]
        public string LanguageCode { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageID { get; set; }

        #endregion
    }

    [DataContract]
    public class PanelInfo
    {
        #region Attributes

        [DataMember(Name = "PanelId")]
        public string PanelId { get; set; }

        [DataMember(Name = "PanelName")]
        public string PanelName { get; set; }

        [DataMember(Name = "PanelType")]
        public string PanelType { get; set; }

        [DataMember(Name = "PanelStatus")]
        public string PanelStatus { get; set; }

        [DataMember(Name = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// The wire name "Language" is singular although it carries a list, so one panel can list
        /// several languages; an absent key leaves LanguagesList null.
        /// </summary>
        [DataMember(Name = "Language")]
        public List<PanelLanguage> LanguagesList { get; set; }

        #endregion
    }

    [DataContract]
    public class GetPanelResponse : DataResponse
    {
        #region Public Properties

        /// <summary>
        /// Panel is a list despite its singular name, with one PanelInfo per panel returned.
        /// </summary>
        [DataMember(Name = "Panel")]
        public List<PanelInfo> Panel { get; set; }

        #endregion
    }

    [DataContract]
	[String("Panels")]
    public class GetPanelResponseWrapper : DataResponseWrapper<GetPanelResponse>
    {
        [DataMember(Name = "Panels")]
        public override GetPanelResponse Response { get; set; }
    }

	#endregion

	#endregion
}
