/*
 * Wraps a response payload of any type together with an error object, serialized as response and
 * error.
 */
using System.Runtime.Serialization;

namespace dalteTra.Logic.Models.Punchout
{
    [DataContract]
    public class PunchOutResponse<T>
    {
        [DataMember(Name = "response")]
        public T Response { get; set; }

        [DataMember(Name = "error")]
        public PunchoutError Error { get; set; }

    }
}
