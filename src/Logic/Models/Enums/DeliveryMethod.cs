/*
 * Delivery methods are numbered 1 to 3, so zero names no member.
 */
namespace dalteTra.Logic.Models.Enums
{
public enum DeliveryMethod
{
    Shipping = 1, 
    Mailing = 2, 
    Void = 3
}
}
