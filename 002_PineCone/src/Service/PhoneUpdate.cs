/*
 * Defines the contracts for a phone number update. A PhoneUpdateRequest, wrapped under
 * "PhoneUpdate", carries the user, the number and its country code, and booleans for mobile, SMS,
 * voice and forced recovery or phone update. It also carries recovery mode settings, session and
 * panel context, and a SecurityData block under "Security". The response, wrapped under "root",
 * returns a single value read from the key "OTP". This request wrapper uses the same String
 * attribute text and member name as the password update request wrapper.
 */
using System.Runtime.Serialization;

using PineCone.Helper;

namespace PineCone.Service
{
	#region Data Models

	#region Request

	[DataContract]
	public class PhoneUpdateRequest : DataRequest
	{
		#region Attributes

		[DataMember(Name = "UserID")]
        public string UserId { get; set; }

        [DataMember(Name = "CountryCode")]
        public string CountryCode { get; set; }

        [DataMember(Name = "PhoneNo")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// The first three flag wire names begin in lower case ("isMobileNumber") and the rest in
        /// upper case. Matching is exact, so each must stay spelled as shown, and any unset flag is
        /// sent as false.
        /// </summary>
        [DataMember(Name = "isMobileNumber")]
        public bool IsMobileNumber { get; set; }

        [DataMember(Name = "isSendSMSEnabled")]
        public bool IsSendSMSEnabled { get; set; }

        [DataMember(Name = "isVoiceCallEnabled")]
        public bool IsVoiceCallEnabled { get; set; }

        [DataMember(Name = "ForcedRecoveryFlag")]
        public bool ForcedRecoveryFlag { get; set; }

        [DataMember(Name = "ForcedPhoneUpdFlag")]
        public bool ForcedPhoneUpdateFlag { get; set; }

        /// <summary>
        /// PasswordRecoveryMode is a bool, while OTPRecoveryMode below is a string, so the two
        /// recovery modes are set in different ways.
        /// </summary>
        [DataMember(Name = "PwdRecoveryMode")]
        public bool PasswordRecoveryMode { get; set; }

        [DataMember(Name = "IPAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "OTPRecoveryMode")]
        public string OTPRecoveryMode { get; set; }

        [DataMember(Name = "SessionID")]
        public string SessionID { get; set; }

        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        [DataMember(Name = "PanelName")]
        public string PanelName { get; set; }

        [DataMember(Name = "PanelistID")]
        public string PanelistId { get; set; }

        [DataMember(Name = "UserType")]
        public string UserType { get; set; }

        [DataMember(Name = "SupplierCode")]
        public string SupplierCode { get; set; }

        [DataMember(Name = "Domain")]
        public string Domain { get; set; }

        [DataMember(Name = "SourceType")]
        public string SourceType { get; set; }

        [DataMember(Name = "Security")]
        public SecurityData SecurityData { get; set; }

        #endregion
    }

	[DataContract]
	[String("PhoneUpdate")]
	public class PhoneUpdateRequestWrapper : DataRequestWrapper<PhoneUpdateRequest>
	{
		[DataMember(Name = "PhoneUpdate")]
		public override PhoneUpdateRequest Request { get; set; }
	}

	#endregion

	#region Response

    [DataContract]
    public class PhoneUpdateResponse : DataResponse
    {
        #region Attributes

        /// <summary>
        /// The property is called SecurityCode in C# but is read from the "OTP" key. Because it is
        /// a string, leading zeros in a code such as "0421" are kept.
        /// </summary>
        [DataMember(Name = "OTP")]
        public string SecurityCode { get; set; }

        #endregion
    }

    [DataContract]
    [String("root")]
    public class PhoneUpdateResponseWrapper : DataResponseWrapper<PhoneUpdateResponse>
    {
        [DataMember(Name = "root")]
        public override PhoneUpdateResponse Response { get; set; }
    }

	#endregion

	#endregion
}
