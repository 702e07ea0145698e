/*
 * Data contract pairing a question id with its answer under the JSON names QuestionID and Answer.
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class SecretQuestion
    {
        [DataMember(Name = "QuestionID")]
        public string QuestionId { get; set; }

        [DataMember(Name = "Answer")]
        public string Answer { get; set; }
    }
}
