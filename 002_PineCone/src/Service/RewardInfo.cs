/*
 * Defines the contracts for reading a panelist's reward point balance. The request, wrapped under
 * "RewardPointInfoRq", identifies the user, panelist, panel, language, session, address, source,
 * country and user type. The response, wrapped under "RewardPointInfoRs", returns a single
 * BalancePoint value, and its wrapper also carries a SubComponentName attribute.
 */
using System.Runtime.Serialization;

using PineCone.Helper;

namespace PineCone.Service
{
	#region Data Models

	#region Request

	[DataContract]
	public class RewardPointsInfoRequest : DataRequest
	{
		#region Public Properties

		[DataMember(Name = "UserID")]
		public string UserId { get; set; }

		[DataMember(Name = "PanelistID")]
		public string PanelistId { get; set; }

		[DataMember(Name = "PanelID")]
		public string PanelId { get; set; }

		[DataMember(Name = "LanguageID")]
		public string LanguageId { get; set; }

		[DataMember(Name = "SessionID")]
		public string SessionId { get; set; }

		[DataMember(Name = "IPAddress")]
		public string IPAddress { get; set; }

		[DataMember(Name = "SourceType")]
		public string SourceType { get; set; }

		[DataMember(Name = "CountryCode")]
		public string CountryCode { get; set; }

		[DataMember(Name = "UserType")]
		public string UserType { get; set; }

		#endregion
	}

	[DataContract]
	[String("RewardPointInfoRq")]
	public class RewardPointsInfoRequestWrapper : DataRequestWrapper<RewardPointsInfoRequest>
	{
		#region Public Methods and Operators

		[DataMember(Name = "RewardPointInfoRq")]
		public override RewardPointsInfoRequest Request { get; set; }

		#endregion
	}

	#endregion

	#region Response

		[DataContract]
		public class RewardPointsInfoResponse : DataResponse
		{
			#region Public Properties

			/// <summary>
			/// The balance arrives as a string, so arithmetic on it needs parsing first, and a
			/// missing key leaves it null rather than zero.
			/// </summary>
			[DataMember(Name = "BalancePoint")]
			public string BalancePoint { get; set; }

			#endregion
		}

	[DataContract]
	[String("RewardPointInfoRs")]
	[SubComponentName("RewardInfo")]
	public class RewardPointsInfoResponseWrapper : DataResponseWrapper<RewardPointsInfoResponse>
	{
		[DataMember(Name = "RewardPointInfoRs")]
		public override RewardPointsInfoResponse Response { get; set; }
	}

	#endregion

	#endregion
}
