/*
 * Contracts for security-question data. Question holds a question's id, its text, a result flag
 * and attempt counts; the attempt counts arrive as strings, not numbers. SecurityData nests
 * SecurityDetails, which holds a single security code, under "SecurityDetails".
 */
using System.Runtime.Serialization;

namespace PineCone.Service
{
    [DataContract]
    public class Question
    {
        [DataMember(Name = "QuestionID")]
        public string Id { get; set; }

        [DataMember(Name = "Question")]
        public string Text { get; set; }

        /// <summary>
        /// Deserializes as false when the member is missing from the JSON.
        /// </summary>
        [DataMember(Name = "Result")]
        public bool Result { get; set; }

        [DataMember(Name = "Attempt")]
        public string Attempt { get; set; }

        [DataMember(Name = "AttemptsLeft")]
        public string AttemptsLeft { get; set; }
    }

    [DataContract]
    public class SecurityDetails
    {
        [DataMember(Name = "SecurityCode")]
        public string SecurityCode { get; set; }
    }

    [DataContract]
    public class SecurityData
    {
        [DataMember(Name = "SecurityDetails")]
        public SecurityDetails SecurityDetails { get; set; }
    }
}
