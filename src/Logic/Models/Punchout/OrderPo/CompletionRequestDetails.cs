/*
 * Holds the shipment and notice details of an order completion request and serializes them under
 * snake_case names, with contacts given as a list of CompletionRequestContact.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace dalteTra.Logic.Models.Punchout.OrderPo
{
    [DataContract]
    public class CompletionRequestDetails
    {
        [DataMember(Name = "operation")]
        public string Operation { get; set; }

        /// <summary>
        /// The dates and the tax are plain strings, so whatever format the caller supplies is
        /// passed through unchanged, with no parsing or checking here.
        /// </summary>
        [DataMember(Name = "notice_date")]
        public string NoticeDate { get; set; }

        [DataMember(Name = "shipment_id")]
        public string ShipmentId { get; set; }

        [DataMember(Name = "shipment_date")]
        public string ShipmentDate { get; set; }

        [DataMember(Name = "delivery_date")]
        public string DeliveryDate { get; set; }

        [DataMember(Name = "contacts")]
        public List<CompletionRequestContact> Contacts { get; set; }

        [DataMember(Name = "comments")]
        public string Comments { get; set; }

        [DataMember(Name = "carrier_name")]
        public string CarrierName { get; set; }

        [DataMember(Name = "carrier_code")]
        public string CarrierCode { get; set; }

        [DataMember(Name = "shipping_identifier")]
        public string ShippingIdentifier { get; set; }

        [DataMember(Name = "tax")]
        public string Tax { get; set; }
    }
}
