/*
 * Defines the shape of an incoming single sign-on punch-out request, which Newtonsoft.Json reads
 * into these classes by property name because none of them has contract attributes.
 * PunchOutSsoRequest holds a session key, a return address and the request data. The request data
 * splits into a header, with to, from and sender parties, and a body, with user data, contact,
 * buyer cookie, shipping and items. Shipping data goes through a custom converter, so the JSON may
 * give it either as a single object or as an array.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace dalteTra.Logic.Models.Punchout.SsoRequest
{
    public class PunchOutSsoRequest
    {
        public string SessionKey { get; set; }
        public string ReturnUrl { get; set; }
        public SsoRequestData PunchOutInputData { get; set; }
    }

    public class SsoRequestBody
    {
        public SsoRequestBodyData Data { get; set; }
        public SsoRequestContact Contact { get; set; }
        public string BuyerCookie { get; set; }
        public string Postform { get; set; }
        public SsoRequestShipping Shipping { get; set; }
        public List<SsoRequestItem> Items { get; set; }
    }

    public class SsoRequestBodyData
    {
        public string User { get; set; }
        public string UserEmail { get; set; }
        public string UserPrintableName { get; set; }
        public string UserGroupID { get; set; }
    }

    public class SsoRequestContact
    {
        /// <summary>
        /// Members typed as List&lt;object&gt; or object receive Json.NET token objects (JObject,
        /// JArray or primitive values), not any typed model.
        /// </summary>
        public List<object> Data { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public object Unique { get; set; }
    }

    public class SsoRequestData
    {
        public SsoRequestHeader Header { get; set; }
        public string Type { get; set; }
        public string Operation { get; set; }
        public string Mode { get; set; }
        public SsoRequestBody Body { get; set; }
        public List<object> Custom { get; set; }
    }

    public class SsoRequestDirection
    {
        public List<object> Data { get; set; }
        public SsoRequestEmptyType EpmtyName { get; set; }
    }

    public class SsoRequestEmptyType
    {
        public List<object> Data { get; set; }
        public string Value { get; set; }
        public string Domain { get; set; }
    }

    public class SsoRequestHeader
    {
        public SsoRequestDirection To { get; set; }
        public SsoRequestDirection From { get; set; }
        public SsoRequestSender Sender { get; set; }
    }

    public class SsoRequestItem
    {
        public string PrimaryId { get; set; }
        public string SecondaryId { get; set; }
        public string Type { get; set; }
    }

    public class SsoRequestSender
    {
        public SsoRequestSenderData Data { get; set; }
        public SsoRequestSenderEmptyType SenderEmptyName { get; set; }
    }

    public class SsoRequestSenderData
    {
        public string UserAgent { get; set; }
    }

    public class SsoRequestSenderEmptyData
    {
        public string SharedSecret { get; set; }
    }

    public class SsoRequestSenderEmptyType
    {
        public SsoRequestSenderEmptyData Data { get; set; }
        public string Value { get; set; }
        public string Domain { get; set; }
    }

    public class SsoRequestShipping
    {
        /// <summary>
        /// The converter is attached only through this attribute, so it affects only this property.
        /// </summary>
        [JsonConverter(typeof(SsoRequestShippingDataConverter))]
        public SsoRequestShippingData[] Data { get; set; }
    }

    public class SsoRequestShippingDataConverter : JsonConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON array is deserialized normally into the array type. The converter does not
            // run again here, because it is attached to the property and not to the element type.
            if (reader.TokenType == JsonToken.StartArray)
            {
                return serializer.Deserialize(reader, objectType);
            }
            else
            {
                // A single object is wrapped in an array. For example, {"Shipping_city":"X"}
                // becomes a one-element SsoRequestShippingData array.
                return new SsoRequestShippingData[] { serializer.Deserialize<SsoRequestShippingData>(reader) };
            }
        }

        /// <summary>
        /// Json.NET does not consult CanConvert for converters applied by attribute. Returning
        /// false keeps this converter from claiming other types if it is ever added to a
        /// serializer's converter list.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return false;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
        }
    }

    public class SsoRequestShippingData
    {
        public string Address_name { get; set; }
        public string Shipping_business { get; set; }
        public string Shipping_to { get; set; }
        public string Shipping_street { get; set; }
        public string Shipping_city { get; set; }
        public string Shipping_state { get; set; }
        public string Shipping_zip { get; set; }
        public string Shipping_country { get; set; }
        public string Country_id { get; set; }
    }
}
