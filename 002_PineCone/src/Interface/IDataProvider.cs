/*
 * Contract for the object that gives the rest of the code its shared services and session state.
 * It covers the preference and push-notification managers, platform hooks (network, device,
 * persistent settings, web service, timers, database connections), the log database, and
 * properties for the app, the host and the logged-in panelist. It extends IDisposable, so whoever
 * creates the implementation must dispose it. Many session and user properties have setters, so
 * they are mutable state shared by every holder of the provider. The "Encrypted" properties are
 * get-only, so callers can set only the plain value.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json;
using PineCone.Helper;
using PineCone.Service;
using PineCone.SQLite;

namespace PineCone.Interface
{
	/// <summary>
	/// Data provider.
	/// </summary>
	public interface IDataProvider : IDisposable
	{
		#region Manager classes
		PreferencesManager PrefsMgr { get; }
		PushNotificationsManager PushNotificationsMgr { get; }
		#endregion

		#region Interface implementations
		/// <summary>
		/// These four platform services have setters, so they can be replaced after construction.
		/// TimersFactory and DatabaseConnectionImplFactory are get-only.
		/// </summary>
		INetworkReachability NetworkReachability { get; set; }
		IDeviceData DeviceData { get; set; }
		IPersistentSettings PersistentSettings { get; set; }
		IWebMethodsService WebService { get; set; }
		ITimersFactory TimersFactory { get; }
		IDatabaseConnectionImplFactory DatabaseConnectionImplFactory { get; }
		#endregion

		#region DB methods
		/// <summary>
		/// LogDB has no setter, so replacing the log database goes through ShutDownLogDB and
		/// RecreateLogDB. DatabaseCorrupted passes a single string to its handlers.
		/// </summary>
		event Action<string> DatabaseCorrupted;
		ILogDatabase LogDB { get; }
		void ShutDownLogDB();
		void RecreateLogDB();
		#endregion

		#region Helper classes
		LogEventHelper LogEventHelper { get; }
		JsonWebClient HttpTransmitter { get; }
		#endregion

		#region Application properties
		string AppVersion { get; }
		string AppLastVersion { get; set; }
		double DBModelVersion { get; }
		DateTime FirstLaunchDate { get; set; }
		#endregion

		#region Web service properties
		string HostURI { get; }
		string DateFormat { get; }
		string HostName { get; set; }
		#endregion


		#region Session/User state properties
		bool IsPanelistLogged { get; }
		string UserId { get; set; }
		string UserIdEncrypted { get; }
		string LanguageId { get; set; }
		string CountryId { get; set; }
		string SessionId { get; set; }
		string PanelId { get; set; }
		string PanelIdEncrypted { get; }
		string PanelName { get; set; }
		string PanelType { get; set; }
		string PanelStatus { get; set; }
		string SourceType { get; }
		string UserType { get; }
		string SupplierCode { get; }
		string ForgotSourceName { get; }
		string CommType { get; }
		string SourceLink { get; }
		string Domain { get; }
		#endregion

		#region User properties
		string PanelistId { get; set; }
		string PanelistIdEncrypted { get; }
		string UserEmail { get; set; }
		string EmailEncrypted { get; }
		#endregion

		#region Other properties
		ForgotPasswordResponseAdditionalDetails ForgotPasswordResponseAdditionalDetails { get; set; }
		List<Question> CurrentlyUsedSecurityQuestionsList { get; set; }
		List<GetAllQuestion> ActiveSecurityQuestionsList { get; }
		bool IsUserSoftUnsibscribed { get; }
		string ExistedPhoneNumber { get; }
		string UserFirstName { get; set; }
		string UserLastName { get; set; }
		bool PushNotificationsEnabled { get; set; }
		#endregion

		#region Panelist Login Flags
		/// <summary>
		/// Get-only, so callers can read these login-time requirements but cannot clear them
		/// through this interface.
		/// </summary>
		bool IsForcedResetPasswordRequired { get; }
		bool IsValidateSecurityQuestionRequired { get; }
		bool IsSetupSecurityQuestionRequired { get; }
		bool IsForcePhoneUpdateRequired { get; }
		bool IsSetupPhoneNumberRequired { get; }
		#endregion

		#region Timers
		/// <summary>
		/// Same signature as ITimersFactory.NewTimer, where the interval is documented in
		/// milliseconds and attaching Elapsed handlers is left to the caller.
		/// </summary>
		ITimer NewTimer(double interval, bool recurring);
		#endregion

		#region Demographics

		MetaDataDetails MetaDataDetails { get; set; }
		List<DemographicAttributeItem> PostalAddressList { get; set; }
		List<DemographicAttributeItem> DemographicsList { get; set; }
		List<DemographicAttributeItem> HousholdCompositionList { get; set; }
		DemographicAvailabilityInfo DemographicAvailabilityInfo { get; set; }

		#endregion Demographics
	}
}
