/*
 * Address kinds Ship (1) and Bill (2), where zero names no member.
 */
namespace dalteTra.Logic.Models.Enums
{
    public enum AddressType
    {
        Ship = 1,
        Bill = 2
    }
}
