/*
 * Carries a numeric error code and its message, serialized as code and message.
 */
using System.Runtime.Serialization;

namespace dalteTra.Logic.Models.Punchout
{
    [DataContract]
    public class PunchoutError
    {
        [DataMember(Name = "code")]
        public int Code { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }
    }
}
