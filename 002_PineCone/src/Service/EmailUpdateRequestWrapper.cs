/*
 * Sends an EmailUpdateRequest under the key EmailUpdateRq by overriding the base wrapper's Request
 * property.
 */
using System.Runtime.Serialization;
using PineCone.Helper;

namespace PineCone.Service
{
    [DataContract]
    [String("EmailUpdateRq")]
    public class EmailUpdateRequestWrapper : DataRequestWrapper<EmailUpdateRequest>
    {
        #region Public Properties

        [DataMember(Name = "EmailUpdateRq")]
        public override EmailUpdateRequest Request { get; set; }

        #endregion
    }
}
