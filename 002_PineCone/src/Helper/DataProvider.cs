/*
 * Serves as the shared hub that other services receive when they are built. It holds the platform
 * abstractions passed to its constructor and creates the preferences, push-notification, HTTP and
 * web-service helpers, handing each of them this instance. Panelist and session data is exposed as
 * properties that read and write the persistent settings store directly, either as plain strings
 * or as JSON text produced by Newtonsoft.Json. Values that depend on the region, such as the host
 * address, domain and date format, are chosen from the device's country code. Construction loads
 * settings, then starts logging, which opens the log database, creates or upgrades it, and records
 * start-up events.
 */
namespace PineCone.Helper
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Newtonsoft.Json;

	using PineCone.Interface;
	using PineCone.Service;
	using PineCone.SQLite;

	#endregion

	/// <summary>
	/// Disposing releases only the log database; the managers, web client and web service it
	/// creates are not disposed here.
	/// </summary>
	public class DataProvider : IDataProvider, IDisposable
    {
        public PreferencesManager PrefsMgr { get; private set; }
		public PushNotificationsManager PushNotificationsMgr { get; private set; }
        public INetworkReachability NetworkReachability { get; set; }
        public IDeviceData DeviceData { get; set; }
        public IPersistentSettings PersistentSettings { get; set; }
        public IWebMethodsService WebService { get; set; }
        /// <summary>
        /// Get-only, so it can be assigned only in the constructor; NewTimer and the log database
        /// both draw timers from it.
        /// </summary>
        public ITimersFactory TimersFactory { get; }
		public IDatabaseConnectionImplFactory DatabaseConnectionImplFactory { get; protected set; }
		public ILogDatabase LogDB { get; protected set; }
		public LogEventHelper LogEventHelper { get; protected set; }

        public JsonWebClient HttpTransmitter { get; protected set; }

        public string AppVersion { get; }
		public string AppLastVersion { get; set; }
        
		/// <summary>
		/// Holds the database model version that was last applied, stored as text; CreateOrUpgrade
		/// reads it before opening the log database and writes the current version afterwards.
		/// </summary>
		private const string PrefsKeyDatabaseModelVersion = "com.caltavia.pineconeresearch.DataProvider.PREFS_KEY_DATABASE_MODEL_VERSION";
		/// <summary>
		/// Written once, on the first launch whose settings hold no parseable date; later launches
		/// only read it.
		/// </summary>
		public const string PrefsKeyFirstLaunchDate = "com.caltavia.pineconeresearch.DataProvider.PREFS_KEY_FIRST_LAUNCH_DATE";

		public const string AppPackageName = "com.caltavia.pineconeresearch";
		/// <summary>
		/// Custom numeric format with at least two and at most four decimals, e.g. 1 becomes
		/// "1.00", 1.1 becomes "1.10" and 1.23456 becomes "1.2346".
		/// </summary>
		public const string DBModelVersionFormat = "0.00##";
		public const string DBModelNullValue = "\"Null\"";

		/// <summary>
		/// Newest DBVersionModel member, chosen in the static constructor as the last value
		/// Enum.GetValues returns; that method sorts by the underlying numeric value.
		/// </summary>
		private static readonly DBVersionModel dbModel;
        
		/// <summary>
		/// Version number this build expects the log database to have, taken from the attribute
		/// value of dbModel; it is compared with the stored version on every start.
		/// </summary>
		private static readonly double dbModelCode;

        public double DBModelVersion
        {
            get { return DataProvider.dbModelCode; }
        }
		public DateTime FirstLaunchDate { get; set; }

        /// <summary>
        /// Any country code other than the six listed, including null, falls back to the same
        /// address used for US.
        /// </summary>
        public string HostURI
        {
            get
            {
				// The environment variable PINECONE_HOST_URI, when set, takes the place of the region's address.
				if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PINECONE_HOST_URI")))
					return Environment.GetEnvironmentVariable("PINECONE_HOST_URI");
				switch (DeviceData.LanguageInfo.CountryCode)
				{
					case "US":
						return "https://portal.survey-us.example/gpmspesvc/";
					case "CA":
						return "https://portal.survey-ca.example/gpmspesvc/";
					case "GB":
						return "https://portal.survey-uk.example/gpmspesvc/";
					case "DE":
						return "https://portal.survey-de.example/gpmspesvc/";
					case "IT":
						return "https://portal.survey-it.example/gpmspesvc/";
					case "FR":
						return "https://portal.survey-fr.example/gpmspesvc/";
					default:
						return "https://portal.survey-us.example/gpmspesvc/";
				}
            }
        }

        /// <summary>
        /// The slashes are quoted so they print as literal '/' instead of the culture's date
        /// separator; US, CA and unknown countries put the month first, while the others put the
        /// day first.
        /// </summary>
        public string DateFormat
        {
            get
            {
				switch (DeviceData.LanguageInfo.CountryCode)
				{
					case "US":
						return "MM'/'dd'/'yyyy";
					case "CA":
						return "MM'/'dd'/'yyyy";
					case "GB":
						return "dd'/'MM'/'yyyy";
					case "DE":
						return "dd'/'MM'/'yyyy";
					case "IT":
						return "dd'/'MM'/'yyyy";
					case "FR":
						return "dd'/'MM'/'yyyy";
					default:
						return "MM'/'dd'/'yyyy";
				}
            }
        }

        public string HostName { get; set; }
        
        /// <summary>
        /// Returns false when no settings store was supplied, unlike PanelistId, which would
        /// dereference a null store.
        /// </summary>
        public bool IsPanelistLogged
        {
            get
            {
                var result = false;
                if (this.PersistentSettings != null)
                {
                    result = !string.IsNullOrEmpty(this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_PANELIST_ID"));
                }

                return result;
            }
        }

        /// <summary>
        /// Like the other plain string properties below, this has no cached value: every get and
        /// set goes straight to the settings store, so a value written elsewhere is seen at once.
        /// </summary>
        public string UserId
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_USER_ID");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_USER_ID", value);
            }
        }

        /// <summary>
        /// An empty or missing user id gives null rather than the encryption of an empty string;
        /// otherwise the id is passed through AESEncryption.EncryptToBase64String on every call.
        /// </summary>
        public string UserIdEncrypted
        {
            get
            {
                if (string.IsNullOrEmpty(this.UserId))
                {
                    return null;
                }
                else
                {
                    return AESEncryption.EncryptToBase64String(this.UserId);
                }
            }
        }

        public string LanguageId
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_PANEL_LANGUAGE_CODE");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_PANEL_LANGUAGE_CODE", value);
            }
        }

        public string CountryId
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_PANEL_COUNTRY_CODE");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_PANEL_COUNTRY_CODE", value);
            }
        }

        public string SessionId
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_SESSION_ID");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_SESSION_ID", value);
            }
        }

        public string PanelId
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_PANEL_ID");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_PANEL_ID", value);
            }
        }

        /// <summary>
        /// Same rule as UserIdEncrypted: null when the panel id is null or empty, otherwise the
        /// encrypted Base64 form.
        /// </summary>
        public string PanelIdEncrypted
        {
            get
            {
                if (string.IsNullOrEmpty(this.PanelId))
                {
                    return null;
                }
                else
                {
                    return AESEncryption.EncryptToBase64String(this.PanelId);
                }
            }
        }
        
        public string PanelName
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_PANEL_NAME");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_PANEL_NAME", value);
            }
        }
        
        public string PanelType
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_PANEL_TYPE");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_PANEL_TYPE", value);
            }
        }

        public string PanelStatus
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_PANEL_STATUS");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_PANEL_STATUS", value);
            }
        }

        /// <summary>
        /// This and the next five properties return fixed literals that do not depend on settings,
        /// device or region.
        /// </summary>
        public string SourceType
        {
            get 
            {
                return "MOBILE";
            }
        }

        public string UserType
        {
            get
            {
                return "BASES";
            }
        }

        public string SupplierCode
        {
            get 
            {
                return "100";
            }
        }

        public string ForgotSourceName
        {
            get 
            {
                return "FORGOT PASSWORD";
            }
        }

        public string CommType
        {
            get 
            {
                return "Mobile";
            }
        }

        public string SourceLink
        {
            get 
            {
                return "Mobile_Portal";
            }
        }

        /// <summary>
        /// Follows the same country mapping and US fallback as HostURI, so a new country has to be
        /// added to both. The environment-variable override of HostURI does not apply here.
        /// </summary>
        public string Domain
        {
            get
            {
                switch (DeviceData.LanguageInfo.CountryCode)
				{
					case "US":
						return "portal.survey-us.example";
					case "CA":
						return "portal.survey-ca.example";
					case "GB":
						return "portal.survey-uk.example";
					case "DE":
						return "portal.survey-de.example";
					case "IT":
						return "portal.survey-it.example";
					case "FR":
						return "portal.survey-fr.example";
					default:
						return "portal.survey-us.example";
				}
            }
        }

        public string PanelistId
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_PANELIST_ID");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_PANELIST_ID", value);
            }
        }

        /// <summary>
        /// Null when no panelist id is stored, otherwise the encrypted Base64 form computed on each
        /// call.
        /// </summary>
        public string PanelistIdEncrypted
        {
            get
            {
                if (string.IsNullOrEmpty(this.PanelistId))
                {
                    return null;
                }

                else
                {
                    return AESEncryption.EncryptToBase64String(this.PanelistId);
                }
            }
        }
        
        public string UserEmail
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_USER_EMAIL");
            }
            
            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_USER_EMAIL", value);
            }
        }

        public string LastLoginDate
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_LAST_LOGIN_DATE");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_LAST_LOGIN_DATE", value);
            }
        }

        /// <summary>
        /// Encrypts the stored e-mail on every read; a null or empty e-mail gives null.
        /// </summary>
        public string EmailEncrypted
        {
            get
            {
                if (string.IsNullOrEmpty(this.UserEmail))
                {
                    return null;
                }

                else
                {
                    return AESEncryption.EncryptToBase64String(this.UserEmail);
                }
            }
        }
        
        /// <summary>
        /// Stored as one JSON string. Assigning null stores the JSON text "null", which Newtonsoft
        /// reads back as null, rather than removing the key.
        /// </summary>
        public ForgotPasswordResponseAdditionalDetails ForgotPasswordResponseAdditionalDetails
        {
            get
            {
                return JsonConvert.DeserializeObject<ForgotPasswordResponseAdditionalDetails>(this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_FORGOT_PASSWORD_RESPONSE_ADDITIONAL_DETAILS"));
            }
            
            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_FORGOT_PASSWORD_RESPONSE_ADDITIONAL_DETAILS", JsonConvert.SerializeObject(value));
            }
        }

        /// <summary>
        /// Each question is stored as its own JSON string inside a string-set property. Reading
        /// gives null, not an empty list, when the set is missing or empty, and setting null or an
        /// empty list removes the key, so an empty list is read back as null.
        /// </summary>
        public List<Question> CurrentlyUsedSecurityQuestionsList
        {
            get
            {
                List<Question> resultValue = null;
                var questionsNameSet = this.PersistentSettings.GetStringSetProperty("com.caltavia.pineconeresearchPREFS_CURRENTLY_USED_SECURITY_QUESTIONS_LIST");
                if (questionsNameSet != null && questionsNameSet.Any())
                {
                    resultValue = questionsNameSet.Select(elem => (Question)JsonConvert.DeserializeObject<Question>(elem)).ToList();
                }

                return resultValue;
            }

            set
            {
                if (value != null && value.Any())
                {
                    this.PersistentSettings.SetStringSetProperty(
                        "com.caltavia.pineconeresearchPREFS_CURRENTLY_USED_SECURITY_QUESTIONS_LIST",
                        value.Select(q => JsonConvert.SerializeObject(q)).ToList());
                }
                else
                {
                    this.PersistentSettings.RemoveProperty("com.caltavia.pineconeresearchPREFS_CURRENTLY_USED_SECURITY_QUESTIONS_LIST");
                }
            }
        }

        /// <summary>
        /// Read-only view of a different key from CurrentlyUsedSecurityQuestionsList. It keeps only
        /// entries whose Status is exactly "ACTIVE", compared with case. It gives null when nothing
        /// is stored, but an empty list when every stored question is inactive.
        /// </summary>
        public List<GetAllQuestion> ActiveSecurityQuestionsList
        {
            get
            {
                List<GetAllQuestion> resultValue = null;
                var questionsNameSet = this.PersistentSettings.GetStringSetProperty("com.caltavia.pineconeresearchPREFS_SECRET_QUESTOINS_LIST");
                if (questionsNameSet != null && questionsNameSet.Any())
                {
                    resultValue = questionsNameSet.Select(q => (GetAllQuestion)JsonConvert.DeserializeObject<GetAllQuestion>(q)).Where(q => string.Equals("ACTIVE", q.Status)).ToList();
                }
                
                return resultValue;
            }
        }
        
        /// <summary>
        /// True only when the subscribe flag is exactly "N" and the type is exactly "SOFT"; a
        /// missing value makes string.Equals false. Four of the Is*Required checks below return
        /// false whenever this is true.
        /// </summary>
        public bool IsUserSoftUnsibscribed
        {
            get
            {
                var subscribeFlag = this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_SUBSCRIBE_FLAG");
                var unsibscriptionType = this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_UNSIBSCRIPTION_TYPE");

                return string.Equals(subscribeFlag, "N") && string.Equals(unsibscriptionType, "SOFT");
            }
        }
        
        /// <summary>
        /// Prefers the mobile number. It falls back to the landline when the mobile number is null
        /// or empty, so the result can itself be null or empty when neither is stored.
        /// </summary>
        public string ExistedPhoneNumber
        {
            get
            {
                var mobileNumber = this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_PHONE_NUMBER");
                var landlineNumber = this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_LANDLINE_NUMBER");

				if (string.IsNullOrEmpty(mobileNumber))
				{
					return landlineNumber;
				}
				else
				{
					return mobileNumber;
				}
            }
        }
        
        public string UserFirstName
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_FIRST_NAME");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_FIRST_NAME", value);
            }
        }

        public string UserLastName
        {
            get
            {
                return this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_LAST_NAME");
            }

            set
            {
                this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_LAST_NAME", value);
            }
        }
        
		/// <summary>
		/// Missing key or missing store reads as enabled. The setter saves the flag first and then
		/// subscribes or unsubscribes the push topic; with no store it does nothing, leaving the
		/// topic unchanged.
		/// </summary>
		public bool PushNotificationsEnabled
		{
			get
			{
				var result = true; // default: enabled
				if (this.PersistentSettings != null && this.PersistentSettings.ContainsProperty("com.caltavia.pineconeresearchPREFS_PUSH_NOTIFICATIONS_ENABLED"))
				{
					result = this.PersistentSettings.GetBoolProperty("com.caltavia.pineconeresearchPREFS_PUSH_NOTIFICATIONS_ENABLED");
				}

				return result;
			}

			set
			{
				if (this.PersistentSettings != null)
				{
					this.PersistentSettings.SetBoolProperty("com.caltavia.pineconeresearchPREFS_PUSH_NOTIFICATIONS_ENABLED", value);
					if (value)
					{
						this.PushNotificationsMgr?.SubscribeTopic();
					}

					else
					{
						this.PushNotificationsMgr?.UnsubscribeTopic();
					}
				}
			}
		}

		/// <summary>
		/// Soft-unsubscribed users are never forced to reset; otherwise the stored flag is
		/// returned, and a missing store gives false.
		/// </summary>
		public bool IsForcedResetPasswordRequired
		{
			get
			{
				if (!this.IsUserSoftUnsibscribed)
				{
					return this.PersistentSettings?.GetBoolProperty("com.caltavia.pineconeresearchPREFS_FORCED_RESET_PWD") ?? false;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Needs all three conditions. For example, the after-login flag set to true with no
		/// currently used questions stored gives false, because there would be nothing to ask.
		/// </summary>
		public bool IsValidateSecurityQuestionRequired
		{
            get
            {
				var askSecQuestionAfterLoginRequired = this.PersistentSettings?.GetBoolProperty("com.caltavia.pineconeresearchPREFS_ASK_SECURITY_QUESTION_AFTER_LOGIN") ?? false;
                var currentlyUsedSecurityQuestionsList = this.CurrentlyUsedSecurityQuestionsList?.Any() ?? false;

                return !this.IsUserSoftUnsibscribed && askSecQuestionAfterLoginRequired && currentlyUsedSecurityQuestionsList;
            }
        }

		/// <summary>
		/// Same gating as IsForcedResetPasswordRequired, but applied to the security-question setup
		/// flag.
		/// </summary>
		public bool IsSetupSecurityQuestionRequired
		{
			get
			{
				if (!this.IsUserSoftUnsibscribed)
				{
					return this.PersistentSettings?.GetBoolProperty("com.caltavia.pineconeresearchPREFS_SETUP_SECURITY_QUESTION_REQUIRED") ?? false;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Same gating, applied to the forced phone-update flag.
		/// </summary>
		public bool IsForcePhoneUpdateRequired
		{
			get
			{
				if (!this.IsUserSoftUnsibscribed)
				{
					return this.PersistentSettings?.GetBoolProperty("com.caltavia.pineconeresearchPREFS_FORCE_PHONE_UPDATE_REQUIRED") ?? false;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Same gating, applied to the phone-number setup flag.
		/// </summary>
		public bool IsSetupPhoneNumberRequired
		{
			get
			{
				if (!this.IsUserSoftUnsibscribed)
				{
					return this.PersistentSettings?.GetBoolProperty("com.caltavia.pineconeresearchPREFS_SETUP_PHONE_NUMBER_REQUIRED") ?? false;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// JSON round trip: the getter skips deserializing only when the store returns null, and
		/// assigning null removes the key instead of storing "null".
		/// </summary>
		public MetaDataDetails MetaDataDetails
		{
			get
			{
				MetaDataDetails metaDataDetails = null;
				var metaDataDetailsString = this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_META_DATA_DETAILS");
				if (metaDataDetailsString != null)
				{
					metaDataDetails = JsonConvert.DeserializeObject<MetaDataDetails>(metaDataDetailsString);
				}

				return metaDataDetails;
			}

			set
			{
				if (value != null)
				{
					this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_META_DATA_DETAILS", JsonConvert.SerializeObject(value));
				}
				else
				{
					this.PersistentSettings.RemoveProperty("com.caltavia.pineconeresearchPREFS_META_DATA_DETAILS");
				}
			}
		}

		/// <summary>
		/// Unlike the security-question list, an empty list is stored and read back as an empty
		/// list; only null removes the key. Each item is kept as a separate JSON string.
		/// </summary>
		public List<DemographicAttributeItem> PostalAddressList
        {
            get
            {
                List<DemographicAttributeItem> resultValue = null;
                var demographicData = this.PersistentSettings.GetStringSetProperty("com.caltavia.pineconeresearchPREFS_POSTAL_ADDRESS");
                if (demographicData != null)
                {
                    resultValue = demographicData.Select(elem => (DemographicAttributeItem)JsonConvert.DeserializeObject<DemographicAttributeItem>(elem)).ToList();
                }

                return resultValue;
            }

            set
            {
                if (value != null)
                {
                    this.PersistentSettings.SetStringSetProperty(
                        "com.caltavia.pineconeresearchPREFS_POSTAL_ADDRESS",
                        value.Select(elem => JsonConvert.SerializeObject(elem)).ToList());
                }
                else
                {
                    this.PersistentSettings.RemoveProperty("com.caltavia.pineconeresearchPREFS_POSTAL_ADDRESS");
                }
            }
        }

        /// <summary>
        /// Same storage rules as PostalAddressList, under its own key.
        /// </summary>
        public List<DemographicAttributeItem> DemographicsList
        {
            get
            {
                List<DemographicAttributeItem> resultValue = null;
                var demographicData = this.PersistentSettings.GetStringSetProperty("com.caltavia.pineconeresearchPREFS_DEMOGRAPHICS_DATA");
                if (demographicData != null)
                {
                    resultValue = demographicData.Select(elem => (DemographicAttributeItem)JsonConvert.DeserializeObject<DemographicAttributeItem>(elem)).ToList();
                }
                
                return resultValue;
            }

            set
            {
                if (value != null)
                {
                    this.PersistentSettings.SetStringSetProperty(
                        "com.caltavia.pineconeresearchPREFS_DEMOGRAPHICS_DATA",
                        value.Select(elem => JsonConvert.SerializeObject(elem)).ToList());
                }
                else
                {
                    this.PersistentSettings.RemoveProperty("com.caltavia.pineconeresearchPREFS_DEMOGRAPHICS_DATA");
                }
            }
        }

        /// <summary>
        /// Same storage rules as PostalAddressList, under its own key.
        /// </summary>
        public List<DemographicAttributeItem> HousholdCompositionList
        {
            get
            {
                List<DemographicAttributeItem> resultValue = null;
                var housholdData = this.PersistentSettings.GetStringSetProperty("com.caltavia.pineconeresearchPREFS_HOUSHOLD_COMPOSITION");
                if (housholdData != null)
                {
                    resultValue = housholdData.Select(elem => (DemographicAttributeItem)JsonConvert.DeserializeObject<DemographicAttributeItem>(elem)).ToList();
                }

                return resultValue;
            }

            set
            {
                if (value != null)
                {
                    this.PersistentSettings.SetStringSetProperty(
                        "com.caltavia.pineconeresearchPREFS_HOUSHOLD_COMPOSITION",
                        value.Select(elem => JsonConvert.SerializeObject(elem)).ToList());
                }
                else
                {
                    this.PersistentSettings.RemoveProperty("com.caltavia.pineconeresearchPREFS_HOUSHOLD_COMPOSITION");
                }
            }
        }

        /// <summary>
        /// Same rules as MetaDataDetails: stored as one JSON string, and assigning null removes the
        /// key.
        /// </summary>
        public DemographicAvailabilityInfo DemographicAvailabilityInfo
        {
            get
            {
                DemographicAvailabilityInfo demographicAvailabilityInfo = null;
                var demographicAvailabilityInfoString = this.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_DEMOGRAPHICS_AVAILABILITY_INFO");
                if (demographicAvailabilityInfoString != null)
                {
                    demographicAvailabilityInfo = JsonConvert.DeserializeObject<DemographicAvailabilityInfo>(demographicAvailabilityInfoString);
                }
                
                return demographicAvailabilityInfo;
            }
            
            set
            {
                if (value != null)
                {
                    this.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_DEMOGRAPHICS_AVAILABILITY_INFO", JsonConvert.SerializeObject(value));
                }
                else
                {
                    this.PersistentSettings.RemoveProperty("com.caltavia.pineconeresearchPREFS_DEMOGRAPHICS_AVAILABILITY_INFO");
                }
            }
        }

        /// <summary>
        /// Runs once before the type is first used. Whichever DBVersionModel member sorts last sets
        /// dbModelCode, so a newer model version has to be added as the highest enum value.
        /// </summary>
        static DataProvider()
		{
			DataProvider.dbModel = Enum.GetValues(typeof(DBVersionModel)).Cast<DBVersionModel>().Last();
			DataProvider.dbModelCode = EnumExtension.GetDoubleAttributeValue(DataProvider.dbModel).Value;
		}

		/// <summary>
		/// Order matters here. PushNotificationsManager, JsonWebClient and WebMethodsService
		/// receive this instance before construction finishes. Settings are loaded before the web
		/// service is created, and InitLogging needs PrefsMgr, the database factory, the timers
		/// factory and the settings store already assigned.
		/// </summary>
		public DataProvider(string appVersion, IPreferencesMgrImpl prefsMgrImpl, IPushNotificationsMgrImpl pushNotificationsMgrImpl, INetworkReachability reachability, 
                            IDeviceData deviceData, IDatabaseConnectionImplFactory dbConnectionFactory, ITimersFactory timersFactory, IPersistentSettings persistentSettings)
        {
            this.AppVersion = appVersion;
            this.PrefsMgr = new PreferencesManager(prefsMgrImpl);
			this.PushNotificationsMgr = new PushNotificationsManager(this, pushNotificationsMgrImpl);
            this.NetworkReachability = reachability;
            this.DeviceData = deviceData;
			this.DatabaseConnectionImplFactory = dbConnectionFactory;
			this.TimersFactory = timersFactory;
            this.PersistentSettings = persistentSettings;
            
            this.HttpTransmitter = new JsonWebClient(this);

            // Without a store, FirstLaunchDate keeps DateTime's default value.
            if(persistentSettings != null)
            {
				InitializeSettingsFromPersistentStorage();
            }

            this.WebService = new WebMethodsService(this);
            
			this.InitLogging();

			// LogEventHelper is created inside InitLogging, so this call has to come after it.
			this.LogEventHelper.LogStorageEvent();
        }
        
		/// <summary>
		/// Safe to call repeatedly: the field is cleared after disposing, so a second call finds
		/// null and does nothing.
		/// </summary>
		public void ShutDownLogDB()
		{
			if (this.LogDB != null)
			{
				this.LogDB.Dispose();
				this.LogDB = null;
			}
		}

		/// <summary>
		/// The corruption handler is detached before the old database is disposed, so the old
		/// instance can no longer call back. The handler is attached to the new instance only after
		/// CreateOrUpgrade has finished.
		/// </summary>
		public void RecreateLogDB()
		{
			Utilities.ConsoleLog("Log Database Initialization Started");
			if (this.LogDB != null)
			{
				this.LogDB.DatabaseCorrupted -= this.LogDbCorruptedHandler;
			}

			this.ShutDownLogDB();

			this.LogDB = new LogDatabase(this.PrefsMgr.LogDatabasePath, this.DatabaseConnectionImplFactory, this.TimersFactory);
			this.CreateOrUpgrade(this.LogDB);

			this.LogDB.DatabaseCorrupted += this.LogDbCorruptedHandler;
			Utilities.ConsoleLog("Log Database Initialization Finished");
		}

		/// <summary>
		/// Delegates to the injected factory without keeping a reference, so the caller owns the
		/// returned timer.
		/// </summary>
		public ITimer NewTimer(double interval, bool recurring)
		{
			return this.TimersFactory.NewTimer(interval, recurring);
		}

		public void Dispose()
		{
			this.ShutDownLogDB();
		}

		/// <summary>
		/// LogEventHelper must exist before RecreateLogDB, because CreateOrUpgrade logs migrations
		/// through it and LogDbCorruptedHandler uses it.
		/// </summary>
		private void InitLogging()
		{
			this.LogEventHelper = new LogEventHelper(this);

			this.RecreateLogDB();

			this.LogApplicationStart();
		}

		/// <summary>
		/// Records a snapshot of the device state, then subscribes to battery, network and language
		/// changes so that later changes are logged as they happen.
		/// </summary>
		private void LogApplicationStart()
		{
			this.LogEventHelper.LogSingleDeviceEvent(LogDatabase.DeviceLogEvent.AppStart, null);
			this.LogEventHelper.LogBatteryState();
			this.LogEventHelper.LogNetworkState();
			this.LogEventHelper.LogTimeZoneEvent(true);
			// The OS version entry combines three device values separated by ", ".
			this.LogEventHelper.LogSingleDeviceEvent(LogDatabase.DeviceLogEvent.VersionOS, string.Format("{0}, {1}, {2}", this.DeviceData.OSVersion, this.DeviceData.BuildNumber, this.DeviceData.BuildVersionIncremental));
			this.LogEventHelper.LogSingleDeviceEvent(LogDatabase.DeviceLogEvent.VersionApp, this.AppVersion);
			this.LogEventHelper.LogSystemTimeMode();
			this.LogEventHelper.LogLanguageState();
			this.DeviceData.BatteryStateChanged += (sender, e) => this.LogEventHelper.LogBatteryState();
			this.NetworkReachability.StatusChanged += (sender, e) => this.LogEventHelper.LogNetworkState();
			this.DeviceData.LanguageStateChanged += (sender, e) => this.LogEventHelper.LogLanguageState();
		}
        
		/// <summary>
		/// Logs the exception first, then passes only its message to DatabaseCorrupted subscribers.
		/// </summary>
		private void LogDbCorruptedHandler(Exception e)
		{
			this.LogEventHelper.LogUnhandledExceptionDeviceEvent(e);
			this.OnDatabaseCorrupted(e.Message);
		}
        
		/// <summary>
		/// Worked example: stored "1.1" with a current version of 1.2 is parsed, mapped to its enum
		/// member and passed to Upgrade. A true result means the data was migrated and is kept. A
		/// missing, unparseable or unknown stored version, or a false result, leads to Create. The
		/// version is written with ToString() and read with double.TryParse, both under the current
		/// culture.
		/// </summary>
		private void CreateOrUpgrade(IDatabase<DBVersionModel> database)
		{
            var prevModelCodeString = this.PersistentSettings.GetProperty(PrefsKeyDatabaseModelVersion); // prevModelCodeString can be null here
			bool recreateDatabase = true;

			double prevModelCode;
			if (!string.IsNullOrEmpty(prevModelCodeString) && double.TryParse(prevModelCodeString, out prevModelCode))
			{
				var prevModel = EnumExtension.GetFromAttributeValue<DBVersionModel>(prevModelCode);
				if (prevModel != null)
				{
					var start = DateTime.Now;
					var isMigration = database.Upgrade(prevModel.Value);
					recreateDatabase = !isMigration;
					// Upgrade runs even when the versions match, but the migration event is logged
					// only when the version actually changed.
					if (this.LogEventHelper != null && prevModelCode != DataProvider.dbModelCode)
					{
						// Hand-built JSON in which status 0 means migrated and 1 means recreated,
						// e.g. {"db":"LogDatabase", "status":0, "from":1.00, "to":1.10} using
						// DBModelVersionFormat.
						this.LogEventHelper.LogSingleDeviceEvent(
							LogDatabase.DeviceLogEvent.DBMigrate,
							@"{""db"":""" + database.GetType().Name + @""", ""status"":" + (isMigration ? 0 : 1) + @", ""from"":" + prevModelCode.ToString(DataProvider.DBModelVersionFormat) + @", ""to"":" + DataProvider.dbModelCode.ToString(DataProvider.DBModelVersionFormat) + @"}",
							start,
							DateTime.Now);
					}
				}
				else
				{
					Utilities.ConsoleLog("Can't upgrade {0} database because of unknown previous database version: {1}", database.GetType().Name, prevModelCode.ToString(DataProvider.DBModelVersionFormat));
				}
			}

			if (recreateDatabase)
			{
				// The current version is written to preferences below, after create or upgrade,
				// so the next launch finds it and leaves the database as it is.
				database.Create();
			}

			// Written on every path, including after a recreate or an unknown previous version, so
			// the next launch compares against this build's version.
			this.PersistentSettings.SetProperty(PrefsKeyDatabaseModelVersion, DataProvider.dbModelCode.ToString());
		}

		/// <summary>
		/// Keeps the first stored date that parses. Otherwise it uses today at midnight and saves
		/// it with ToString() in the current culture, which is the format DateTime.TryParse reads
		/// back.
		/// </summary>
		private void InitializeSettingsFromPersistentStorage()
		{
			var firstLaunchDateString = this.PersistentSettings.GetProperty(DataProvider.PrefsKeyFirstLaunchDate);
			DateTime firstLaunchDate;
			if (!string.IsNullOrEmpty(firstLaunchDateString) && DateTime.TryParse(firstLaunchDateString, out firstLaunchDate))
			{
				this.FirstLaunchDate = firstLaunchDate;
			}
			else
			{
				this.FirstLaunchDate = DateTime.Now.Date;
				this.PersistentSettings.SetProperty(DataProvider.PrefsKeyFirstLaunchDate, FirstLaunchDate.ToString());
			}
		}

        #region Events
        
        /// <summary>
        /// Raised with the exception message whenever the log database reports corruption.
        /// </summary>
        public event Action<string> DatabaseCorrupted;

        /// <summary>
        /// The null-conditional Invoke makes this a no-op when nobody has subscribed.
        /// </summary>
        private void OnDatabaseCorrupted(string errorMessage)
        {
            this.DatabaseCorrupted?.Invoke(errorMessage);
        }
        
		#endregion
    }
}
