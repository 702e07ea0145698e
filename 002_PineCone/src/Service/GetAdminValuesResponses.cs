/*
 * Shapes the GetAdminValues reply, which is read from the key AdminValuesResponse. It holds
 * unsubscribe reasons as code and description pairs inside a Reasons list, admin settings as name
 * and value pairs, and language values with a name, ID and status. All values are strings, so
 * callers must convert them themselves.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    public class AdminReason
    {
        #region Public Properties

        [DataMember(Name = "ReasonCode")]
        public string ReasonCode { get; set; }

        [DataMember(Name = "ReasonDesc")]
        public string ReasonDescription { get; set; }

        #endregion
    }

    [DataContract]
    public class AdminUnsubscribeReason
    {
        #region Public Properties

        /// <summary>
        /// Reasons sit one level down inside AdminUnsubscribeReason, so reaching a code means going
        /// through UnsubscribeReason.ReasonsList.
        /// </summary>
        [DataMember(Name = "Reasons")]
        public List<AdminReason> ReasonsList { get; set; }

        #endregion
    }

    [DataContract]
    public class AdminSettingInfo
    {
        #region Public Properties

        /// <summary>
        /// One name and value pair from the settings list. Finding a setting means searching the
        /// list by Name, and nothing here rules out duplicate names.
        /// </summary>
        [DataMember(Name = "Name")]
        public string Name { get; set; }

        [DataMember(Name = "Value")]
        public string Value { get; set; }

        #endregion
    }

    [DataContract]
    public class AdminLanguageValue
    {
        #region Public Properties

        /// <summary>
        /// The short property names Name and Id map to the wire keys Language_Name and Language_Id.
        /// </summary>
        [DataMember(Name = "Language_Name")]
        public string Name { get; set; }

        [DataMember(Name = "Language_Id")]
        public string Id { get; set; }

        [DataMember(Name = "Status")]
        public string Status { get; set; }

        #endregion
    }

    [DataContract]
    public class GetAdminValuesResponse : DataResponse
    {
        #region Public Properties

        [DataMember(Name = "UnsubscribeReasons")]
        public AdminUnsubscribeReason UnsubscribeReason { get; set; }

        [DataMember(Name = "AdminSettings")]
        public List<AdminSettingInfo> AdminSettings { get; set; }

        [DataMember(Name = "LanguageValues")]
        public List<AdminLanguageValue> LanguageValues { get; set; }

        #endregion
    }

    [DataContract]
    [String("AdminValuesResponse")]
    public class GetAdminValuesResponseWrapper : DataResponseWrapper<GetAdminValuesResponse>
    {
        #region Public Properties

        [DataMember(Name = "AdminValuesResponse")]
        public override GetAdminValuesResponse Response { get; set; }

        #endregion
    }
}
