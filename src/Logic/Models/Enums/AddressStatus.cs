/*
 * Address status values: Disable is 0 and Active is 1.
 */
namespace dalteTra.Logic.Models.Enums
{
    public enum AddressStatus
    {
        Disable = 0,
        Active = 1
    }
}
