/*
 * Defines the contracts that switch push notifications for a panelist. The request, wrapped under
 * "NotificationToggleReq", identifies the panel, panelist, language, country, user type, source
 * and session, and carries the desired PushNotificationFlag. The reply, wrapped under
 * "NotificationToggleRes", declares no members beyond DataResponse.
 */
using System.Runtime.Serialization;

using PineCone.Helper;

namespace PineCone.Service
{
	#region Data Models

	#region Request

	[DataContract]
	public class PushNotificationEnableRequest : DataRequest
	{
		#region Public Properties

		[DataMember(Name = "PanelID")]
		public string PanelID { get; set; }

		[DataMember(Name = "PanelistID")]
		public string PanelistId { get; set; }

		[DataMember(Name = "LanguageID")]
		public string LanguageId { get; set; }

		[DataMember(Name = "CountryID")]
		public string CountryId { get; set; }

		[DataMember(Name = "UserType")]
		public string UserType { get; set; }
		
		[DataMember(Name = "SourceType")]
		public string SourceType { get; set; }

		[DataMember(Name = "SessionID")]
		public string SessionId { get; set; }

		/// <summary>
		/// The same request serves both directions depending on this value, and a property left
		/// unset is sent as false.
		/// </summary>
		[DataMember(Name = "PushNotificationFlag")]
		public bool PushNotificationFlag { get; set; }
		#endregion
	}

	[DataContract]
	[String("NotificationToggleReq")]
	public class PushNotificationEnableRequestWrapper : DataRequestWrapper<PushNotificationEnableRequest>
	{
		#region Public Methods and Operators

		[DataMember(Name = "NotificationToggleReq")]
		public override PushNotificationEnableRequest Request { get; set; }

		#endregion
	}

	#endregion

	#region Response

		/// <summary>
		/// Declares no members, so whatever the reply holds is read through the DataResponse base.
		/// </summary>
		[DataContract]
		public class PushNotificationEnableResponse : DataResponse
		{
			#region Public Properties
			#endregion
		}

		[DataContract]
		[String("NotificationToggleRes")]
		public class PushNotificationEnableResponseWrapper : DataResponseWrapper<PushNotificationEnableResponse>
		{
			#region Public Methods and Operators

			[DataMember(Name = "NotificationToggleRes")]
			public override PushNotificationEnableResponse Response { get; set; }

			#endregion
	}

	#endregion

	#endregion
}
