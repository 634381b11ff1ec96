/*
 * Describes one contact on a completion request. Phone and address are typed object, so any value
 * assigned to them is serialized as is.
 */
using System.Runtime.Serialization;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionRequestContact
    {
        [DataMember(Name = "role")]
        public string Role { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "phone")]
        public object Phone { get; set; }

        [DataMember(Name = "address")]
        public object Address { get; set; }
    }
}
