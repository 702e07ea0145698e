/*
 * Defines the contracts for listing a panelist's recent activities a page at a time. The request,
 * wrapped under "RecentActivitiesRq", identifies the panel, panelist, user, supplier, country,
 * address, session and language, and gives integer start and limit values. The response, wrapped
 * under "RecentActivitiesRs", returns a list of RecentActivityData entries, each with a date,
 * action, description and ending balance, plus a TotalCount.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using PineCone.Helper;

namespace PineCone.Service
{
	#region Data Models

	#region Request

	[DataContract]
	public class RecentActivitiesRequest : DataRequest
	{
		#region Public Properties

		[DataMember(Name = "PanelID")]
		public string PanelId { get; set; }

		[DataMember(Name = "PanelistID")]
		public string PanelistId { get; set; }

		[DataMember(Name = "UserName")]
		public string UserName { get; set; }

		[DataMember(Name = "SupplierCode")]
		public string SupplierCode { get; set; }

		[DataMember(Name = "CountryCode")]
		public string CountryCode { get; set; }

		[DataMember(Name = "IPAddress")]
		public string IPAddress { get; set; }

		[DataMember(Name = "SessionID")]
		public string SessionID { get; set; }

		[DataMember(Name = "LanguageID")]
		public string LanguageID { get; set; }

		/// <summary>
		/// Start and Limit use lower-case wire names, "start" and "limit", unlike every other
		/// member here. Being ints, they go out as 0 when left unset rather than being omitted.
		/// </summary>
		[DataMember(Name = "start")]
		public int Start { get; set; }

		[DataMember(Name = "limit")]
		public int Limit { get; set; }

		#endregion
	}

	[DataContract]
	[String("RecentActivitiesRq")]
	public class RecentActivitiesRequestWrapper : DataRequestWrapper<RecentActivitiesRequest>
	{
		#region Public Methods and Operators

		[DataMember(Name = "RecentActivitiesRq")]
		public override RecentActivitiesRequest Request { get; set; }

		#endregion
	}

	#endregion

	#region Response

    [DataContract]
    public class RecentActivityData
    {
        #region Attributes

        [DataMember(Name = "Date")]
        public string Date { get; set; }

        [DataMember(Name = "Action")]
        public string Action { get; set; }

        [DataMember(Name = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// EndingBalance and Date are both text, so no number or date format is checked when they
        /// are read.
        /// </summary>
        [DataMember(Name = "EndingBalance")]
        public string EndingBalance { get; set; }

        #endregion
    }

    [DataContract]
    public class RecentActivitiesResponse : DataResponse
    {
        #region Attributes

        [DataMember(Name = "RecentActivitiesData")]
        public List<RecentActivityData> RecentActivitiesList { get; set; }

        /// <summary>
        /// TotalCount is a string, while Start and Limit are ints, so it must be parsed before any
        /// comparison with them; a missing key leaves it null.
        /// </summary>
        [DataMember(Name = "TotalCount")]
        public string TotalCount { get; set; }

        #endregion
    }

    [DataContract]
    [String("RecentActivitiesRs")]
    public class RecentActivitieseResponseWrapper : DataResponseWrapper<RecentActivitiesResponse>
    {
        [DataMember(Name = "RecentActivitiesRs")]
        public override RecentActivitiesResponse Response { get; set; }
    }

	#endregion

	#endregion
}
