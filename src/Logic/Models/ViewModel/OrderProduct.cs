/*
 * View model for one product line in the shopping cart, serialized with camelCase keys. It carries
 * product and line ids, recipient count, quantities, price parts both as decimals and as a
 * formatted total string, flags for proofs, recipient lists and packs, and singular and plural
 * unit names for packs and for single items.
 */
using System.Runtime.Serialization;
using dalteTra.Logic.DAL.Repository.Dao;

namespace dalteTra.Logic.Models.ViewModel
{
    [DataContract]
    public class OrderProduct
    {
        [DataMember(Name = "productId")]
        public int ProductId { get; set; }

        [DataMember(Name = "productName")]
        public string ProductName { get; set; }

        [DataMember(Name = "orderProductID")]
        public int OrderProductID { get; set; }

        /// <summary>
        /// RecipientNumber, QuantityPerRecipient and TotalQuantity are independent fields; nothing
        /// in this class derives one from the others.
        /// </summary>
        [DataMember(Name = "recipientNumber")]
        public int RecipientNumber { get; set; }

        [DataMember(Name = "quantityPerRecipient")]
        public int QuantityPerRecipient { get; set; }

        [DataMember(Name = "totalQuantity")]
        public int TotalQuantity { get; set; }

        [DataMember(Name = "subTotalPrice")]
        public decimal SubTotalPrice { get; set; }

        [DataMember(Name = "deliveryPrice")]
        public decimal DeliveryPrice { get; set; }

        [DataMember(Name = "shippingCharges")]
        public decimal ShippingCharges { get; set; }

        [DataMember(Name = "totalPrice")]
        public decimal TotalPrice { get; set; }

        [DataMember(Name = "totalPriceFormatted")]
        public string TotalPriceFormatted { get; set; }
        [DataMember(Name = "enableProofGeneration")]
        public bool EnableProofGeneration { get; set; }

        [DataMember(Name = "isRecipientList")]
        public bool IsRecipientList { get; set; }

        [DataMember(Name = "isPack")]
        public bool IsPack { get; set; }

        [DataMember(Name = "unitAmount")]
        public int UnitAmount { get; set; }

        /// <summary>
        /// PackInfo and ItemInfo share the ProductUnitInfo type, so each supplies its own name and
        /// plural name.
        /// </summary>
        [DataMember(Name = "packInfo")]
        public ProductUnitInfo PackInfo { get; set; }

        [DataMember(Name = "itemInfo")]
        public ProductUnitInfo ItemInfo { get; set; }
    }
}
