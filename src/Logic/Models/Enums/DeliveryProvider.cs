/*
 * Provider values are explicit and non-contiguous, so 0, 1 and 4 name no member.
 */
namespace dalteTra.Logic.Models.Enums
{
public enum DeliveryProvider
{
    Fedex = 2, 
    Manual_Mailing = 3, 
    Manual_Shipping = 5, 
    Void_Delivery = 6, 
    UPS = 7   
}
}
