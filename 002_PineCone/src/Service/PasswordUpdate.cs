/*
 * Declares the contracts for a password change. The request carries panel, panelist and email
 * identifiers, old and new passwords, language, address, session, country code, an Operation
 * string and a source type. Its wrapper places it under the member name "PhoneUpdate". The
 * response declares nothing of its own beyond DataResponse and is wrapped under "root", with a
 * SubComponentName attribute on that wrapper.
 */
using System.Runtime.Serialization;

using PineCone.Helper;

namespace PineCone.Service
{
	#region Data Models

	#region Request

	[DataContract]
	public class PasswordUpdateRequest : DataRequest
	{
		#region Attributes

        [DataMember(Name = "PanelID")]
        public string PanelId { get; set; }

        [DataMember(Name = "PanelistID")]
        public string PanelistId { get; set; }

        [DataMember(Name = "EmailID")]
        public string EmailId { get; set; }

        [DataMember(Name = "OldPwd")]
        public string OldPassword { get; set; }

        [DataMember(Name = "NewPwd")]
        public string NewPassword { get; set; }

        [DataMember(Name = "LanguageID")]
        public string LanguageId { get; set; }

        [DataMember(Name = "IPAddress")]
        public string IPAddress { get; set; }

        [DataMember(Name = "SessionID")]
        public string SessionID { get; set; }

        [DataMember(Name = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Operation is free text, and the class imposes no set of allowed values, so the caller
        /// must supply whatever value the service expects.
        /// </summary>
        [DataMember(Name = "Operation")]
        public string Operation { get; set; }

        [DataMember(Name = "SourceType")]
        public string SourceType { get; set; }

        #endregion
}

	[DataContract]
	[String("PhoneUpdate")]
	public class PasswordUpdateRequestWrapper : DataRequestWrapper<PasswordUpdateRequest>
	{
		[DataMember(Name = "PhoneUpdate")]
		public override PasswordUpdateRequest Request { get; set; }
	}

	#endregion

	#region Response

    /// <summary>
    /// Declares no members, so everything read from the reply comes through the DataResponse base.
    /// </summary>
    [DataContract]
    public class PasswordUpdateResponse : DataResponse
    {
    }

    [DataContract]
    [String("root")]
    [SubComponentName("PasswordUpdate")]
    public class PasswordUpdateResponseWrapper : DataResponseWrapper<PasswordUpdateResponse>
    {
        [DataMember(Name = "root")]
        public override PasswordUpdateResponse Response { get; set; }
    }

	#endregion

	#endregion
}
