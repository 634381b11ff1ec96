/*
 * Data contract for an address in a completion response, used for both the ship-to and the bill-to
 * address. It holds an id, name and code, the delivery name, street, city, state, postal code,
 * country name and code, email and telephone, all as strings.
 */
using System.Runtime.Serialization;
using System.Web;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionResponseAddressInfo
    {
        [DataMember(Name = "address_id")]
        public string AddressId { get; set; }

        [DataMember(Name = "address_name")]
        public string AddressName { get; set; }

        [DataMember(Name = "address_code")]
        public string AddressCode { get; set; }

        /// <summary>
        /// Bound to the key deliverto, written without an underscore, unlike address_id or
        /// country_code.
        /// </summary>
        [DataMember(Name = "deliverto")]
        public string DeliverTo { get; set; }

        [DataMember(Name = "street")]
        public string Street { get; set; }

        [DataMember(Name = "city")]
        public string City { get; set; }

        [DataMember(Name = "state")]
        public string State { get; set; }

        [DataMember(Name = "postalcode")]
        public string PostalCode { get; set; }

        [DataMember(Name = "country")]
        public string Country { get; set; }

        [DataMember(Name = "country_code")]
        public string Country_code { get; set; }

        [DataMember(Name = "email")]
        public string Email { get; set; }

        [DataMember(Name = "telephone")]
        public string Telephone { get; set; }
    }
}
